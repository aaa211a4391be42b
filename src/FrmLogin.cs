/*
 * Runs a borderless login window that checks the stored settings, authenticates the typed
 * credentials together with machine data, and keeps the signed-in user in the User property. A
 * login click goes through IsValid, then SetValueObjects, then the connectivity check, then
 * AuthenticationController.Login, and on success loads the user's products and report requests
 * before closing. GetValueObjects (on Load) and SetValueObjects (on login) pass the username,
 * password and remember flag between the form and ConfigurationController. Errors are shown in
 * message boxes, and lbLog shows progress text while the work runs.
 */
namespace BrareVia.UI.DesktopX
{
    #region

    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using BrareVia.UI.DesktopX.Controller.Configuration;
    using BrareVia.UI.DesktopX.Controller.Connection;
    using static BrareVia.UI.DesktopX.Controller.Connection.ConnectionControllerException;
    using BrareVia.UI.DesktopX.Controller.HD;
    using BrareVia.UI.DesktopX.Controller.Master;
    using BrareVia.UI.DesktopX.Controller.Request;
    using BrareVia.UI.DesktopX.Controller.Security;
    using BrareVia.UI.DesktopX.Framework;
    using BrareVia.UI.DesktopX.Framework.Info;
    using BrareVia.UI.DesktopX.Model.Security;
    using BrareVia.UI.DesktopX.Properties;
    using BrareVia.UI.DesktopX.Tools;

    #endregion

    /// <summary>
    /// The frm login.
    /// </summary>
    public class FrmLogin : Form
    {
        /// <summary>
        /// White surface at (5,5) inside the grey 650x410 client area, leaving a 5-pixel grey
        /// frame; it holds the logo, the options button, the info line and the credentials group.
        /// </summary>
        private Panel panel1;
        private TextBox tbInfo;
        private PictureBox pbLogoCerved;
        private GroupBox gbControl;
        private Button btCancels;
        private PictureBox pbLineHorizontal;
        /// <summary>
        /// Its state decides whether SetValueObjects stores or blanks the credentials, and
        /// GetValueObjects restores it on load.
        /// </summary>
        private CheckBox cbRememberPassword;
        private Button btLogin;
        private GroupBox gbPassword;
        /// <summary>
        /// Masked with '*' and limited to 30 characters, the same as tbUsername; its text goes to
        /// AuthenticationController.Login and User.Create unchanged.
        /// </summary>
        private TextBox tbPassword;
        private PictureBox imgPassword;
        private GroupBox gbUsername;
        private TextBox tbUsername;
        private PictureBox imgUsername;
        private PictureBox imgLogo;
        private PictureBox pbLineVertical;
        /// <summary>
        /// Status line under the buttons; btLogin_Click writes progress text here and clears it on
        /// every failure path.
        /// </summary>
        private Label lbLog;
        private Button btOptions;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmLogin"/> class.
        /// </summary>
        public FrmLogin()
        {
            // Must run first, because the statements below use controls that InitializeComponent
            // creates.
            this.InitializeComponent();

            // Set up the ToolTip text for the Button.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.btOptions, "Opzioni");

            // Removes the designer's "Log" text so the status line starts blank.
            this.lbLog.Text = string.Empty;

            // Replaces the designer's placeholder text with product, holder and version read at
            // runtime.
            this.tbInfo.Text = ApplicationInfo.ProductName + " - " + ApplicationInfo.CopyrightHolder + " - Versione " + ApplicationInfo.Version;

            // Base colore delle Label per renderle trasparenti
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.lbLog.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Gets the authenticated user.
        /// </summary>
        public User User
        {
            // Stays null until a login succeeds; the generic catch in btLogin_Click resets it to
            // null.
            get;
            protected set;
        }


        /// <summary>
        /// The bt cancel_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btCancels_Click(object sender, EventArgs e)
        {
            // Chiudo la finestra di login annullando il login.
            this.Close();
        }



        /// <summary>
        /// The bt login_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btLogin_Click(object sender, EventArgs e)
        {
            // One try covers validation, saving settings, the connectivity check, authentication
            // and data loading, so any throw lands in one of the three catches.
            try
            {

                // IsValid shows its own warning when it fails, so a false result needs no further
                // message here and the cursor has not been changed yet.
                if (this.IsValid())
                {

                    // Set before the network work; the success path, the failure path and every
                    // catch put it back to Default.
                    Cursor.Current = Cursors.WaitCursor;

                    // Memorizzo i settings in memoria (basta fare solo questo) !
                    this.SetValueObjects();

                    // Verifica la connessione ad internet
                    if (ConnectionController.IsConnectedToInternet())
                    {

                        // Variabili di supporto
                        string errors = string.Empty;
                        // Placeholder values only; Login's out parameters assign all four
                        // variables.
                        int idUser = -1;
                        string name = string.Empty;
                        string surname = string.Empty;

                        this.lbLog.Text = "Autenticazione in corso ...";

                        // Recupero i dati dell'HD
                        Global.HardDiskDrive = HardDiskController.GetHDDrive("C");
                        // The volume serial number and system name of drive C, and this IP
                        // address, go to Login with the credentials; they are also kept in Global.
                        Global.IPAddress = Utility.GetIPAddress();

                        // Se la procedura restituisce true, effettuo il login
                        if (AuthenticationController.Login(this.tbUsername.Text, this.tbPassword.Text, Global.HardDiskDrive.VolumeSerialNumber, Global.HardDiskDrive.SystemName, Global.IPAddress, out idUser, out name, out surname, out errors))
                        {
                            // Istanzio l'utente in memoria
                            this.User = User.Create(idUser, this.tbUsername.Text, this.tbPassword.Text, name, surname);

                            // The products and report requests are loaded before closing, so any
                            // exception here lands in the generic catch below, which clears User,
                            // and the form stays open.
                            this.lbLog.Text = "Recupero dati Cerved Group ...";

                            // Memorizzo i prodotti dell'utente in memoria per utilizzarli in fase di stampa
                            ProductCGController.SelectProductCGUserEnabled(idUser, this.User);

                            // Memorizzo le richieste di report dell'utente in memoria
                            ReportRequestCGController.SelectReportRequestCG(idUser, this.User);

                            // Reached only after both loads return, so "Accesso effettuato"
                            // appears only when User and its data are complete.
                            this.lbLog.Text = "Accesso effettuato";

                            Cursor.Current = Cursors.Default;

                            // chiudo la finestra
                            this.Close();
                        }
                        else
                        {
                            // Devo dare un errore al login, stampo il messaggio di errore.
                            this.lbLog.Text = "";

                            // The wrong-credentials path leaves User null and the form open for
                            // another try; the message shows the errors text from Login.
                            Cursor.Current = Cursors.Default;

                            // Visualizzo il messaggio 
                            MessageBox.Show(errors, "Accesso negato", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

            }
            catch (ConnectionControllerInternetException ex)
            {
                // Connection failures keep the server's message text, unlike the generic catch,
                // which adds a support notice.
                this.lbLog.Text = "";
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (ConnectionControllerSiteException ex)
            {
                this.lbLog.Text = "";
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Clears a User that may already be assigned, so a throw during the product or
                // report loading does not leave a half-loaded user.
                this.User = null;
                this.lbLog.Text = "";
                Cursor.Current = Cursors.Default;
                MessageBox.Show(
                    "Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica." + "\r\n" + " " + "\r\n" +
                    ex.Message,
                    "Errore",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// The frm login_ load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // A settings read failure is reported but does not stop the form, which then shows the
            // designer defaults.
            try
            {
                // Leggo le password salvate
                this.GetValueObjects();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Attenzione! Errore imprevisto, si prega di contattare l'assistenza tecnica." + "\r\n" + " " + "\r\n" +
                    ex.Message,
                    "Errore",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The get value objects.
        /// </summary>
        private void GetValueObjects()
        {
            // If remembering is off, the boxes get placeholder words; the password box shows
            // "Password" as eight asterisks.
            if (ConfigurationController.RememberPassword)
            {
                this.tbUsername.Text = ConfigurationController.UserName;
                this.tbPassword.Text = ConfigurationController.Password;
            }
            else
            {
                this.tbUsername.Text = "Username";
                this.tbPassword.Text = "Password";
            }

            // Restores the checkbox so that the next SetValueObjects keeps the same choice unless
            // the user changes it.
            this.cbRememberPassword.Checked = ConfigurationController.RememberPassword;
        }

        /// <summary>
        /// The set value objects.
        /// </summary>
        private void SetValueObjects()
        {
            // Runs on every login click before authentication, so the stored credentials change
            // even when the login later fails.
            if (this.cbRememberPassword.Checked)
            {
                ConfigurationController.UserName = this.tbUsername.Text;
                ConfigurationController.Password = this.tbPassword.Text;
            }
            else
            {
                // Unchecking the box blanks the stored credentials instead of keeping the old
                // ones.
                ConfigurationController.UserName = string.Empty;
                ConfigurationController.Password = string.Empty;
            }

            // Written after the credentials, so a true flag always comes with the username and
            // password just stored.
            ConfigurationController.RememberPassword = this.cbRememberPassword.Checked;
        }

        /// <summary>
        /// The bt options_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btOptions_Click(object sender, EventArgs e)
        {
            // Modal and disposed on close; settings changed there are read again by IsValid on the
            // next login click.
            using (FrmOptions frmOptions = new FrmOptions())
                frmOptions.ShowDialog(this);
        }

        /// <summary>
        /// The is valid.
        /// </summary>
        /// <returns>
        /// The is valid.
        /// </returns>
        private bool IsValid()
        {
            // Checks run in order and stop at the first failure, so only one warning shows; for
            // example, an empty web service address is reported only when the site address is set.
            if (string.IsNullOrEmpty(ConfigurationController.EasyLinkUrl))
            {
                MessageBox.Show("Attenzione! E' necessario impostare l'indirizzo web di Easy Link." + "\r\n" + "Si prega di configurarlo dal menù opzioni.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrEmpty(ConfigurationController.EasyLinkWSUrl))
            {
                MessageBox.Show("Attenzione! E' necessario impostare l'indirizzo del web service di Easy Link." + "\r\n" + "Si prega di configurarlo dal menù opzioni.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (string.IsNullOrEmpty(ConfigurationController.SaveFileFolder))
            {
                MessageBox.Show("Attenzione! E' necessario impostare la directory di salvataggio dei rapporti." + "\r\n" + "Si prega di configurarla dal menù opzioni.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                // The path format is checked before Directory.Exists, so a malformed path gets the
                // "non è corretta" message and an existing-folder check runs only on a well-formed
                // path.
                if (!FileUtility.IsValidPath(ConfigurationController.SaveFileFolder))
                {
                    MessageBox.Show("Attenzione! La directory di salvataggio dei rapporti inserita non è corretta." + "\r\n" + "Si prega di configurarla dal menù opzioni.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                if (!Directory.Exists(ConfigurationController.SaveFileFolder))
                {
                    MessageBox.Show("Attenzione! La directory di salvataggio dei rapporti inserita non esiste." + "\r\n" + "Si prega di configurarla dal menù opzioni.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // Reached only when both addresses are set and the save folder is valid and exists.
            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from the
            // finalizer, and only if it was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.panel1 = new Panel();
            this.btOptions = new Button();
            this.tbInfo = new TextBox();
            this.pbLogoCerved = new PictureBox();
            this.gbControl = new GroupBox();
            this.lbLog = new Label();
            this.btCancels = new Button();
            this.pbLineHorizontal = new PictureBox();
            this.cbRememberPassword = new CheckBox();
            this.btLogin = new Button();
            this.gbPassword = new GroupBox();
            this.tbPassword = new TextBox();
            this.imgPassword = new PictureBox();
            this.gbUsername = new GroupBox();
            this.tbUsername = new TextBox();
            this.imgUsername = new PictureBox();
            this.imgLogo = new PictureBox();
            this.pbLineVertical = new PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbLogoCerved).BeginInit();
            this.gbControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbLineHorizontal).BeginInit();
            this.gbPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.imgPassword).BeginInit();
            this.gbUsername.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.imgUsername).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.imgLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLineVertical).BeginInit();
            this.SuspendLayout();

            // panel1
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.btOptions);
            this.panel1.Controls.Add(this.tbInfo);
            this.panel1.Controls.Add(this.pbLogoCerved);
            this.panel1.Controls.Add(this.gbControl);
            this.panel1.Controls.Add(this.imgLogo);
            this.panel1.Controls.Add(this.pbLineVertical);
            this.panel1.Location = new Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(640, 400);
            this.panel1.TabIndex = 1;

            // btOptions
            this.btOptions.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btOptions.BackgroundImage = Resources.ButtonSettings;
            this.btOptions.BackgroundImageLayout = ImageLayout.Center;
            this.btOptions.FlatAppearance.BorderSize = 0;
            this.btOptions.FlatStyle = FlatStyle.Flat;
            this.btOptions.Location = new Point(574, 7);
            this.btOptions.Name = "btOptions";
            this.btOptions.Size = new Size(48, 48);
            this.btOptions.TabIndex = 43;
            this.btOptions.UseVisualStyleBackColor = true;
            this.btOptions.Click += new EventHandler(this.btOptions_Click);

            // tbInfo
            this.tbInfo.BackColor = Color.White;
            this.tbInfo.BorderStyle = BorderStyle.None;
            this.tbInfo.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbInfo.Location = new Point(0, 380);
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ReadOnly = true;
            this.tbInfo.Size = new Size(640, 15);
            this.tbInfo.TabIndex = 42;
            this.tbInfo.Text = "Copyright Example Srl";
            this.tbInfo.TextAlign = HorizontalAlignment.Center;

            // pbLogoCerved
            this.pbLogoCerved.Image = Resources.LogoCerved;
            this.pbLogoCerved.Location = new Point(20, 285);
            this.pbLogoCerved.Name = "pbLogoCerved";
            this.pbLogoCerved.Size = new Size(160, 20);
            this.pbLogoCerved.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbLogoCerved.TabIndex = 41;
            this.pbLogoCerved.TabStop = false;

            // gbControl
            this.gbControl.BackColor = Color.White;
            this.gbControl.Controls.Add(this.lbLog);
            this.gbControl.Controls.Add(this.btCancels);
            this.gbControl.Controls.Add(this.pbLineHorizontal);
            this.gbControl.Controls.Add(this.cbRememberPassword);
            this.gbControl.Controls.Add(this.btLogin);
            this.gbControl.Controls.Add(this.gbPassword);
            this.gbControl.Controls.Add(this.gbUsername);
            this.gbControl.Location = new Point(221, 53);
            this.gbControl.Name = "gbControl";
            this.gbControl.Size = new Size(400, 300);
            this.gbControl.TabIndex = 40;
            this.gbControl.TabStop = false;

            // lbLog
            this.lbLog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbLog.Location = new Point(1, 265);
            this.lbLog.Name = "lbLog";
            this.lbLog.Size = new Size(398, 29);
            this.lbLog.TabIndex = 33;
            this.lbLog.Text = "Log";
            this.lbLog.TextAlign = ContentAlignment.MiddleCenter;

            // btCancels
            this.btCancels.BackColor = Color.FromArgb(236, 205, 76);
            this.btCancels.DialogResult = DialogResult.Cancel;
            this.btCancels.FlatStyle = FlatStyle.Flat;
            this.btCancels.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btCancels.ForeColor = Color.FromArgb(87, 87, 91);
            this.btCancels.Location = new Point(210, 220);
            this.btCancels.Name = "btCancels";
            this.btCancels.Size = new Size(110, 42);
            this.btCancels.TabIndex = 4;
            this.btCancels.Text = "Annulla";
            this.btCancels.UseVisualStyleBackColor = false;
            this.btCancels.Click += new EventHandler(this.btCancels_Click);

            // pbLineHorizontal
            this.pbLineHorizontal.Image = (Image)resources.GetObject("pbLineHorizontal.Image");
            this.pbLineHorizontal.Location = new Point(1, 198);
            this.pbLineHorizontal.Name = "pbLineHorizontal";
            this.pbLineHorizontal.Size = new Size(400, 1);
            this.pbLineHorizontal.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbLineHorizontal.TabIndex = 32;
            this.pbLineHorizontal.TabStop = false;

            // cbRememberPassword
            this.cbRememberPassword.AutoSize = true;
            this.cbRememberPassword.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbRememberPassword.Location = new Point(85, 165);
            this.cbRememberPassword.Name = "cbRememberPassword";
            this.cbRememberPassword.Size = new Size(143, 20);
            this.cbRememberPassword.TabIndex = 2;
            this.cbRememberPassword.Text = "Ricorda la password";
            this.cbRememberPassword.UseVisualStyleBackColor = true;

            // btLogin
            this.btLogin.BackColor = Color.FromArgb(236, 205, 76);
            this.btLogin.FlatStyle = FlatStyle.Flat;
            this.btLogin.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btLogin.ForeColor = Color.FromArgb(87, 87, 91);
            this.btLogin.Location = new Point(80, 220);
            this.btLogin.Name = "btLogin";
            this.btLogin.Size = new Size(110, 42);
            this.btLogin.TabIndex = 3;
            this.btLogin.Text = "Login";
            this.btLogin.UseVisualStyleBackColor = false;
            this.btLogin.Click += new EventHandler(this.btLogin_Click);

            // gbPassword
            this.gbPassword.BackColor = Color.White;
            this.gbPassword.Controls.Add(this.tbPassword);
            this.gbPassword.Controls.Add(this.imgPassword);
            this.gbPassword.ForeColor = Color.White;
            this.gbPassword.Location = new Point(80, 90);
            this.gbPassword.Name = "gbPassword";
            this.gbPassword.Size = new Size(240, 60);
            this.gbPassword.TabIndex = 30;
            this.gbPassword.TabStop = false;

            // tbPassword
            this.tbPassword.BackColor = Color.White;
            this.tbPassword.BorderStyle = BorderStyle.None;
            this.tbPassword.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbPassword.Location = new Point(80, 24);
            this.tbPassword.MaxLength = 30;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new Size(150, 20);
            this.tbPassword.TabIndex = 1;
            this.tbPassword.Text = "Password";

            // imgPassword
            this.imgPassword.Image = Resources.Locked;
            this.imgPassword.Location = new Point(5, 8);
            this.imgPassword.Name = "imgPassword";
            this.imgPassword.Size = new Size(67, 49);
            this.imgPassword.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgPassword.TabIndex = 25;
            this.imgPassword.TabStop = false;

            // gbUsername
            this.gbUsername.BackColor = Color.White;
            this.gbUsername.Controls.Add(this.tbUsername);
            this.gbUsername.Controls.Add(this.imgUsername);
            this.gbUsername.ForeColor = Color.White;
            this.gbUsername.Location = new Point(80, 30);
            this.gbUsername.Name = "gbUsername";
            this.gbUsername.Size = new Size(240, 60);
            this.gbUsername.TabIndex = 28;
            this.gbUsername.TabStop = false;

            // tbUsername
            this.tbUsername.BackColor = Color.White;
            this.tbUsername.BorderStyle = BorderStyle.None;
            this.tbUsername.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.tbUsername.Location = new Point(80, 24);
            this.tbUsername.MaxLength = 30;
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new Size(150, 20);
            this.tbUsername.TabIndex = 0;
            this.tbUsername.Text = "Username";

            // imgUsername
            this.imgUsername.Image = Resources.User;
            this.imgUsername.Location = new Point(5, 8);
            this.imgUsername.Name = "imgUsername";
            this.imgUsername.Size = new Size(67, 49);
            this.imgUsername.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgUsername.TabIndex = 25;
            this.imgUsername.TabStop = false;

            // imgLogo
            this.imgLogo.Image = Resources.LogoEasyLink;
            this.imgLogo.Location = new Point(20, 27);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new Size(160, 60);
            this.imgLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imgLogo.TabIndex = 39;
            this.imgLogo.TabStop = false;

            // pbLineVertical
            this.pbLineVertical.Image = (Image)resources.GetObject("pbLineVertical.Image");
            this.pbLineVertical.Location = new Point(200, -15);
            this.pbLineVertical.Name = "pbLineVertical";
            this.pbLineVertical.Size = new Size(1, 420);
            this.pbLineVertical.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbLineVertical.TabIndex = 38;
            this.pbLineVertical.TabStop = false;

            // FrmLogin
            this.AcceptButton = this.btLogin;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(180, 180, 180);
            this.CancelButton = this.btCancels;
            this.ClientSize = new Size(650, 410);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Easy Link";
            this.Load += new EventHandler(this.FrmLogin_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbLogoCerved).EndInit();
            this.gbControl.ResumeLayout(false);
            this.gbControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbLineHorizontal).EndInit();
            this.gbPassword.ResumeLayout(false);
            this.gbPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.imgPassword).EndInit();
            this.gbUsername.ResumeLayout(false);
            this.gbUsername.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.imgUsername).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.imgLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLineVertical).EndInit();
            this.ResumeLayout(false);
        }
    }
}
