using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace NySys
{
    /// <summary>
    /// 类名：StrTool
    /// 描述：工具类
    /// </summary>
    public class StrTool
    {
        /// <summary>
        /// Returns the MD5 of the text's bytes in the system ANSI code page as 32 lowercase hex
        /// digits, so the same text can hash differently under another code page.
        /// </summary>
        public static string MD5Encoding(string str)
        {
            byte[] bytes = Encoding.Default.GetBytes(str);
            HashAlgorithm hash = new MD5CryptoServiceProvider();
            byte[] hashbytes = hash.ComputeHash(bytes);

            string codedStr = "";
            for (int i = 0; i < hashbytes.Length; i++)
            {
                // PadLeft keeps each byte at two digits, so 0x0A becomes "0a" rather than "a".
                codedStr += hashbytes[i].ToString("x").PadLeft(2, '0');
            }
            return codedStr;
        }


        /// <summary>
        /// Base64对XmlValue进行编码
        /// </summary>
        /// <param name="XmlValue"></param>
        /// <returns></returns>
        public static string DoBase64Get(string XmlValue)
        {
            try
            {
                // The ASCII encoder turns every non-ASCII character into '?', so only plain ASCII
                // text comes back unchanged from decoding.
                byte[] bytes = Encoding.ASCII.GetBytes(XmlValue);
                return Convert.ToBase64String(bytes);
            }
            catch
            {
                return ("");
            }
        }

        /// <summary>
        /// Base64对SetValue进行解码
        /// </summary>
        /// <param name="SetValue"></param>
        /// <returns></returns>
        public static string DoBase64Set(string SetValue)
        {
            // Blank or whitespace-only input gives an empty string; null throws here, and text
            // that is not valid Base64 throws FormatException below.
            if (SetValue.Trim() == "")
                return "";
            else
            {
                string ResultData = "";
                byte[] bytes = Convert.FromBase64String(SetValue);
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Each byte becomes one char of the same code, so multi-byte text is not
                    // reassembled; this matches the ASCII encoder above.
                    char ch = (char)bytes[i];
                    ResultData = ResultData + ch;
                }
                return ResultData;
            }
        }

        /// <summary>
        /// 截断字符串到指定长度，超出时后面增加Extra符号
        /// </summary>
        /// <param name="inputString"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string CutString(string inputString, int len, string Extra)
        {
            // Tags are stripped, then characters are copied until the weighted count exceeds len.
            // Non-ASCII encodes as '?' (63), so wide characters count 2 and others 1. Example: "ab"
            // with len 1 copies 'a' (count 1) and 'b' (count 2 > 1) and stops.
            if (string.IsNullOrEmpty(inputString))
                return "";
            inputString = Regex.Replace(inputString, "<.+?>", string.Empty);
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            int Length = 0;
            string ResultString = string.Empty;
            byte[] byteCode = asciiEncoding.GetBytes(inputString);
            for (int i = 0; i < byteCode.Length; i++)
            {
                if (byteCode[i] == 63)
                {
                    Length += 2;
                }
                else
                {
                    Length += 1;
                }
                try
                {
                    ResultString += inputString.Substring(i, 1);
                }
                catch
                {
                    break;
                }
                if (Length > len)
                {
                    break;
                }
            }

            byte[] bytesNew = Encoding.Default.GetBytes(inputString);
            // The suffix test uses the ANSI byte length of the stripped text, not the weighted
            // count: "ab" with len 1 gives "ab" plus Extra three times.
            if (bytesNew.Length > len)
                ResultString += Extra + Extra + Extra;
            return ResultString;
        }

        /// <summary>
        /// 截断字符串到指定长度，超出时后面增加...符号
        /// </summary>
        /// <param name="inputString"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string CutString(string inputString, int len)
        {
            if (string.IsNullOrEmpty(inputString))
                return "";
            inputString = Regex.Replace(inputString, "<.+?>", string.Empty);
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            int Length = 0;
            string ResultString = string.Empty;
            byte[] byteCode = asciiEncoding.GetBytes(inputString);
            for (int i = 0; i < byteCode.Length; i++)
            {
                if (byteCode[i] == 63)
                {
                    Length += 2;
                }
                else
                {
                    Length += 1;
                }
                try
                {
                    ResultString += inputString.Substring(i, 1);
                }
                catch
                {
                    break;
                }
                if (Length > len)
                {
                    break;
                }
            }

            byte[] bytesNew = Encoding.Default.GetBytes(inputString);
            // Here the marker is added only when the stripped text is longer than len + 2 ANSI
            // bytes.
            if (bytesNew.Length > len + 2)
                ResultString += "...";
            return ResultString;
        }



        /// <summary>
        /// 根据当前日期和时间生成文件名
        /// </summary>
        /// <param name="ExFileName">扩展文件名 ex: bmp,png,etc</param>
        /// <returns>文件名</returns>
        public static string GetFileNameByDateTime(string ExFileName)
        {
            // Fields are zero-padded, so names sort by time; calls within one millisecond repeat.
            StringBuilder SBFilename = new StringBuilder();
            DateTime dt = DateTime.Now;
            SBFilename.Append(dt.Year.ToString());
            SBFilename.Append(dt.Month.ToString("00"));
            SBFilename.Append(dt.Day.ToString("00"));
            SBFilename.Append(dt.Hour.ToString("00"));
            SBFilename.Append(dt.Minute.ToString("00"));
            SBFilename.Append(dt.Second.ToString("00"));
            SBFilename.Append(dt.Millisecond.ToString("000"));
            SBFilename.AppendFormat(".{0}", ExFileName);
            return SBFilename.ToString();
        }
    }
}
