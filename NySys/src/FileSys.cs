/*
 * Gives the full path of the folder one level above the program's startup folder.
 */
using System.IO;
using System.Windows.Forms;

namespace NySys
{
    /// <summary>
    /// 类名：FileSys
    /// 描述：文件路径工具
    /// </summary>
    public static class FileSys
    {
        /// <summary>
        /// 程序所在文件夹的上一级文件夹（不带结尾的反斜杠）
        /// </summary>
        public static string GetParentDir()
        {
            // For example, a startup folder of C:\App\bin gives C:\App.
            return Directory.GetParent(Application.StartupPath).FullName;
        }
    }
}
