using System.IO;
using System.Xml;

namespace NySys
{
    /// <summary>
    /// 类名：XmlSerivces
    /// 描述：读取保存的XML数据
    /// </summary>
    public static class XmlSerivces
    {
        /// <summary>
        /// The registration code saved in cache.nmt, the text of its root element. A missing or
        /// malformed file throws.
        /// </summary>
        public static string GetValidCode
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                using (FileStream fs = new FileStream(SysConfig.ValidCode_Path, FileMode.Open, FileAccess.Read))
                {
                    doc.Load(fs);
                }
                return doc.DocumentElement.InnerText;
            }
        }
    }
}
