/*
 * Builds the main window: a borderless 1024x768 form where picture boxes act as buttons over a
 * background image loaded from the SysConfig path. The constructor runs InitializeComponent, then
 * sets each button's image, looked up by its Name, and finally passes the form to Decorater.
 * Buttons with an AccessibleName are category buttons: clicking one opens an NyForm for it, and
 * hovering shows that category's description in the bottom label. The top-row buttons share one
 * click handler, which compares the sender against each field to exit, minimize, open the web
 * page, search or check for updates. The update branch shares the SysConfig.IsUpdateOpen flag.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using NySys;


namespace FarmerClient
{
    /// <summary>
    /// MainForm 的摘要说明。
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Bottom label. It starts with the welcome text set in InitializeComponent, and
        /// Imagebutton_Enter rewrites it with the description of the hovered category.
        /// </summary>
        private System.Windows.Forms.Label lbInstruction;
        /// <summary>
        /// Picture boxes used as buttons. Those with an AccessibleName are wired to
        /// Imagebutton_Click and Imagebutton_Enter. btnWeb, btnExit, btnMin, btnSearch and
        /// btnUpdate have none and are wired only to ImagebuttonTop_Click.
        /// </summary>
        private System.Windows.Forms.PictureBox btnSupply;
        private System.Windows.Forms.PictureBox btnWeb;
        private System.Windows.Forms.PictureBox btnExit;
        private System.Windows.Forms.PictureBox btnMin;
        private System.Windows.Forms.PictureBox btnSearch;
        private System.Windows.Forms.PictureBox btnDemand;
        private System.Windows.Forms.PictureBox btnBreed;
        private System.Windows.Forms.PictureBox btnFishing;
        private System.Windows.Forms.PictureBox btnFarmIndustries;
        private System.Windows.Forms.PictureBox btnMarket;
        private System.Windows.Forms.PictureBox btnNews;
        private System.Windows.Forms.PictureBox btnLaw;
        private System.Windows.Forms.PictureBox btnResources;
        private System.Windows.Forms.PictureBox btnRich;
        private System.Windows.Forms.PictureBox btnPlanting;
        private System.Windows.Forms.PictureBox btnUpdate;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must come first because the image assignments below read the control
        /// fields it creates. Before that call those fields are null, and reading their Name would
        /// throw.
        /// </summary>
        public MainForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // A missing or unreadable background file throws here, and the form is never created.
            this.BackgroundImage = Image.FromStream(new System.IO.MemoryStream
                (System.IO.File.ReadAllBytes(SysConfig.SYS_BACKIMAGE)));

            // Stretch makes the picture fill the 1024x768 client area whatever its pixel size.
            this.BackgroundImageLayout = ImageLayout.Stretch;

            // Each image is chosen by the control's Name, so renaming a control in the designer
            // changes which image it gets.
            btnMarket.Image = SysConfig.GetButtonImagePath(
                btnMarket.Name);
            btnNews.Image = SysConfig.GetButtonImagePath(
               btnNews.Name);
            btnFarmIndustries.Image = SysConfig.GetButtonImagePath(
                btnFarmIndustries.Name);
            btnBreed.Image = SysConfig.GetButtonImagePath(
               btnBreed.Name);
            btnFishing.Image = SysConfig.GetButtonImagePath(
               btnFishing.Name);
            btnDemand.Image = SysConfig.GetButtonImagePath(
               btnDemand.Name);
            btnExit.Image = SysConfig.GetButtonImagePath(
               btnExit.Name);
            btnRich.Image = SysConfig.GetButtonImagePath(
               btnRich.Name);
            btnResources.Image = SysConfig.GetButtonImagePath(
               btnResources.Name);
            btnSupply.Image = SysConfig.GetButtonImagePath(
               btnSupply.Name);
            btnPlanting.Image = SysConfig.GetButtonImagePath(
                btnPlanting.Name);
            btnLaw.Image = SysConfig.GetButtonImagePath(
               btnLaw.Name);

            btnWeb.Image = SysConfig.GetButtonImagePath(
               btnWeb.Name);
            btnSearch.Image = SysConfig.GetButtonImagePath(
               btnSearch.Name);
            btnMin.Image = SysConfig.GetButtonImagePath(
               btnMin.Name);
            btnExit.Image = SysConfig.GetButtonImagePath(
               btnExit.Name);
            btnUpdate.Image = SysConfig.GetButtonImagePath(
              btnUpdate.Name);


            // Runs after the background and every button image are set. The new object is not
            // stored, so it can only act through the form reference it receives.
            new Decorater(this);
        }

        /// <summary>
        /// 单击顶部按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImagebuttonTop_Click(object sender, EventArgs e)
        {
            // A sender that is not a PictureBox throws InvalidCastException here. Only a null
            // sender reaches the check below.
            PictureBox pb = (PictureBox)sender;
            if (pb == null)
            {
                return;
            }

            //退出
            if (pb == btnExit)
            {
                // The form is disposed before Application.Exit. The return keeps the handler from
                // running further against the disposed form.
                this.Dispose();
                Application.Exit(); 
                return;
            }

            //最小化
            if (pb == btnMin)
            {
                // With FormBorderStyle.None there is no title bar, so this picture box stands in
                // for the system minimize box.
                this.WindowState = FormWindowState.Minimized;
                return;
            }

            //实网农服
            if (pb == btnWeb)
            {
                // There is no try block around this call, unlike the update branch, so an
                // exception from Process.Start leaves this handler.
                Process.Start("http://www.farmservice.example");
                return;
            }

            //查询
            if (pb == btnSearch)
            {
                // Search opens the same NyForm as the category buttons, receiving btnSearch.
                Form frm = new NyForm(pb);
                // Show is non-modal, so the main form stays usable and each click opens another
                // window.
                frm.Show();
                return;
            }

            //更新
            if (pb == btnUpdate)
            {
                try
                {
                    // A result above zero starts the updater; zero or below shows the up-to-date
                    // message. Any exception from the check or the launch ends up in the network
                    // failure message.
                    if (Common.UpdateSpanDate() > 0)
                    {
                        // IsUpdateOpen is set only after Process.Start returns, so a failed launch
                        // leaves it false and a later click tries again. Once set, further clicks
                        // launch nothing while the flag stays true.
                        if (!SysConfig.IsUpdateOpen)
                        {
                            Process.Start(SysConfig.AutoUpdate);
                            SysConfig.IsUpdateOpen = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show("您的软件已是最新版本！");
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("更新失败，请检测您的网络是否连接正常！");
                }
                // A sender that matches none of the five top buttons falls through every branch
                // and does nothing.
                return;
            }

        }

        /// <summary>
        /// 单击首页按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Imagebutton_Click(object sender, EventArgs e)
        {
            // Same cast rule as in ImagebuttonTop_Click: a wrong sender type throws rather than
            // returning.
            PictureBox pb = (PictureBox)sender;
            if (pb == null)
            {
                return;
            }
            
            // The clicked PictureBox itself is passed to NyForm. Each click opens another
            // non-modal window, so repeated clicks give several windows.
            Form frm = new NyForm(pb);
            frm.Show();        
        }

        /// <summary>
        /// Wired to MouseEnter, not focus, on the category buttons. Since their TabStop is false,
        /// only hovering updates the label.
        /// </summary>
        private void Imagebutton_Enter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            if (pb == null)
            {
                return;
            }
            // Skips the lookup for a control without a category key. For example, hovering
            // btnSupply passes "S" and btnNews passes "101" to DefinedInfo.GetCategory.
            if (string.IsNullOrEmpty(pb.AccessibleName))
            {
                return;
            }

            // AccessibleName holds the category key set in the designer, so changing that property
            // changes which description appears. If the lookup returns null, the label keeps
            // whatever text it showed last.
            CategoryItem ci = DefinedInfo.GetCategory(pb.AccessibleName);
            if (ci != null)
                lbInstruction.Text = ci.CategoryInfo;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped unless something else sets it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form disposes the child controls in its Controls collection, including the
            // picture boxes whose images were set in the constructor.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnPlanting = new System.Windows.Forms.PictureBox();
            this.lbInstruction = new System.Windows.Forms.Label();
            this.btnWeb = new System.Windows.Forms.PictureBox();
            this.btnSupply = new System.Windows.Forms.PictureBox();
            this.btnExit = new System.Windows.Forms.PictureBox();
            this.btnMin = new System.Windows.Forms.PictureBox();
            this.btnSearch = new System.Windows.Forms.PictureBox();
            this.btnDemand = new System.Windows.Forms.PictureBox();
            this.btnBreed = new System.Windows.Forms.PictureBox();
            this.btnFishing = new System.Windows.Forms.PictureBox();
            this.btnFarmIndustries = new System.Windows.Forms.PictureBox();
            this.btnMarket = new System.Windows.Forms.PictureBox();
            this.btnNews = new System.Windows.Forms.PictureBox();
            this.btnLaw = new System.Windows.Forms.PictureBox();
            this.btnResources = new System.Windows.Forms.PictureBox();
            this.btnRich = new System.Windows.Forms.PictureBox();
            this.btnUpdate = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnPlanting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSupply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDemand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFishing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFarmIndustries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMarket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnResources)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPlanting
            // 
            this.btnPlanting.AccessibleName = "117101";
            this.btnPlanting.BackColor = System.Drawing.Color.Transparent;
            this.btnPlanting.Location = new System.Drawing.Point(131, 515);
            this.btnPlanting.Name = "btnPlanting";
            this.btnPlanting.Size = new System.Drawing.Size(112, 52);
            this.btnPlanting.TabIndex = 4;
            this.btnPlanting.TabStop = false;
            this.btnPlanting.Click += new System.EventHandler(this.Imagebutton_Click);
            this.btnPlanting.MouseEnter += new System.EventHandler(this.Imagebutton_Enter);
            // 
            // lbInstruction
            // 
            this.lbInstruction.AutoSize = true;
            this.lbInstruction.BackColor = System.Drawing.Color.Transparent;
            this.lbInstruction.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbInstruction.ForeColor = System.Drawing.Color.Black;
            this.lbInstruction.Location = new System.Drawing.Point(69, 732);
            this.lbInstruction.Name = "lbInstruction";
            this.lbInstruction.Size = new System.Drawing.Size(261, 19);
            this.lbInstruction.TabIndex = 3;
            this.lbInstruction.Text = "欢迎使用农贸通，请点击您想获取的信息";
            // 
            // btnWeb
            // 
            this.btnWeb.BackColor = System.Drawing.Color.Transparent;
            this.btnWeb.Location = new System.Drawing.Point(758, 1);
            this.btnWeb.Name = "btnWeb";
            this.btnWeb.Size = new System.Drawing.Size(63, 68);
            this.btnWeb.TabIndex = 5;
            this.btnWeb.TabStop = false;
            this.btnWeb.Click += new System.EventHandler(this.ImagebuttonTop_Click);
            // 
            // btnSupply
            // 
            this.btnSupply.AccessibleName = "S";
            this.btnSupply.BackColor = System.Drawing.Color.Transparent;
            this.btnSupply.Location = new System.Drawing.Point(62, 433);
            this.btnSupply.Name = "btnSupply";
            this.btnSupply.Size = new System.Drawing.Size(112, 52);
            this.btnSupply.TabIndex = 4;
            this.btnSupply.TabStop = false;
            this.btnSupply.Click += new System.EventHandler(this.Imagebutton_Click);
            this.btnSupply.MouseEnter += new System.EventHandler(this.Imagebutton_Enter);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.Location = new System.Drawing.Point(963, 1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(57, 68);
            this.btnExit.TabIndex = 5;
            this.btnExit.TabStop = false;
            this.btnExit.Click += new System.EventHandler(this.ImagebuttonTop_Click);
            // 
            // btnMin
            // 
            this.btnMin.BackColor = System.Drawing.Color.Transparent;
            this.btnMin.Location = new System.Drawing.Point(900, 1);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(55, 68);
            this.btnMin.TabIndex = 5;
            this.btnMin.TabStop = false;
            this.btnMin.Click += new System.EventHandler(this.ImagebuttonTop_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(829, 1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(63, 68);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.TabStop = false;
            this.btnSearch.Click += new System.EventHandler(this.ImagebuttonTop_Click);
            // 
            // btnDemand
            // 
            this.btnDemand.AccessibleName = "D";
            this.btnDemand.BackColor = System.Drawing.Color.Transparent;
            this.btnDemand.Location = new System.Drawing.Point(209, 450);
            this.btnDemand.Name = "btnDemand";
            this.btnDemand.Size = new System.Drawing.Size(112, 52);
            this.btnDemand.TabIndex = 4;
            this.btnDemand.TabStop = false;
            this.btnDemand.Click += new System.EventHandler(this.Imagebutton_Click);
            this.btnDemand.MouseEnter += new System.EventHandler(this.Imagebutton_Enter);
            // 
            // btnBreed
            // 
            this.btnBreed.AccessibleName = "117102";
            this.btnBreed.BackColor = System.Drawing.Color.Transparent;
            this.btnBreed.Location = new System.Drawing.Point(55, 574);
            this.btnBreed.Name = "btnBreed";
            this.btnBreed.Size = new System.Drawing.Size(112, 52);
            this.btnBreed.TabIndex = 4;
            this.btnBreed.TabStop = false;
            this.btnBreed.Click += new System.EventHandler(this.Imagebutton_Click);
            this.btnBreed.MouseEnter += new System.EventHandler(this.Imagebutton_Enter);
            // 
            // btnFishing
            // 
            this.btnFishing.AccessibleName = "117104";
            this.btnFishing.BackColor = System.Drawing.Color.Transparent;
            this.btnFishing.Location = new System.Drawing.Point(151, 616);
            this.btnFishing.Name = "btnFishing";
            this.btnFishing.Size = new System.Drawing.Size(112, 52);
            this.btnFishing.TabIndex = 4;
            this.btnFishing.TabStop = false;
            this.btnFishing.Click += new System.EventHandler(this.Imagebutton_Click);
            this.btnFishing.MouseEnter += new System.EventHandler(this.Imagebutton_Enter);
            // 
            // btnFarmIndustries
            // 
            this.btnFarmIndustries.AccessibleName = "117108";
            this.btnFarmIndustries.BackColor = System.Drawing.Color.Transparent;
            this.btnFarmIndustries.Location = new System.Drawing.Point(413, 551);
            this.btnFarmIndustries.Name = "btnFarmIndustries";
            this.btnFarmIndustries.Size = new System.Drawing.Size(112, 52);
            this.btnFarmIndustries.TabIndex = 4;
            this.btnFarmIndustries.TabStop = false;
            this.btnFarmIndustries.Click += new System.EventHandler(this.Imagebutton_Click);
            this.btnFarmIndustries.MouseEnter += new System.EventHandler(this.Imagebutton_Enter);
            // 
            // btnMarket
            // 
            this.btnMarket.AccessibleName = "117110";
            this.btnMarket.BackColor = System.Drawing.Color.Transparent;
            this.btnMarket.Location = new System.Drawing.Point(367, 416);
            this.btnMarket.Name = "btnMarket";
            this.btnMarket.Size = new System.Drawing.Size(196, 69);
            this.btnMarket.TabIndex = 4;
            this.btnMarket.TabStop = false;
            this.btnMarket.Click += new System.EventHandler(this.Imagebutton_Click);
            this.btnMarket.MouseEnter += new System.EventHandler(this.Imagebutton_Enter);
            // 
            // btnNews
            // 
            this.btnNews.AccessibleName = "101";
            this.btnNews.BackColor = System.Drawing.Color.Transparent;
            this.btnNews.Location = new System.Drawing.Point(503, 315);
            this.btnNews.Name = "btnNews";
            this.btnNews.Size = new System.Drawing.Size(112, 52);
            this.btnNews.TabIndex = 4;
            this.btnNews.TabStop = false;
            this.btnNews.Click += new System.EventHandler(this.Imagebutton_Click);
            this.btnNews.MouseEnter += new System.EventHandler(this.Imagebutton_Enter);
            // 
            // btnLaw
            // 
            this.btnLaw.AccessibleName = "117111";
            this.btnLaw.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLaw.BackColor = System.Drawing.Color.Transparent;
            this.btnLaw.Location = new System.Drawing.Point(656, 205);
            this.btnLaw.Name = "btnLaw";
            this.btnLaw.Size = new System.Drawing.Size(112, 52);
            this.btnLaw.TabIndex = 4;
            this.btnLaw.TabStop = false;
            this.btnLaw.Click += new System.EventHandler(this.Imagebutton_Click);
            this.btnLaw.MouseEnter += new System.EventHandler(this.Imagebutton_Enter);
            // 
            // btnResources
            // 
            this.btnResources.AccessibleName = "R";
            this.btnResources.BackColor = System.Drawing.Color.Transparent;
            this.btnResources.Location = new System.Drawing.Point(692, 554);
            this.btnResources.Name = "btnResources";
            this.btnResources.Size = new System.Drawing.Size(112, 52);
            this.btnResources.TabIndex = 4;
            this.btnResources.TabStop = false;
            this.btnResources.Click += new System.EventHandler(this.Imagebutton_Click);
            this.btnResources.MouseEnter += new System.EventHandler(this.Imagebutton_Enter);
            // 
            // btnRich
            // 
            this.btnRich.AccessibleName = "117112";
            this.btnRich.BackColor = System.Drawing.Color.Transparent;
            this.btnRich.Location = new System.Drawing.Point(829, 390);
            this.btnRich.Name = "btnRich";
            this.btnRich.Size = new System.Drawing.Size(112, 52);
            this.btnRich.TabIndex = 4;
            this.btnRich.TabStop = false;
            this.btnRich.Click += new System.EventHandler(this.Imagebutton_Click);
            this.btnRich.MouseEnter += new System.EventHandler(this.Imagebutton_Enter);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.Location = new System.Drawing.Point(690, 4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(59, 65);
            this.btnUpdate.TabIndex = 25;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Click += new System.EventHandler(this.ImagebuttonTop_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnWeb);
            this.Controls.Add(this.btnMarket);
            this.Controls.Add(this.btnLaw);
            this.Controls.Add(this.btnNews);
            this.Controls.Add(this.btnRich);
            this.Controls.Add(this.btnResources);
            this.Controls.Add(this.btnFarmIndustries);
            this.Controls.Add(this.btnFishing);
            this.Controls.Add(this.btnBreed);
            this.Controls.Add(this.btnPlanting);
            this.Controls.Add(this.btnDemand);
            this.Controls.Add(this.btnSupply);
            this.Controls.Add(this.lbInstruction);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "欢迎使用农贸通";
            ((System.ComponentModel.ISupportInitialize)(this.btnPlanting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSupply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDemand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFishing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFarmIndustries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMarket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnResources)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
