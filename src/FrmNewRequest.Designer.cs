namespace BrareVia.UI.DesktopX
{
    partial class FrmNewRequest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewRequest));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbDescription = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ckOpenReport = new System.Windows.Forms.CheckBox();
            this.btOk = new System.Windows.Forms.Button();
            this.cbProductsCG = new System.Windows.Forms.ComboBox();
            this.lbProdotto = new System.Windows.Forms.Label();
            this.lbTax = new System.Windows.Forms.Label();
            this.tbTax = new System.Windows.Forms.TextBox();
            this.btCancels = new System.Windows.Forms.Button();
            this.lbVat = new System.Windows.Forms.Label();
            this.tbVat = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.panel1.Size = new System.Drawing.Size(394, 70);
            this.panel1.TabIndex = 9;
            // 
            // lbDescription
            // 
            this.lbDescription.Location = new System.Drawing.Point(70, 31);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(299, 34);
            this.lbDescription.TabIndex = 2;
            this.lbDescription.Text = "Selezionare partita IVA o codice fiscale e il prodotto, quindi premere il pulsante \"Ok\"";
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.Location = new System.Drawing.Point(70, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(95, 13);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "Nuovo rapporto";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BrareVia.UI.DesktopX.Properties.Resources.NewRequest;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ckOpenReport
            // 
            this.ckOpenReport.AutoSize = true;
            this.ckOpenReport.Location = new System.Drawing.Point(97, 178);
            this.ckOpenReport.Name = "ckOpenReport";
            this.ckOpenReport.Size = new System.Drawing.Size(122, 17);
            this.ckOpenReport.TabIndex = 3;
            this.ckOpenReport.Text = "Apri il rapporto PDF ";
            this.ckOpenReport.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(170, 223);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(100, 30);
            this.btOk.TabIndex = 4;
            this.btOk.Text = "&Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // cbProductsCG
            // 
            this.cbProductsCG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProductsCG.FormattingEnabled = true;
            this.cbProductsCG.Location = new System.Drawing.Point(97, 141);
            this.cbProductsCG.Name = "cbProductsCG";
            this.cbProductsCG.Size = new System.Drawing.Size(279, 21);
            this.cbProductsCG.TabIndex = 2;
            // 
            // lbProdotto
            // 
            this.lbProdotto.AutoSize = true;
            this.lbProdotto.Location = new System.Drawing.Point(35, 145);
            this.lbProdotto.Name = "lbProdotto";
            this.lbProdotto.Size = new System.Drawing.Size(56, 13);
            this.lbProdotto.TabIndex = 25;
            this.lbProdotto.Text = "Prodotto :";
            this.lbProdotto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTax
            // 
            this.lbTax.AutoSize = true;
            this.lbTax.Location = new System.Drawing.Point(10, 113);
            this.lbTax.Name = "lbTax";
            this.lbTax.Size = new System.Drawing.Size(81, 13);
            this.lbTax.TabIndex = 24;
            this.lbTax.Text = "Codice Fiscale :";
            this.lbTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTax
            // 
            this.tbTax.Location = new System.Drawing.Point(97, 109);
            this.tbTax.MaxLength = 16;
            this.tbTax.Name = "tbTax";
            this.tbTax.Size = new System.Drawing.Size(279, 21);
            this.tbTax.TabIndex = 1;
            // 
            // btCancels
            // 
            this.btCancels.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancels.Location = new System.Drawing.Point(276, 223);
            this.btCancels.Name = "btCancels";
            this.btCancels.Size = new System.Drawing.Size(100, 30);
            this.btCancels.TabIndex = 5;
            this.btCancels.Text = "&Annulla";
            this.btCancels.UseVisualStyleBackColor = true;
            this.btCancels.Click += new System.EventHandler(this.btCancels_Click);
            // 
            // lbVat
            // 
            this.lbVat.AutoSize = true;
            this.lbVat.Location = new System.Drawing.Point(26, 82);
            this.lbVat.Name = "lbVat";
            this.lbVat.Size = new System.Drawing.Size(65, 13);
            this.lbVat.TabIndex = 23;
            this.lbVat.Text = "Partita Iva :";
            this.lbVat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbVat
            // 
            this.tbVat.Location = new System.Drawing.Point(97, 78);
            this.tbVat.MaxLength = 11;
            this.tbVat.Name = "tbVat";
            this.tbVat.Size = new System.Drawing.Size(279, 21);
            this.tbVat.TabIndex = 0;
            // 
            // FrmNewRequest
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btCancels;
            this.ClientSize = new System.Drawing.Size(394, 265);
            this.Controls.Add(this.ckOpenReport);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.cbProductsCG);
            this.Controls.Add(this.lbProdotto);
            this.Controls.Add(this.lbTax);
            this.Controls.Add(this.tbTax);
            this.Controls.Add(this.btCancels);
            this.Controls.Add(this.lbVat);
            this.Controls.Add(this.tbVat);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewRequest";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Easy Link";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbDescription;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox ckOpenReport;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.ComboBox cbProductsCG;
        private System.Windows.Forms.Label lbProdotto;
        private System.Windows.Forms.Label lbTax;
        private System.Windows.Forms.TextBox tbTax;
        private System.Windows.Forms.Button btCancels;
        private System.Windows.Forms.Label lbVat;
        private System.Windows.Forms.TextBox tbVat;
    }
}
