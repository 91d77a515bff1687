/*
 * Checks connectivity three ways: the wininet API reports whether a local network link exists, an
 * HTTP HEAD probe tests the configured URL, and the Ny SOAP client asks the service whether it is
 * connected and whether a code has expired. The two service checks catch every exception and
 * return false or "fail" instead of throwing.
 */
using System;
using System.Runtime.InteropServices;
using System.Net;
using System.Diagnostics;

using NySys.NmtService;

namespace NySys
{
    public static class CheckInternetSates
    {
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        public static bool IsConnected()
        {
            int intState = 0;
            // Only the boolean result is used; the connection flags written to intState are
            // discarded.
            return InternetGetConnectedState(out intState, 0);
        }

        public static bool IsWebResourceAvailable()
        {
            // 使用http头方式检查网站是否可以访问
            // http://www.cnhnb.com/news/invest/20100422/news_58753.shtml
            // http://stackoverflow.com/questions/117304/how-to-tell-if-the-connected-network-has-internet-access?rq=1

            string url =SysConfig.DalravioUrl;
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.CreateDefault(new Uri(url));
                // HEAD returns headers only, and the 2000 ms timeout caps the wait; error statuses
                // and timeouts raise WebException and yield false.
                req.Method = "HEAD";
                req.Timeout = 2000;
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                    return (resp.StatusCode == HttpStatusCode.OK);
            }
            catch (WebException e)
            {
                Trace.Write(e.Message);
                return false;
            }
        }

        public static bool IsDalravioConnect()
        {
            bool bRet = false;
            try
            {
                Ny ny = new Ny();
                bRet = ny.IsNmtConnected();
            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Returns "none" for exempt codes, otherwise the lowercased service reply.
        /// </summary>
        public static string IsNmtExpired
        {
            get
            {
                try
                {
                    Ny ny = new Ny();
                    string strCode = XmlSerivces.GetValidCode;
                    // A code shorter than two characters makes Substring throw, so the getter
                    // returns "fail".
                    string param = strCode.Substring(0, 2).ToUpper();
                    if (param == "HR" || param == "FZ")
                        return "none";

                    return (ny.IsNmtExpired(strCode).ToLower());
                }
                catch
                {
                    return "fail";
                }
            }
        }
    }
}
