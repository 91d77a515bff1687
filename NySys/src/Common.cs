using System;
using System.IO;
using System.Windows.Forms;

using NySys.NmtService;

namespace NySys
{
    /// <summary>
    /// 类名：Common
    /// 描述：公共方法
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Whole days from this program's file time to the service's last release; above zero
        /// means a newer release. Service errors propagate.
        /// </summary>
        public static int UpdateSpanDate()
        {
            Ny ny = new Ny();
            DateTime lastUpdate = ny.GetLastUpdateTime();
            return (lastUpdate - File.GetLastWriteTime(Application.ExecutablePath)).Days;
        }
    }
}
