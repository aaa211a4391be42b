using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrareVia.UI.DesktopX.Controller.Configuration;
using BrareVia.UI.DesktopX.Controller.Request;
using BrareVia.UI.DesktopX.Tools;
using BrareVia.UI.DesktopX.View.WebService;
using BrareVia.UI.DesktopX.Properties;
using BrareVia.UI.DesktopX.Model.Security;

namespace BrareVia.UI.DesktopX.Common
{
    partial class RequestCGControl
    {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Label lbVatCaption;
        private Label lbVat;
        private Label lbTaxCodeCaption;
        private PictureBox pbStatus;
        private Label lbTaxCode;
        private Label lbCustomerName;
        private Panel panelDX;
        private Label lbDateRequest;
        private Label lbProductName;
        private Button btPDF;
        private Button btXML;
        private Label lblLog;
        private PictureBox pbWait;
        private PictureBox pbRefresh;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTaxCodeCaption = new System.Windows.Forms.Label();
            this.lbVat = new System.Windows.Forms.Label();
            this.lbVatCaption = new System.Windows.Forms.Label();
            this.lbTaxCode = new System.Windows.Forms.Label();
            this.lbCustomerName = new System.Windows.Forms.Label();
            this.panelDX = new System.Windows.Forms.Panel();
            this.lbDateRequest = new System.Windows.Forms.Label();
            this.lbProductName = new System.Windows.Forms.Label();
            this.lblLog = new System.Windows.Forms.Label();
            this.pbRefresh = new System.Windows.Forms.PictureBox();
            this.pbWait = new System.Windows.Forms.PictureBox();
            this.btXML = new System.Windows.Forms.Button();
            this.btPDF = new System.Windows.Forms.Button();
            this.pbStatus = new System.Windows.Forms.PictureBox();
            this.panelDX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).BeginInit();
            this.SuspendLayout();

            // lbTaxCodeCaption
            // 
            this.lbTaxCodeCaption.AutoSize = true;
            this.lbTaxCodeCaption.ForeColor = System.Drawing.Color.FromArgb(74, 74, 74);
            this.lbTaxCodeCaption.Location = new System.Drawing.Point(41, 32);
            this.lbTaxCodeCaption.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbTaxCodeCaption.Name = "lbTaxCodeCaption";
            this.lbTaxCodeCaption.Size = new System.Drawing.Size(98, 16);
            this.lbTaxCodeCaption.TabIndex = 8;
            this.lbTaxCodeCaption.Text = "Codice Fiscale :";

            // 
            // lbVat
            // 
            this.lbVat.AutoSize = true;
            this.lbVat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVat.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.lbVat.Location = new System.Drawing.Point(379, 32);
            this.lbVat.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbVat.Name = "lbVat";
            this.lbVat.Size = new System.Drawing.Size(74, 16);
            this.lbVat.TabIndex = 4;
            this.lbVat.Text = "PartitaIva";
            // 
            // lbVatCaption
            // 
            this.lbVatCaption.AutoSize = true;
            this.lbVatCaption.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.lbVatCaption.Location = new System.Drawing.Point(306, 32);
            this.lbVatCaption.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbVatCaption.Name = "lbVatCaption";
            this.lbVatCaption.Size = new System.Drawing.Size(75, 16);
            this.lbVatCaption.TabIndex = 2;
            this.lbVatCaption.Text = "Partita Iva :";

            // 
            // lbTaxCode
            // 
            this.lbTaxCode.AutoSize = true;
            this.lbTaxCode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTaxCode.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.lbTaxCode.Location = new System.Drawing.Point(137, 32);
            this.lbTaxCode.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbTaxCode.Name = "lbTaxCode";
            this.lbTaxCode.Size = new System.Drawing.Size(142, 16);
            this.lbTaxCode.TabIndex = 11;
            this.lbTaxCode.Text = "AAABBB00A00A000A";

            // 
            // lbCustomerName
            // 
            this.lbCustomerName.AutoSize = true;
            this.lbCustomerName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCustomerName.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.lbCustomerName.Location = new System.Drawing.Point(41, 4);
            this.lbCustomerName.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbCustomerName.Name = "lbCustomerName";
            this.lbCustomerName.Size = new System.Drawing.Size(420, 23);
            this.lbCustomerName.TabIndex = 16;
            this.lbCustomerName.Text = "RagioneSociale molto lunga che finisce poi";
            // 
            // panelDX
            // 
            this.panelDX.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panelDX.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.panelDX.Controls.Add(this.pbWait);
            this.panelDX.Controls.Add(this.btXML);
            this.panelDX.Controls.Add(this.lbDateRequest);
            this.panelDX.Controls.Add(this.btPDF);
            this.panelDX.Controls.Add(this.lbProductName);
            this.panelDX.Location = new System.Drawing.Point(620, 4);
            this.panelDX.Name = "panelDX";
            this.panelDX.Size = new System.Drawing.Size(400, 60);
            this.panelDX.TabIndex = 17;
            // 
            // lbDateRequest
            // 
            this.lbDateRequest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDateRequest.AutoSize = true;
            this.lbDateRequest.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbDateRequest.ForeColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.lbDateRequest.Location = new System.Drawing.Point(14, 38);
            this.lbDateRequest.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbDateRequest.Name = "lbDateRequest";
            this.lbDateRequest.Size = new System.Drawing.Size(98, 16);
            this.lbDateRequest.TabIndex = 16;
            this.lbDateRequest.Text = "DataRichiesta";
            // 
            // lbProductName
            // 
            this.lbProductName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbProductName.AutoSize = true;
            this.lbProductName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProductName.ForeColor = System.Drawing.Color.FromArgb(153, 0, 0);
            this.lbProductName.Location = new System.Drawing.Point(13, 7);
            this.lbProductName.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lbProductName.Name = "lbProductName";
            this.lbProductName.Size = new System.Drawing.Size(81, 19);
            this.lbProductName.TabIndex = 13;
            this.lbProductName.Text = "Prodotto";
            // 
            // lblLog
            // 
            this.lblLog.AutoSize = true;
            this.lblLog.ForeColor = System.Drawing.Color.FromArgb(153, 0, 0);
            this.lblLog.Location = new System.Drawing.Point(41, 52);
            this.lblLog.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new System.Drawing.Size(444, 16);
            this.lblLog.TabIndex = 18;
            this.lblLog.Text = "Chiamata https://.../EasyLink.aspx?vat=01234567890&prod=55300 in corso...";
            this.lblLog.Visible = false;
            // 
            // pbRefresh
            // 
            this.pbRefresh.Image = global::BrareVia.UI.DesktopX.Properties.Resources.icon_wait;
            this.pbRefresh.Location = new System.Drawing.Point(3, 35);
            this.pbRefresh.Name = "pbRefresh";
            this.pbRefresh.Size = new System.Drawing.Size(24, 24);
            this.pbRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRefresh.TabIndex = 21;
            this.pbRefresh.TabStop = false;
            this.pbRefresh.Visible = false;
            // 
            // pbWait
            // 
            this.pbWait.Image = global::BrareVia.UI.DesktopX.Properties.Resources.icon_wait;
            this.pbWait.Location = new System.Drawing.Point(360, 18);
            this.pbWait.Name = "pbWait";
            this.pbWait.Size = new System.Drawing.Size(24, 24);
            this.pbWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbWait.TabIndex = 20;
            this.pbWait.TabStop = false;
            this.pbWait.Visible = false;
            // 
            // btXML
            // 
            this.btXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btXML.BackgroundImage = global::BrareVia.UI.DesktopX.Properties.Resources.IconXML;
            this.btXML.BackgroundImageLayout = ImageLayout.None;
            this.btXML.FlatAppearance.BorderSize = 0;
            this.btXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btXML.Location = new System.Drawing.Point(305, 6);
            this.btXML.Name = "btXML";
            this.btXML.Size = new System.Drawing.Size(48, 48);
            this.btXML.TabIndex = 1;
            this.btXML.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btXML.UseVisualStyleBackColor = true;
            this.btXML.Click += new System.EventHandler(this.btXML_Click);
            // 
            // btPDF
            // 
            this.btPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPDF.BackgroundImage = global::BrareVia.UI.DesktopX.Properties.Resources.IconPDF;
            this.btPDF.BackgroundImageLayout = ImageLayout.None;
            this.btPDF.FlatAppearance.BorderSize = 0;
            this.btPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPDF.Location = new System.Drawing.Point(245, 6);
            this.btPDF.Name = "btPDF";
            this.btPDF.Size = new System.Drawing.Size(48, 48);
            this.btPDF.TabIndex = 0;
            this.btPDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btPDF.UseVisualStyleBackColor = true;
            this.btPDF.Click += new System.EventHandler(this.btPDF_Click);
            // 
            // pbStatus
            // 
            this.pbStatus.Location = new System.Drawing.Point(3, 4);
            this.pbStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(24, 24);
            this.pbStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbStatus.TabIndex = 9;
            this.pbStatus.TabStop = false;
            // 
            // RequestCGControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(215, 215, 215);
            this.Controls.Add(this.pbRefresh);
            this.Controls.Add(this.lblLog);
            this.Controls.Add(this.panelDX);
            this.Controls.Add(this.lbTaxCodeCaption);
            this.Controls.Add(this.lbCustomerName);
            this.Controls.Add(this.lbVat);
            this.Controls.Add(this.lbTaxCode);
            this.Controls.Add(this.pbStatus);
            this.Controls.Add(this.lbVatCaption);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.Name = "RequestCGControl";
            this.Size = new System.Drawing.Size(1025, 70);
            this.panelDX.ResumeLayout(false);
            this.panelDX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
