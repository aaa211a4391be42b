namespace BrareVia.UI.DesktopX
{
    partial class FrmOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptions));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbDescription = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbEasyLinkUrl = new System.Windows.Forms.Label();
            this.tbEasyLinkUrl = new System.Windows.Forms.TextBox();
            this.lbEasyLinkWSUrl = new System.Windows.Forms.Label();
            this.tbEasyLinkWSUrl = new System.Windows.Forms.TextBox();
            this.lbSaveFileFolder = new System.Windows.Forms.Label();
            this.tbSaveFileFolder = new System.Windows.Forms.TextBox();
            this.lbLastRequestNumber = new System.Windows.Forms.Label();
            this.nudLastRequestNumber = new System.Windows.Forms.NumericUpDown();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancels = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLastRequestNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lbDescription);
            this.panel1.Controls.Add(this.lbTitle);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(494, 70);
            this.panel1.TabIndex = 9;
            // 
            // lbDescription
            // 
            this.lbDescription.Location = new System.Drawing.Point(70, 31);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(399, 34);
            this.lbDescription.TabIndex = 2;
            this.lbDescription.Text = "Impostare gli indirizzi di Easy Link, la cartella di salvataggio dei rapporti e il numero delle ultime richieste, quindi premere il pulsante \"Ok\"";
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.Location = new System.Drawing.Point(70, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(52, 13);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "Opzioni";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BrareVia.UI.DesktopX.Properties.Resources.ButtonOptions;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lbEasyLinkUrl
            // 
            this.lbEasyLinkUrl.Location = new System.Drawing.Point(10, 82);
            this.lbEasyLinkUrl.Name = "lbEasyLinkUrl";
            this.lbEasyLinkUrl.Size = new System.Drawing.Size(150, 13);
            this.lbEasyLinkUrl.TabIndex = 23;
            this.lbEasyLinkUrl.Text = "Indirizzo Easy Link :";
            this.lbEasyLinkUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbEasyLinkUrl
            // 
            this.tbEasyLinkUrl.Location = new System.Drawing.Point(166, 78);
            this.tbEasyLinkUrl.Name = "tbEasyLinkUrl";
            this.tbEasyLinkUrl.Size = new System.Drawing.Size(310, 21);
            this.tbEasyLinkUrl.TabIndex = 0;
            // 
            // lbEasyLinkWSUrl
            // 
            this.lbEasyLinkWSUrl.Location = new System.Drawing.Point(10, 113);
            this.lbEasyLinkWSUrl.Name = "lbEasyLinkWSUrl";
            this.lbEasyLinkWSUrl.Size = new System.Drawing.Size(150, 13);
            this.lbEasyLinkWSUrl.TabIndex = 24;
            this.lbEasyLinkWSUrl.Text = "Indirizzo web service :";
            this.lbEasyLinkWSUrl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbEasyLinkWSUrl
            // 
            this.tbEasyLinkWSUrl.Location = new System.Drawing.Point(166, 109);
            this.tbEasyLinkWSUrl.Name = "tbEasyLinkWSUrl";
            this.tbEasyLinkWSUrl.Size = new System.Drawing.Size(310, 21);
            this.tbEasyLinkWSUrl.TabIndex = 1;
            // 
            // lbSaveFileFolder
            // 
            this.lbSaveFileFolder.Location = new System.Drawing.Point(10, 145);
            this.lbSaveFileFolder.Name = "lbSaveFileFolder";
            this.lbSaveFileFolder.Size = new System.Drawing.Size(150, 13);
            this.lbSaveFileFolder.TabIndex = 25;
            this.lbSaveFileFolder.Text = "Cartella di salvataggio :";
            this.lbSaveFileFolder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSaveFileFolder
            // 
            this.tbSaveFileFolder.Location = new System.Drawing.Point(166, 141);
            this.tbSaveFileFolder.Name = "tbSaveFileFolder";
            this.tbSaveFileFolder.Size = new System.Drawing.Size(310, 21);
            this.tbSaveFileFolder.TabIndex = 2;
            // 
            // lbLastRequestNumber
            // 
            this.lbLastRequestNumber.Location = new System.Drawing.Point(10, 176);
            this.lbLastRequestNumber.Name = "lbLastRequestNumber";
            this.lbLastRequestNumber.Size = new System.Drawing.Size(150, 13);
            this.lbLastRequestNumber.TabIndex = 26;
            this.lbLastRequestNumber.Text = "Ultime richieste :";
            this.lbLastRequestNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudLastRequestNumber
            // 
            this.nudLastRequestNumber.Location = new System.Drawing.Point(166, 172);
            this.nudLastRequestNumber.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudLastRequestNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudLastRequestNumber.Name = "nudLastRequestNumber";
            this.nudLastRequestNumber.Size = new System.Drawing.Size(80, 21);
            this.nudLastRequestNumber.TabIndex = 3;
            this.nudLastRequestNumber.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(270, 223);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(100, 30);
            this.btOk.TabIndex = 4;
            this.btOk.Text = "&Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancels
            // 
            this.btCancels.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancels.Location = new System.Drawing.Point(376, 223);
            this.btCancels.Name = "btCancels";
            this.btCancels.Size = new System.Drawing.Size(100, 30);
            this.btCancels.TabIndex = 5;
            this.btCancels.Text = "&Annulla";
            this.btCancels.UseVisualStyleBackColor = true;
            this.btCancels.Click += new System.EventHandler(this.btCancels_Click);
            // 
            // FrmOptions
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btCancels;
            this.ClientSize = new System.Drawing.Size(494, 265);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancels);
            this.Controls.Add(this.nudLastRequestNumber);
            this.Controls.Add(this.lbLastRequestNumber);
            this.Controls.Add(this.tbSaveFileFolder);
            this.Controls.Add(this.lbSaveFileFolder);
            this.Controls.Add(this.tbEasyLinkWSUrl);
            this.Controls.Add(this.lbEasyLinkWSUrl);
            this.Controls.Add(this.tbEasyLinkUrl);
            this.Controls.Add(this.lbEasyLinkUrl);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Easy Link";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLastRequestNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbDescription;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbEasyLinkUrl;
        private System.Windows.Forms.TextBox tbEasyLinkUrl;
        private System.Windows.Forms.Label lbEasyLinkWSUrl;
        private System.Windows.Forms.TextBox tbEasyLinkWSUrl;
        private System.Windows.Forms.Label lbSaveFileFolder;
        private System.Windows.Forms.TextBox tbSaveFileFolder;
        private System.Windows.Forms.Label lbLastRequestNumber;
        private System.Windows.Forms.NumericUpDown nudLastRequestNumber;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancels;
    }
}
