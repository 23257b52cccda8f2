using System;
using System.Windows.Forms;
namespace GalneVan.Tools.SysAlertMessage
{
    partial class AlertMessage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertMessage));
            this.pnlBase = new System.Windows.Forms.Panel();
            this.sysTableLayoutPanel_Main = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanelPictureBox = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysInfoPicture = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.sysPanel_Title = new GalneVan.Tools.SysPanel.SysPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.sysLabel_Caption = new GalneVan.Tools.SysLabel.SysLabel();
            this.sysPanel_Bottom = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButtonOK = new GalneVan.Tools.SysButton.SysButton();
            this.sysButtonYes = new GalneVan.Tools.SysButton.SysButton();
            this.sysButton_No = new GalneVan.Tools.SysButton.SysButton();
            this.sysPanelAlertBody = new GalneVan.Tools.SysPanel.SysPanel();
            this.lnklblPath = new System.Windows.Forms.LinkLabel();
            this.sysLabelMessage = new GalneVan.Tools.SysLabel.SysLabel();
            this.pnlBase.SuspendLayout();
            this.sysTableLayoutPanel_Main.SuspendLayout();
            this.sysPanelPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysInfoPicture)).BeginInit();
            this.sysPanel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.sysPanel_Bottom.SuspendLayout();
            this.sysPanelAlertBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            //
            this.pnlBase.BackColor = System.Drawing.Color.Transparent;
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBase.Controls.Add(this.sysTableLayoutPanel_Main);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(515, 148);
            this.pnlBase.TabIndex = 1;
            // 
            // sysTableLayoutPanel_Main
            // 
            this.sysTableLayoutPanel_Main.BackColor = System.Drawing.SystemColors.Control;
            this.sysTableLayoutPanel_Main.ColumnCount = 2;
            this.sysTableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.sysTableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanelPictureBox, 0, 1);
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanel_Title, 0, 0);
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanel_Bottom, 0, 2);
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanelAlertBody, 1, 1);
            this.sysTableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel_Main.Name = "sysTableLayoutPanel_Main";
            this.sysTableLayoutPanel_Main.RowCount = 3;
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.98576F));
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64.9383F));
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.07594F));
            this.sysTableLayoutPanel_Main.Size = new System.Drawing.Size(513, 146);
            this.sysTableLayoutPanel_Main.TabIndex = 0;
            // 
            // sysPanelPictureBox
            // 
            this.sysPanelPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysPanelPictureBox.Controls.Add(this.sysInfoPicture);
            this.sysPanelPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelPictureBox.DoubleBuffer = false;
            this.sysPanelPictureBox.IsCurledEdge = false;
            this.sysPanelPictureBox.Location = new System.Drawing.Point(0, 21);
            this.sysPanelPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelPictureBox.Movable = false;
            this.sysPanelPictureBox.Name = "sysPanelPictureBox";
            this.sysPanelPictureBox.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanelPictureBox.Size = new System.Drawing.Size(76, 94);
            this.sysPanelPictureBox.TabIndex = 1;
            // 
            // sysInfoPicture
            // 
            this.sysInfoPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sysInfoPicture.Location = new System.Drawing.Point(17, 24);
            this.sysInfoPicture.Margin = new System.Windows.Forms.Padding(0);
            this.sysInfoPicture.Name = "sysInfoPicture";
            this.sysInfoPicture.Size = new System.Drawing.Size(40, 42);
            this.sysInfoPicture.TabIndex = 0;
            this.sysInfoPicture.TabStop = false;
            // 
            // sysPanel_Title
            // 
            this.sysPanel_Title.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel_Title.BackgroundImage")));
            this.sysTableLayoutPanel_Main.SetColumnSpan(this.sysPanel_Title, 2);
            this.sysPanel_Title.Controls.Add(this.pictureBox1);
            this.sysPanel_Title.Controls.Add(this.sysLabel_Caption);
            this.sysPanel_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Title.DoubleBuffer = false;
            this.sysPanel_Title.IsCurledEdge = false;
            this.sysPanel_Title.Location = new System.Drawing.Point(0, 0);
            this.sysPanel_Title.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Title.Movable = true;
            this.sysPanel_Title.Name = "sysPanel_Title";
            this.sysPanel_Title.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel_Title.Size = new System.Drawing.Size(513, 21);
            this.sysPanel_Title.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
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
            this.sysLabel_Caption.Size = new System.Drawing.Size(76, 13);
            this.sysLabel_Caption.TabIndex = 0;
            this.sysLabel_Caption.Text = "CaptionText";
            // 
            // sysPanel_Bottom
            // 
            this.sysPanel_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel_Bottom.BackgroundImage")));
            this.sysTableLayoutPanel_Main.SetColumnSpan(this.sysPanel_Bottom, 2);
            this.sysPanel_Bottom.Controls.Add(this.sysButtonOK);
            this.sysPanel_Bottom.Controls.Add(this.sysButtonYes);
            this.sysPanel_Bottom.Controls.Add(this.sysButton_No);
            this.sysPanel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Bottom.DoubleBuffer = false;
            this.sysPanel_Bottom.IsCurledEdge = false;
            this.sysPanel_Bottom.Location = new System.Drawing.Point(0, 115);
            this.sysPanel_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Bottom.Movable = false;
            this.sysPanel_Bottom.Name = "sysPanel_Bottom";
            this.sysPanel_Bottom.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanel_Bottom.Size = new System.Drawing.Size(513, 31);
            this.sysPanel_Bottom.TabIndex = 1;
            // 
            // sysButtonOK
            // 
            this.sysButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButtonOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysButtonOK.Location = new System.Drawing.Point(280, 4);
            this.sysButtonOK.Margin = new System.Windows.Forms.Padding(0);
            this.sysButtonOK.Name = "sysButtonOK";
            this.sysButtonOK.Size = new System.Drawing.Size(75, 23);
            this.sysButtonOK.TabIndex = 2;
            this.sysButtonOK.Text = "OK";
            this.sysButtonOK.UseVisualStyleBackColor = true;
            this.sysButtonOK.Click += new System.EventHandler(this.sysButtonOK_Click);
            // 
            // sysButtonYes
            // 
            this.sysButtonYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysButtonYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButtonYes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysButtonYes.Location = new System.Drawing.Point(357, 4);
            this.sysButtonYes.Margin = new System.Windows.Forms.Padding(0);
            this.sysButtonYes.Name = "sysButtonYes";
            this.sysButtonYes.Size = new System.Drawing.Size(75, 23);
            this.sysButtonYes.TabIndex = 1;
            this.sysButtonYes.Text = "Yes";
            this.sysButtonYes.UseVisualStyleBackColor = true;
            this.sysButtonYes.Click += new System.EventHandler(this.sysButtonYes_Click);
            // 
            // sysButton_No
            // 
            this.sysButton_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysButton_No.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton_No.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysButton_No.Location = new System.Drawing.Point(435, 4);
            this.sysButton_No.Margin = new System.Windows.Forms.Padding(0);
            this.sysButton_No.Name = "sysButton_No";
            this.sysButton_No.Size = new System.Drawing.Size(75, 23);
            this.sysButton_No.TabIndex = 0;
            this.sysButton_No.Text = "No";
            this.sysButton_No.UseVisualStyleBackColor = true;
            this.sysButton_No.Click += new System.EventHandler(this.sysButton_No_Click);
            // 
            // sysPanelAlertBody
            // 
            this.sysPanelAlertBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysPanelAlertBody.Controls.Add(this.lnklblPath);
            this.sysPanelAlertBody.Controls.Add(this.sysLabelMessage);
            this.sysPanelAlertBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelAlertBody.DoubleBuffer = false;
            this.sysPanelAlertBody.IsCurledEdge = false;
            this.sysPanelAlertBody.Location = new System.Drawing.Point(76, 21);
            this.sysPanelAlertBody.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelAlertBody.Movable = false;
            this.sysPanelAlertBody.Name = "sysPanelAlertBody";
            this.sysPanelAlertBody.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.MyEnum.Default;
            this.sysPanelAlertBody.Size = new System.Drawing.Size(437, 94);
            this.sysPanelAlertBody.TabIndex = 2;
            // 
            // lnklblPath
            // 
            this.lnklblPath.AutoSize = true;
            this.lnklblPath.Location = new System.Drawing.Point(3, 70);
            this.lnklblPath.Name = "lnklblPath";
            this.lnklblPath.Size = new System.Drawing.Size(53, 13);
            this.lnklblPath.TabIndex = 1;
            this.lnklblPath.TabStop = true;
            this.lnklblPath.Text = "linkLabel1";
            this.lnklblPath.Visible = false;
            this.lnklblPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblPath_LinkClicked);
            // 
            // sysLabelMessage
            // 
            this.sysLabelMessage.AutoEllipsis = true;
            this.sysLabelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysLabelMessage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.sysLabelMessage.Location = new System.Drawing.Point(0, 0);
            this.sysLabelMessage.Movable = false;
            this.sysLabelMessage.Name = "sysLabelMessage";
            this.sysLabelMessage.Size = new System.Drawing.Size(437, 94);
            this.sysLabelMessage.TabIndex = 0;
            this.sysLabelMessage.Text = "MessageText";
            this.sysLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AlertMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 148);
            this.ControlBox = false;
            this.Controls.Add(this.pnlBase);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AlertMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlBase.ResumeLayout(false);
            this.sysTableLayoutPanel_Main.ResumeLayout(false);
            this.sysPanelPictureBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sysInfoPicture)).EndInit();
            this.sysPanel_Title.ResumeLayout(false);
            this.sysPanel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.sysPanel_Bottom.ResumeLayout(false);
            this.sysPanelAlertBody.ResumeLayout(false);
            this.sysPanelAlertBody.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel_Main;
        SysPanel.SysPanel sysPanel_Title;
        SysPanel.SysPanel sysPanel_Bottom;
        SysLabel.SysLabel sysLabel_Caption;
        SysButton.SysButton sysButton_No;
        private PictureBox pictureBox1;
        SysButton.SysButton sysButtonYes;
        SysPanel.SysPanel sysPanelPictureBox;
        SysPictureBox.SysPictureBox sysInfoPicture;
        private SysLabel.SysLabel sysLabelMessage;
        private SysButton.SysButton sysButtonOK;
        private LinkLabel lnklblPath;
        private SysPanel.SysPanel sysPanelAlertBody;
        #region Properties
        public string CAPTION
        {
            get
            {
                return sysLabel_Caption.Text;
            }
            set
            {
                sysLabel_Caption.Text = value;
            }
        }
        public string ALERT_MESSAGE
        {
            get
            {
                return sysLabelMessage.Text;
            }
            set
            {
                sysLabelMessage.Text = value;
            }
        }

        private Panel pnlBase;

        #endregion
    }
}
