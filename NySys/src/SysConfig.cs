/*
 * Central static settings: file paths built from the program folder, addresses and keys read from
 * the application's appSettings, mutable status flags shared across the program, a web-service
 * check for a code, and loaders for button images by folder. All readonly values are fixed the
 * first time the class is touched, so a settings change needs a restart.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;   


namespace NySys
{
    public static class SysConfig
    {
        /// <summary>
        /// A new service proxy is built on every call and the code is upper-cased first, so the
        /// check ignores letter case; a null code throws before any request is sent.
        /// </summary>
        public static bool IsNmtValidCode(string code)
        {
            NmtService.Ny ws = new NySys.NmtService.Ny();
            return ws.NmtValidCode(code.ToUpper());
        }

        public static readonly string SOUND_BUTTON_HOVER = Application.StartupPath + @"\hover.wav";//按钮显示声音文件路径
        public static readonly string SOUND_BUTTON_CLICK = Application.StartupPath + @"\click.wav";//按钮单击文件路径
        public static readonly string SOUND_OPENWINDOW = Application.StartupPath + @"\open.wav";//打开窗口的声音文件路径

        public static readonly string SYS_BACKIMAGE = Application.StartupPath + @"\images\back.jpg";//整个软件的背景路径
        public static readonly string SYS_BACKIMAGE_2 = Application.StartupPath + @"\images\back_2.jpg";
        public static readonly string SYS_SPLASH = Application.StartupPath + @"\images\loading.png";//启动页所在的图片路径
        public static readonly string SYS_VALIDBACK = Application.StartupPath + @"\images\validback.JPG";


        /// <summary>
        /// 关键字文本文件
        /// </summary>
        public static readonly string XML_OUTTEXT_PATH = Application.StartupPath + @"\outtext.xml";

        /// <summary>
        /// 添加信息页面文件
        /// </summary>
        public static readonly string WEB_ADDEDIT_PATH = Application.StartupPath + @"\nyinfo\addinfo.html";

        /// <summary>
        /// 搜索页面文件
        /// </summary>
        public static readonly string WEB_SEARCH_PATH = Application.StartupPath + @"\nyinfo\search.html";

        /// <summary>
        /// Read by Decorater.Show as a one-shot flag; it starts true and that method clears it
        /// after the first form is shown.
        /// </summary>
        public static bool MATERIAL_SINGLE = true;

        /// <summary>
        /// AppSettings returns null for a missing key and ToString on it throws, which surfaces as
        /// a TypeInitializationException the first time any SysConfig member is used.
        /// </summary>
        public static readonly string ContenFile = FileSys.GetParentDir() + ConfigurationManager.AppSettings["ContenFile"].ToString();
        //省农新闻内容xml存储  
        public static readonly string UpdateContentXML = FileSys.GetParentDir() + ConfigurationManager.AppSettings["UpdateContentXML"].ToString();//客户缓存农业信息
        public static readonly string UpdateTempContentXML = FileSys.GetParentDir() + ConfigurationManager.AppSettings["UpdateTempContentXML"].ToString();//服务器缓存农业信息
        public static readonly string CategoryUpdate = ConfigurationManager.AppSettings["CategoryUpdate"].ToString();//需要更新的信息
        /// <summary>
        /// Not readonly, and holds a composite format template: slot 0 takes the creation date,
        /// slot 1 the category code and slot 2 the key, to be filled with string.Format.
        /// </summary>
        public static string UpdateShengNongUrl = ConfigurationManager.AppSettings["UpdateShengNongUrl"].ToString() + "?createDate={0}&categoryCode={1}&Key={2}";//更新省农的的路径
        public static readonly string Updatelog = Application.StartupPath + ConfigurationManager.AppSettings["Updatelog"].ToString();//更新省农的log
        public static readonly string DalravioUrl = ConfigurationManager.AppSettings["DalravioUrl"].ToString();//神农网路径
        public static readonly string ValidCode_Path = Application.StartupPath + @"\cache.nmt";
        /// <summary>
        /// Format template whose slot 0 takes a layout name, so "main" gives Layout\main.xml under
        /// the program folder.
        /// </summary>
        public static readonly string NmtLayoutPath = Application.StartupPath + @"\Layout\{0}.xml";
        public static readonly string AutoUpdate = Application.StartupPath + ConfigurationManager.AppSettings["AutoUpdate"].ToString();
        public static readonly string UpdateClasss = ConfigurationManager.AppSettings["UpdateClasss"].ToString(); 
        public static readonly string ProcessesName = ConfigurationManager.AppSettings["ProcessesName"].ToString();
        public static readonly string LayoutName = ConfigurationManager.AppSettings["LayoutName"].ToString();
        public static int FileWriteFinsh = 0;//表示文件完成写
        public static bool IsUpdateOpen = false;//表示自动更新是否打开
        public static bool IsUpdateFinish = true;//表示更新成功
 
        
        /// <summary>
        /// 获取按钮图像
        /// </summary>
        /// <param name="buttonName"></param>
        /// <returns></returns>
        public static System.Drawing.Image GetButtonImagePath(string buttonName)
        {
            return GetButtonImagePath(buttonName, "buttons");
        }
        /// <summary>
        /// Builds the path as program folder, then folder, then name plus .png, switching to .gif
        /// only for the exact name PicLoading; GetButtonImagePath_2("Ok") therefore reads
        /// buttons_2\Ok.png. The bytes are copied into a memory stream so the image holds no handle
        /// on the file. A missing file returns null.
        /// </summary>
        public static System.Drawing.Image GetButtonImagePath(string buttonName,string folder)
        {
            //"\\"为反斜杠
            string imgFile = Application.StartupPath + string.Format("\\{0}\\",folder) + buttonName + ".png";

            if (buttonName == "PicLoading")
            {
                imgFile = Application.StartupPath + string.Format("\\{0}\\", folder) + buttonName + ".gif";
            }
            if (File.Exists(imgFile))
                return System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(imgFile)));
            else
                return null;
        }
        /// <summary>
        /// 获取按钮2图像
        /// </summary>
        /// <param name="buttonName"></param>
        /// <returns></returns>
        public static System.Drawing.Image GetButtonImagePath_2(string buttonName)
        {
            return GetButtonImagePath(buttonName, "buttons_2");
           
        }
        public static System.Drawing.Image GetButtonImagePath_2_Hover(string buttonName)
        {
            return GetButtonImagePath(buttonName, "buttons_2_hover");
        }
    }
}
