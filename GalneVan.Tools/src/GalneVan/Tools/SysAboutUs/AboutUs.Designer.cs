using System.Windows.Forms;
namespace GalneVan.Tools.SysAboutUs
{
    partial class AboutUs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutUs));
            this.pnlBase = new System.Windows.Forms.Panel();
            this.sysPanel_Title = new GalneVan.Tools.SysPanel.SysPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.sysLabel_Caption = new GalneVan.Tools.SysLabel.SysLabel();
            this.sysPanelBody = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabelProduct = new GalneVan.Tools.SysLabel.SysLabel();
            this.sysLabelCopyright = new GalneVan.Tools.SysLabel.SysLabel();
            this.lnklblWebSite = new System.Windows.Forms.LinkLabel();
            this.lnklblContactSupport = new System.Windows.Forms.LinkLabel();
            this.lnklblBlog = new System.Windows.Forms.LinkLabel();
            this.lnklblFAQs = new System.Windows.Forms.LinkLabel();
            this.lnklblTicket = new System.Windows.Forms.LinkLabel();
            this.sysLabelWarning = new GalneVan.Tools.SysLabel.SysLabel();
            this.sysPanel_Bottom = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButtonOK = new GalneVan.Tools.SysButton.SysButton();
            this.pnlBase.SuspendLayout();
            this.sysPanel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.sysPanelBody.SuspendLayout();
            this.sysPanel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            //
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase.Controls.Add(this.sysPanelBody);
            this.pnlBase.Controls.Add(this.sysPanel_Bottom);
            this.pnlBase.Controls.Add(this.sysPanel_Title);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(420, 240);
            this.pnlBase.TabIndex = 0;
            // 
            // sysPanel_Title
            // 
            this.sysPanel_Title.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel_Title.BackgroundImage")));
            this.sysPanel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.sysPanel_Title.DoubleBuffer = false;
            this.sysPanel_Title.IsCurledEdge = false;
            this.sysPanel_Title.Location = new System.Drawing.Point(0, 0);
            this.sysPanel_Title.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Title.Movable = true;
            this.sysPanel_Title.Name = "sysPanel_Title";
            this.sysPanel_Title.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel_Title.Size = new System.Drawing.Size(418, 21);
            this.sysPanel_Title.TabIndex = 0;
            this.sysPanel_Title.Controls.Add(this.pictureBox1);
            this.sysPanel_Title.Controls.Add(this.sysLabel_Caption);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 3);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // sysLabel_Caption
            // 
            this.sysLabel_Caption.AutoSize = true;
            this.sysLabel_Caption.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel_Caption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysLabel_Caption.ForeColor = System.Drawing.Color.White;
            this.sysLabel_Caption.Location = new System.Drawing.Point(24, 4);
            this.sysLabel_Caption.Movable = true;
            this.sysLabel_Caption.Name = "sysLabel_Caption";
            this.sysLabel_Caption.TabIndex = 0;
            this.sysLabel_Caption.Text = "CaptionText";
            // 
            // sysPanelBody
            // 
            this.sysPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelBody.DoubleBuffer = false;
            this.sysPanelBody.IsCurledEdge = false;
            this.sysPanelBody.Location = new System.Drawing.Point(0, 21);
            this.sysPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelBody.Movable = false;
            this.sysPanelBody.Name = "sysPanelBody";
            this.sysPanelBody.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanelBody.Size = new System.Drawing.Size(418, 188);
            this.sysPanelBody.TabIndex = 1;
            this.sysPanelBody.Controls.Add(this.sysLabelProduct);
            this.sysPanelBody.Controls.Add(this.sysLabelCopyright);
            this.sysPanelBody.Controls.Add(this.lnklblWebSite);
            this.sysPanelBody.Controls.Add(this.lnklblContactSupport);
            this.sysPanelBody.Controls.Add(this.lnklblBlog);
            this.sysPanelBody.Controls.Add(this.lnklblFAQs);
            this.sysPanelBody.Controls.Add(this.lnklblTicket);
            this.sysPanelBody.Controls.Add(this.sysLabelWarning);
            // 
            // sysLabelProduct
            // 
            this.sysLabelProduct.Location = new System.Drawing.Point(12, 10);
            this.sysLabelProduct.Movable = false;
            this.sysLabelProduct.Name = "sysLabelProduct";
            this.sysLabelProduct.Size = new System.Drawing.Size(394, 18);
            this.sysLabelProduct.TabIndex = 0;
            this.sysLabelProduct.Text = "ProductText";
            this.sysLabelProduct.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // sysLabelCopyright
            // 
            this.sysLabelCopyright.Location = new System.Drawing.Point(12, 32);
            this.sysLabelCopyright.Movable = false;
            this.sysLabelCopyright.Name = "sysLabelCopyright";
            this.sysLabelCopyright.Size = new System.Drawing.Size(394, 18);
            this.sysLabelCopyright.TabIndex = 1;
            this.sysLabelCopyright.Text = "CopyrightText";
            // 
            // lnklblWebSite
            // 
            this.lnklblWebSite.AutoSize = true;
            this.lnklblWebSite.Location = new System.Drawing.Point(12, 58);
            this.lnklblWebSite.Name = "lnklblWebSite";
            this.lnklblWebSite.TabIndex = 5;
            this.lnklblWebSite.TabStop = true;
            this.lnklblWebSite.Visible = false;
            this.lnklblWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabel_LinkClicked);
            // 
            // lnklblContactSupport
            // 
            this.lnklblContactSupport.AutoSize = true;
            this.lnklblContactSupport.Location = new System.Drawing.Point(12, 84);
            this.lnklblContactSupport.Name = "lnklblContactSupport";
            this.lnklblContactSupport.TabIndex = 6;
            this.lnklblContactSupport.TabStop = true;
            this.lnklblContactSupport.Visible = false;
            this.lnklblContactSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabel_LinkClicked);
            // 
            // lnklblBlog
            // 
            this.lnklblBlog.AutoSize = true;
            this.lnklblBlog.Location = new System.Drawing.Point(120, 84);
            this.lnklblBlog.Name = "lnklblBlog";
            this.lnklblBlog.TabIndex = 7;
            this.lnklblBlog.TabStop = true;
            this.lnklblBlog.Visible = false;
            this.lnklblBlog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabel_LinkClicked);
            // 
            // lnklblFAQs
            // 
            this.lnklblFAQs.AutoSize = true;
            this.lnklblFAQs.Location = new System.Drawing.Point(180, 84);
            this.lnklblFAQs.Name = "lnklblFAQs";
            this.lnklblFAQs.TabIndex = 8;
            this.lnklblFAQs.TabStop = true;
            this.lnklblFAQs.Visible = false;
            this.lnklblFAQs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabel_LinkClicked);
            // 
            // lnklblTicket
            // 
            this.lnklblTicket.AutoSize = true;
            this.lnklblTicket.Location = new System.Drawing.Point(240, 84);
            this.lnklblTicket.Name = "lnklblTicket";
            this.lnklblTicket.TabIndex = 9;
            this.lnklblTicket.TabStop = true;
            this.lnklblTicket.Visible = false;
            this.lnklblTicket.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabel_LinkClicked);
            // 
            // sysLabelWarning
            // 
            this.sysLabelWarning.Location = new System.Drawing.Point(12, 110);
            this.sysLabelWarning.Movable = false;
            this.sysLabelWarning.Name = "sysLabelWarning";
            this.sysLabelWarning.Size = new System.Drawing.Size(394, 70);
            this.sysLabelWarning.TabIndex = 10;
            this.sysLabelWarning.Text = "";
            // 
            // sysPanel_Bottom
            // 
            this.sysPanel_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel_Bottom.BackgroundImage")));
            this.sysPanel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sysPanel_Bottom.DoubleBuffer = false;
            this.sysPanel_Bottom.IsCurledEdge = false;
            this.sysPanel_Bottom.Location = new System.Drawing.Point(0, 209);
            this.sysPanel_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Bottom.Movable = false;
            this.sysPanel_Bottom.Name = "sysPanel_Bottom";
            this.sysPanel_Bottom.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel_Bottom.Size = new System.Drawing.Size(418, 31);
            this.sysPanel_Bottom.TabIndex = 2;
            this.sysPanel_Bottom.Controls.Add(this.sysButtonOK);
            // 
            // sysButtonOK
            // 
            this.sysButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButtonOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysButtonOK.Location = new System.Drawing.Point(333, 4);
            this.sysButtonOK.Margin = new System.Windows.Forms.Padding(0);
            this.sysButtonOK.Name = "sysButtonOK";
            this.sysButtonOK.Size = new System.Drawing.Size(75, 23);
            this.sysButtonOK.TabIndex = 0;
            this.sysButtonOK.Text = "OK";
            this.sysButtonOK.UseVisualStyleBackColor = true;
            this.sysButtonOK.Click += new System.EventHandler(this.sysButtonOK_Click);
            // 
            // AboutUs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 240);
            this.ControlBox = false;
            this.Controls.Add(this.pnlBase);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AboutUs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlBase.ResumeLayout(false);
            this.sysPanel_Title.ResumeLayout(false);
            this.sysPanel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.sysPanelBody.ResumeLayout(false);
            this.sysPanelBody.PerformLayout();
            this.sysPanel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        SysPanel.SysPanel sysPanel_Title;
        SysPanel.SysPanel sysPanel_Bottom;
        SysLabel.SysLabel sysLabel_Caption;
        private PictureBox pictureBox1;
        private SysPanel.SysPanel sysPanelBody;
        private SysLabel.SysLabel sysLabelProduct;
        private SysLabel.SysLabel sysLabelCopyright;
        private LinkLabel lnklblWebSite;
        private LinkLabel lnklblContactSupport;
        private LinkLabel lnklblBlog;
        private LinkLabel lnklblFAQs;
        private LinkLabel lnklblTicket;
        private SysLabel.SysLabel sysLabelWarning;
        private SysButton.SysButton sysButtonOK;
        private Panel pnlBase;
    }
}
