/*
 * Shows one web page in a window filled by a single browser control, chosen by the picture box
 * that opened it. The constructor builds the controls first, then looks up the box's
 * AccessibleName in the category list. A match navigates to the category's address and uses its
 * name as the title; no match navigates to the search page and keeps the designed default title.
 */
using System;
using System.Windows.Forms;

using NySys;

namespace FarmerClient
{
    /// <summary>
    /// NyForm：浏览分类信息或搜索页面的窗体
    /// </summary>
    public class NyForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The window's only control, docked to fill the client area; the constructor navigates it
        /// and nothing else in the class touches it.
        /// </summary>
        private System.Windows.Forms.WebBrowser wbInfo;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A box whose AccessibleName is a category code opens that category's page under its
        /// name; any other box (Search) opens the local search page.
        /// </summary>
        public NyForm(PictureBox pb)
        {
            // Must run before the lookup below, because wbInfo is only created here and is null
            // until then.
            InitializeComponent();

            CategoryItem ci = DefinedInfo.GetCategory(pb.AccessibleName);
            if (ci != null)
            {
                this.Text = ci.CategoryName;
                wbInfo.Navigate(ci.Url);
            }
            else
            {
                // Reached for a box with no code, an unknown code or an empty one, since each
                // lookup returns null.
                wbInfo.Navigate(SysConfig.WEB_SEARCH_PATH);
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer parts were added to it, so it is checked
            // first; the browser is a child control and is released by the base Form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.wbInfo = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbInfo
            // 
            this.wbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbInfo.Location = new System.Drawing.Point(0, 0);
            this.wbInfo.Name = "wbInfo";
            this.wbInfo.Size = new System.Drawing.Size(1024, 768);
            this.wbInfo.TabIndex = 0;
            // 
            // NyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.wbInfo);
            this.Name = "NyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "农贸通";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
