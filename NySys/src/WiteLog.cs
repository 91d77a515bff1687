/*
 * Appends error messages to ErrorLog.txt in the program folder, creating the file when it is
 * absent.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NySys
{
    /// <summary>
    /// 类名：WiteLog
    /// 描述：写日志记录
    /// </summary>
    public static class WiteLog
    {
        private static string filename = Application.StartupPath + "\\ErrorLog.txt";

        public static void WriteErrLog(string msg)
        {
            // Each call opens the file, writes a timestamp line and then the message line, and
            // closes it again; a null message throws.
            FileStream fs = new FileStream(filename, FileMode.Append, FileAccess.Write);
            StreamWriter m_streamWriter = new StreamWriter(fs);
            m_streamWriter.WriteLine("DateTime:" + DateTime.Now.ToString());
            m_streamWriter.WriteLine(msg.ToString());
            m_streamWriter.Close();
            fs.Close();
        }
    }
}
