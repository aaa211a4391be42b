using System.Drawing;
using System.Windows.Forms;

namespace BrareVia.UI.DesktopX
{
    partial class FrmMain
    {
        private Panel panelTopGrey;
        private Panel panelTopWhite;
        private Panel panelTopYellow;
        private Panel panelBottomGrey;
        private Label lbBottom;
        private PictureBox pbLogo;
        private Label lbUserName;
        private Button btOptions;
        private Button btNew;
        private FlowLayoutPanel fpMain;
        private Button btRefresh;
        private Timer timerRefresh;
        private GroupBox gbSearch;
        private TextBox tbSearchText;
        private Button btSearch;
        private Label lbLog;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.fpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.panelBottomGrey = new System.Windows.Forms.Panel();
            this.lbBottom = new System.Windows.Forms.Label();
            this.panelTopYellow = new System.Windows.Forms.Panel();
            this.panelTopWhite = new System.Windows.Forms.Panel();
            this.lbLog = new System.Windows.Forms.Label();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.tbSearchText = new System.Windows.Forms.TextBox();
            this.btSearch = new System.Windows.Forms.Button();
            this.btRefresh = new System.Windows.Forms.Button();
            this.btNew = new System.Windows.Forms.Button();
            this.btOptions = new System.Windows.Forms.Button();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.panelTopGrey = new System.Windows.Forms.Panel();
            this.lbUserName = new System.Windows.Forms.Label();
            this.panelBottomGrey.SuspendLayout();
            this.panelTopWhite.SuspendLayout();
            this.gbSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.panelTopGrey.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpMain
            // 
            this.fpMain.AutoScroll = true;
            this.fpMain.BackColor = System.Drawing.Color.White;
            this.fpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpMain.Location = new System.Drawing.Point(0, 89);
            this.fpMain.Name = "fpMain";
            this.fpMain.Size = new System.Drawing.Size(1105, 501);
            this.fpMain.TabIndex = 5;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 10000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // panelBottomGrey
            // 
            this.panelBottomGrey.BackgroundImage = global::BrareVia.UI.DesktopX.Properties.Resources.BackgroundGrey;
            this.panelBottomGrey.Controls.Add(this.lbBottom);
            this.panelBottomGrey.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottomGrey.Location = new System.Drawing.Point(0, 590);
            this.panelBottomGrey.Name = "panelBottomGrey";
            this.panelBottomGrey.Size = new System.Drawing.Size(1105, 30);
            this.panelBottomGrey.TabIndex = 3;
            // 
            // lbBottom
            // 
            this.lbBottom.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbBottom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBottom.ForeColor = System.Drawing.Color.White;
            this.lbBottom.Location = new System.Drawing.Point(0, 3);
            this.lbBottom.Name = "lbBottom";
            this.lbBottom.Size = new System.Drawing.Size(132, 27);
            this.lbBottom.TabIndex = 1;
            this.lbBottom.Text = "Copyright Example Software";
            this.lbBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTopYellow
            // 
            this.panelTopYellow.BackgroundImage = global::BrareVia.UI.DesktopX.Properties.Resources.BackgroundYellow;
            this.panelTopYellow.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopYellow.Location = new System.Drawing.Point(0, 88);
            this.panelTopYellow.Name = "panelTopYellow";
            this.panelTopYellow.Size = new System.Drawing.Size(1105, 1);
            this.panelTopYellow.TabIndex = 2;
            // 
            // panelTopWhite
            // 
            this.panelTopWhite.BackgroundImage = global::BrareVia.UI.DesktopX.Properties.Resources.BackgroundWhite;
            this.panelTopWhite.Controls.Add(this.lbLog);
            this.panelTopWhite.Controls.Add(this.gbSearch);
            this.panelTopWhite.Controls.Add(this.btRefresh);
            this.panelTopWhite.Controls.Add(this.btNew);
            this.panelTopWhite.Controls.Add(this.btOptions);
            this.panelTopWhite.Controls.Add(this.pbLogo);
            this.panelTopWhite.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopWhite.Location = new System.Drawing.Point(0, 28);
            this.panelTopWhite.Name = "panelTopWhite";
            this.panelTopWhite.Size = new System.Drawing.Size(1105, 60);
            this.panelTopWhite.TabIndex = 1;
            // 
            // lbLog
            // 
            this.lbLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLog.BackColor = System.Drawing.Color.White;
            this.lbLog.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLog.Location = new System.Drawing.Point(594, 15);
            this.lbLog.Name = "lbLog";
            this.lbLog.Size = new System.Drawing.Size(300, 32);
            this.lbLog.TabIndex = 34;
            this.lbLog.Text = "Log";
            this.lbLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbSearch
            // 
            this.gbSearch.BackColor = System.Drawing.Color.White;
            this.gbSearch.Controls.Add(this.tbSearchText);
            this.gbSearch.Controls.Add(this.btSearch);
            this.gbSearch.ForeColor = System.Drawing.Color.White;
            this.gbSearch.Location = new System.Drawing.Point(250, -3);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(350, 60);
            this.gbSearch.TabIndex = 30;
            this.gbSearch.TabStop = false;
            // 
            // tbSearchText
            // 
            this.tbSearchText.BackColor = System.Drawing.Color.White;
            this.tbSearchText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSearchText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSearchText.Location = new System.Drawing.Point(6, 20);
            this.tbSearchText.MaxLength = 30;
            this.tbSearchText.Name = "tbSearchText";
            this.tbSearchText.Size = new System.Drawing.Size(283, 20);
            this.tbSearchText.TabIndex = 0;
            this.tbSearchText.TextChanged += new System.EventHandler(this.btSearch_Click);
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btSearch.BackgroundImage")));
            this.btSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btSearch.FlatAppearance.BorderSize = 0;
            this.btSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSearch.Location = new System.Drawing.Point(290, 9);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(60, 48);
            this.btSearch.TabIndex = 1;
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // btRefresh
            // 
            this.btRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btRefresh.BackgroundImage")));
            this.btRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btRefresh.FlatAppearance.BorderSize = 0;
            this.btRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRefresh.Location = new System.Drawing.Point(902, 6);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(48, 48);
            this.btRefresh.TabIndex = 3;
            this.btRefresh.UseVisualStyleBackColor = true;
            this.btRefresh.Visible = false;
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // btNew
            // 
            this.btNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btNew.BackgroundImage")));
            this.btNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btNew.FlatAppearance.BorderSize = 0;
            this.btNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNew.Location = new System.Drawing.Point(967, 7);
            this.btNew.Name = "btNew";
            this.btNew.Size = new System.Drawing.Size(48, 48);
            this.btNew.TabIndex = 2;
            this.btNew.UseVisualStyleBackColor = true;
            this.btNew.Click += new System.EventHandler(this.btNew_Click);
            // 
            // btOptions
            // 
            this.btOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOptions.BackgroundImage = global::BrareVia.UI.DesktopX.Properties.Resources.ButtonOptions;
            this.btOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btOptions.FlatAppearance.BorderSize = 0;
            this.btOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOptions.Location = new System.Drawing.Point(1030, 6);
            this.btOptions.Name = "btOptions";
            this.btOptions.Size = new System.Drawing.Size(48, 48);
            this.btOptions.TabIndex = 4;
            this.btOptions.UseVisualStyleBackColor = true;
            this.btOptions.Click += new System.EventHandler(this.btOptions_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.White;
            this.pbLogo.Image = global::BrareVia.UI.DesktopX.Properties.Resources.LogoEasyLink;
            this.pbLogo.Location = new System.Drawing.Point(10, 5);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(133, 50);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            // 
            // panelTopGrey
            // 
            this.panelTopGrey.BackgroundImage = global::BrareVia.UI.DesktopX.Properties.Resources.BackgroundGrey;
            this.panelTopGrey.Controls.Add(this.lbUserName);
            this.panelTopGrey.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopGrey.Location = new System.Drawing.Point(0, 0);
            this.panelTopGrey.Name = "panelTopGrey";
            this.panelTopGrey.Size = new System.Drawing.Size(1105, 28);
            this.panelTopGrey.TabIndex = 0;
            // 
            // lbUserName
            // 
            this.lbUserName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbUserName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserName.ForeColor = System.Drawing.Color.White;
            this.lbUserName.Location = new System.Drawing.Point(0, 2);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(132, 23);
            this.lbUserName.TabIndex = 2;
            this.lbUserName.Text = "User Name";
            this.lbUserName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1105, 620);
            this.Controls.Add(this.fpMain);
            this.Controls.Add(this.panelBottomGrey);
            this.Controls.Add(this.panelTopYellow);
            this.Controls.Add(this.panelTopWhite);
            this.Controls.Add(this.panelTopGrey);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Easy Link";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.panelBottomGrey.ResumeLayout(false);
            this.panelTopWhite.ResumeLayout(false);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.panelTopGrey.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
