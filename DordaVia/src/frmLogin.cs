/*
 * Shows a borderless, draggable login window over a rotating splash image and checks the entered
 * username and password against a subscription looked up through a webservice. The constructor
 * picks and loads the splash, scales for 120 DPI, and fills status labels from Config,
 * cGeneralFunctions and ApexServices. btnLogin_Click first tests the webservice, offering the
 * setup wizard or a retry on failure. It then builds cGeneralFunctions.Subscription and checks id,
 * password and suspension in that order, and only when all pass does it set DialogResult to OK and
 * close. Other handlers open setup or web pages, toggle debug mode, resize the panel or move the
 * window.
 */
using System;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Web.Mail;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
	/// <summary>
	/// DialogResult OK is returned only after a successful login; cancelling, and some error
	/// dialogs, end the whole application through Application.Exit instead.
	/// </summary>
	public class frmLogin : System.Windows.Forms.Form
	{
		/// <summary>
		/// Cursor position inside the form when a drag starts; frmLogin_MouseMove subtracts it from
		/// the screen position so the window keeps its grab point.
		/// </summary>
		private int _offsetX;
		private int _offsetY;
		private DevExpress.XtraEditors.TextEdit txtUser;
		private DevExpress.XtraEditors.TextEdit txtPassword;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.SimpleButton btnLogin;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Label lblJeppesen;
		private DevExpress.XtraEditors.SimpleButton btnSetup;
		private System.Windows.Forms.LinkLabel lnkNewUser;
		private System.Windows.Forms.LinkLabel lnkForgotten;
		private System.Windows.Forms.Label lblRemote;
		private System.Windows.Forms.Label lblDebug;
		private DevExpress.XtraEditors.SimpleButton btnMore;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.PictureEdit picLogo;
		private System.Windows.Forms.Label lblBeta;
		private System.Windows.Forms.Label lbl64;
    private DevExpress.XtraEditors.LabelControl lblVersion;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl lblServer;
    private DevExpress.XtraEditors.PictureEdit pctDigicert;
    private DevExpress.XtraEditors.LabelControl lblAnnouncement;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private LinkLabel lnkTCs;
    private PictureEdit picFacebook;
    private PictureEdit picLinkedIn;
    private PictureEdit picTwitter;

        /// <summary>
        /// pUsername must not be null because it is upper-cased into the username box; the second
        /// argument is shown unchanged in its label.
        /// </summary>
        public frmLogin(string pUsername, string pJeppesenCycle)
		{
			// The form stays invisible while the splash and labels are prepared; Opacity returns
			// to 1 further down.
			Opacity=0;
			if (WindowState!=FormWindowState.Normal) WindowState=FormWindowState.Normal;
		  InitializeComponent();
		  // This is set after InitializeComponent, which uses AutoScaleMode None, so
		  // CurrentAutoScaleDimensions reports the screen DPI; the Width==120 checks below detect
		  // 120 DPI and scale by 1.25 (120/96).
		  AutoScaleMode=AutoScaleMode.Dpi;
			lbl64.Visible=cGeneralFunctions.OS64Bit;
      if (cGeneralFunctions.CorporateLogo==null) picLogo.Visible=false;
      else picLogo.Image=cGeneralFunctions.CorporateLogo;

      // Each start advances one step through splash images 1 to 9, wrapping 9 back to 1, and the
      // index is stored in Config.LastSplash.
      int splashIndex=Config.LastSplash+1;
		  try
      {
        if (splashIndex>9) splashIndex=1;
        // Convert.ToChar(64+splashIndex) maps 1..9 to the letters A..I, so the files are named
        // Splashscreen A.png to Splashscreen I.png under the Data folder.
        string fileName=cGeneralFunctions.DynamicStoragePath+"\\Data\\Splashscreen "+Convert.ToChar(64+splashIndex)+".png";
        if (!File.Exists(fileName))
        {
          // A missing image is downloaded in the background for a later start; this run falls back
          // to the previous index, wrapping 1 to 9, because the download cannot be relied on to
          // have finished.
          Uri uri=new Uri(ApexServices.FullWebsite+"/dl/Splashscreen "+Convert.ToChar(64+splashIndex)+".png");
          WebClient client=new WebClient();
          client.DownloadFileAsync(uri, fileName);
          splashIndex-=1;
          if (splashIndex<1) splashIndex=9;
          fileName=cGeneralFunctions.DynamicStoragePath+"\\Data\\Splashscreen "+Convert.ToChar(64+splashIndex)+".png";
        }
		  	if (!File.Exists(fileName))
        {
          // When the fallback is missing too, the index moves forward again. For example,
          // LastSplash 3 tries D, downloads it and tries C. If C exists, 3 is saved and the next
          // start tries D again; if C is missing, 4 is saved and the next start tries E.
          splashIndex+=1;
          panel1.BackColor=Color.WhiteSmoke;
        }
        else
        {
          Image splashImage=new Bitmap(fileName);
          // At 120 DPI the bitmap is enlarged by 1.25 to match the Scale call below, so a 560×400
          // image becomes 700×500.
          if (CurrentAutoScaleDimensions.Width==120) 
          {
            Size scaledSize=new Size(Convert.ToInt32(Convert.ToSingle(splashImage.Width)*1.25f), Convert.ToInt32(Convert.ToSingle(splashImage.Height)*1.25f));    
            splashImage=new Bitmap(splashImage, scaledSize);         
          }
          panel1.BackgroundImage=splashImage;
        }
		  }
		  catch
      {
        // Any failure while loading or downloading leaves a plain background, and the index is
        // still saved below.
        panel1.BackColor=Color.WhiteSmoke;
      }
      // The index is saved even when no image was shown, so the rotation still moves on.
      Config.LastSplash=splashIndex;
			// Scales the form and all its controls by 1.25 once; btnMore_Click applies the same
			// factor to its panel heights.
			if (CurrentAutoScaleDimensions.Width==120) Scale(new SizeF(1.25f, 1.25f));
			InitializeLanguage();
			txtUser.Text=pUsername.ToUpper();
      // Only the first three characters of the version are shown, so 4.2.17 becomes 4.2, and the
      // version string needs at least three characters; the full string goes in the tooltip.
      lblVersion.Text=cGeneralFunctions.ResourceString("Version")+" "+cGeneralFunctions.Version.Substring(0, 3);
      SuperToolTip versionTip=new SuperToolTip();
      ToolTipTitleItem versionTitle=new ToolTipTitleItem();
      ToolTipItem versionItem=new ToolTipItem();
      versionTitle.Text="Current Version";
      versionItem.Text=cGeneralFunctions.Version;
      versionTip.Items.Add(versionTitle);
      versionTip.Items.Add(versionItem);
      lblVersion.SuperTip=versionTip;
			// The end year comes from the local clock at each start.
			lblCopyright.Text=cGeneralFunctions.ResourceString("Copyright")+" © 2006-"+DateTime.Now.Year+" Northwind Aviation Systems";
			lblJeppesen.Text=pJeppesenCycle;
			lblDebug.Visible=Config.DebugMode;
      lblServer.Text="Host: "+ApexServices.Location;
      pctDigicert.Visible=Config.UseSSL;
			// Direct data mode overrides the database mode label; otherwise each eDatabaseMode
			// value maps to fixed text, and any other value shows as unknown.
			if (!Config.DirectDataMode)
			{
				switch (Config.DatabaseMode)
				{
					case eDatabaseMode.StandAlone:
						lblRemote.Text=@"Standalone Mode";
						break;
					case eDatabaseMode.StandAloneOracle:
						lblRemote.Text="Standalone (Legacy) Mode";
						break;
					case eDatabaseMode.SharedServer:
						lblRemote.Text=@"Shared Server Mode";
						break;
					case eDatabaseMode.DedicatedServer:
						lblRemote.Text=@"Dedicated Server Mode";
						break;
					case eDatabaseMode.Workstation:
						lblRemote.Text=@"Workstation Mode";
						break;
					case eDatabaseMode.WorkstationOracle:
						lblRemote.Text="Workstation (Legacy) Mode";
						break;
					default:
						lblRemote.Text=@"Unknown Mode";
						break;
				}
			}
			else lblRemote.Text=@"Direct Mode";
			// The window becomes visible only here, so the legacy warning below appears over a
			// finished form.
			Opacity=1;
			if (Config.DatabaseMode==eDatabaseMode.StandAloneOracle || Config.DatabaseMode==eDatabaseMode.WorkstationOracle)
			{
			  // The warning appears only for the two Oracle modes, and only when the current month
			  // number differs from the month of Config.LastWarning, which must convert with
			  // Convert.ToDateTime.
			  if (cGeneralFunctions.Today().Month!=Convert.ToDateTime(Config.LastWarning).Month)
			    MessageBox.Show(this, "This installation is still running a legacy database. IndigoTrack recommends\r\nthat you upgrade this installation to SQL Server compatibility - press the\r\nSetup button and follow the instructions under the Database Mode tab to convert.", "Database Legacy Mode", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			lblBeta.Visible=ApexServices.BetaServer;
		}

		/// <summary>
		/// Replaces the designer captions with localized text from
		/// cGeneralFunctions.ResourceString, keyed by the English caption.
		/// </summary>
		private void InitializeLanguage()
		{
			label1.Text=cGeneralFunctions.ResourceString("Username");
			label2.Text=cGeneralFunctions.ResourceString("Password");
			btnLogin.Text=cGeneralFunctions.ResourceString("Login");
			btnCancel.Text=cGeneralFunctions.ResourceString("Cancel");
			// The @ before cGeneralFunctions is a verbatim-identifier prefix and changes nothing.
			Text=@cGeneralFunctions.ResourceString("IndigoTrack Aircraft Fleet Tracking");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Besides layout, this makes the form borderless with a back colour equal to its
		/// TransparencyKey, so only panel1 shows and the mouse handlers provide dragging. btnLogin
		/// is the AcceptButton and btnCancel the CancelButton, and KeyPreview lets frmLogin_KeyDown
		/// see F1 from any control.
		/// </summary>
		private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
      this.txtUser = new DevExpress.XtraEditors.TextEdit();
      this.txtPassword = new DevExpress.XtraEditors.TextEdit();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.lblCopyright = new System.Windows.Forms.Label();
      this.lblMessage = new System.Windows.Forms.Label();
      this.lblJeppesen = new System.Windows.Forms.Label();
      this.lnkNewUser = new System.Windows.Forms.LinkLabel();
      this.lnkForgotten = new System.Windows.Forms.LinkLabel();
      this.lblRemote = new System.Windows.Forms.Label();
      this.lblDebug = new System.Windows.Forms.Label();
      this.btnSetup = new DevExpress.XtraEditors.SimpleButton();
      this.btnMore = new DevExpress.XtraEditors.SimpleButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.picLinkedIn = new DevExpress.XtraEditors.PictureEdit();
      this.picTwitter = new DevExpress.XtraEditors.PictureEdit();
      this.picFacebook = new DevExpress.XtraEditors.PictureEdit();
      this.lblAnnouncement = new DevExpress.XtraEditors.LabelControl();
      this.lnkTCs = new System.Windows.Forms.LinkLabel();
      this.pctDigicert = new DevExpress.XtraEditors.PictureEdit();
      this.picLogo = new DevExpress.XtraEditors.PictureEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.lblServer = new DevExpress.XtraEditors.LabelControl();
      this.lblVersion = new DevExpress.XtraEditors.LabelControl();
      this.lbl64 = new System.Windows.Forms.Label();
      this.lblBeta = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picLinkedIn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picTwitter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picFacebook.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pctDigicert.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // txtUser
      // 
      this.txtUser.Location = new System.Drawing.Point(260, 470);
      this.txtUser.Name = "txtUser";
      this.txtUser.Properties.Appearance.BackColor = System.Drawing.Color.OldLace;
      this.txtUser.Properties.Appearance.Options.UseBackColor = true;
      this.txtUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
      this.txtUser.Size = new System.Drawing.Size(100, 22);
      this.txtUser.TabIndex = 99;
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(459, 471);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.OldLace;
      this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
      this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
      this.txtPassword.Properties.Appearance.Options.UseFont = true;
      this.txtPassword.Properties.Appearance.Options.UseTextOptions = true;
      this.txtPassword.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.txtPassword.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.txtPassword.Properties.AutoHeight = false;
      this.txtPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
      this.txtPassword.Properties.PasswordChar = '·';
      this.txtPassword.Size = new System.Drawing.Size(100, 22);
      this.txtPassword.TabIndex = 0;
      this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label1.Location = new System.Drawing.Point(188, 475);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(67, 16);
      this.label1.TabIndex = 1;
      this.label1.Text = "Username";
      this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.Transparent;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label2.Location = new System.Drawing.Point(360, 475);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(98, 16);
      this.label2.TabIndex = 1;
      this.label2.Text = "Password";
      this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // btnLogin
      // 
      this.btnLogin.Location = new System.Drawing.Point(563, 470);
      this.btnLogin.Name = "btnLogin";
      this.btnLogin.Size = new System.Drawing.Size(71, 23);
      this.btnLogin.TabIndex = 2;
      this.btnLogin.Text = "Login";
      this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.btnCancel.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.btnCancel.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.btnCancel.Appearance.Options.UseBackColor = true;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(638, 498);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(58, 23);
      this.btnCancel.TabIndex = 6;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // lblCopyright
      // 
      this.lblCopyright.BackColor = System.Drawing.Color.Transparent;
      this.lblCopyright.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblCopyright.Location = new System.Drawing.Point(9, 191);
      this.lblCopyright.Name = "lblCopyright";
      this.lblCopyright.Size = new System.Drawing.Size(324, 16);
      this.lblCopyright.TabIndex = 1;
      this.lblCopyright.Text = "Copyright Northwind Aviation Systems";
      // 
      // lblMessage
      // 
      this.lblMessage.BackColor = System.Drawing.Color.Transparent;
      this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblMessage.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblMessage.Location = new System.Drawing.Point(7, 74);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new System.Drawing.Size(373, 16);
      this.lblMessage.TabIndex = 1;
      this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblJeppesen
      // 
      this.lblJeppesen.BackColor = System.Drawing.Color.Transparent;
      this.lblJeppesen.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblJeppesen.Location = new System.Drawing.Point(12, 502);
      this.lblJeppesen.Name = "lblJeppesen";
      this.lblJeppesen.Size = new System.Drawing.Size(136, 16);
      this.lblJeppesen.TabIndex = 1;
      this.lblJeppesen.Text = "NavCycle Unknown";
      this.lblJeppesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lnkNewUser
      // 
      this.lnkNewUser.AutoSize = true;
      this.lnkNewUser.BackColor = System.Drawing.Color.Transparent;
      this.lnkNewUser.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lnkNewUser.Location = new System.Drawing.Point(257, 504);
      this.lnkNewUser.Name = "lnkNewUser";
      this.lnkNewUser.Size = new System.Drawing.Size(95, 13);
      this.lnkNewUser.TabIndex = 7;
      this.lnkNewUser.TabStop = true;
      this.lnkNewUser.Text = "Activate Hardware";
      this.lnkNewUser.VisitedLinkColor = System.Drawing.Color.Blue;
      this.lnkNewUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewUser_LinkClicked);
      // 
      // lnkForgotten
      // 
      this.lnkForgotten.AutoSize = true;
      this.lnkForgotten.BackColor = System.Drawing.Color.Transparent;
      this.lnkForgotten.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lnkForgotten.Location = new System.Drawing.Point(456, 504);
      this.lnkForgotten.Name = "lnkForgotten";
      this.lnkForgotten.Size = new System.Drawing.Size(107, 13);
      this.lnkForgotten.TabIndex = 9;
      this.lnkForgotten.TabStop = true;
      this.lnkForgotten.Text = "Forgotten Password?";
      this.lnkForgotten.VisitedLinkColor = System.Drawing.Color.Blue;
      this.lnkForgotten.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkForgotten_LinkClicked);
      // 
      // lblRemote
      // 
      this.lblRemote.BackColor = System.Drawing.Color.Transparent;
      this.lblRemote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRemote.ForeColor = System.Drawing.Color.Red;
      this.lblRemote.Location = new System.Drawing.Point(9, 175);
      this.lblRemote.Name = "lblRemote";
      this.lblRemote.Size = new System.Drawing.Size(203, 16);
      this.lblRemote.TabIndex = 1;
      this.lblRemote.Text = "Standalone Mode";
      // 
      // lblDebug
      // 
      this.lblDebug.BackColor = System.Drawing.Color.Transparent;
      this.lblDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDebug.ForeColor = System.Drawing.Color.Red;
      this.lblDebug.Location = new System.Drawing.Point(508, 32);
      this.lblDebug.Name = "lblDebug";
      this.lblDebug.Size = new System.Drawing.Size(101, 16);
      this.lblDebug.TabIndex = 1;
      this.lblDebug.Text = "DEBUG MODE";
      this.lblDebug.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.lblDebug.Visible = false;
      // 
      // btnSetup
      // 
      this.btnSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnSetup.Image")));
      this.btnSetup.Location = new System.Drawing.Point(563, 498);
      this.btnSetup.Name = "btnSetup";
      this.btnSetup.Size = new System.Drawing.Size(71, 23);
      this.btnSetup.TabIndex = 5;
      this.btnSetup.Text = "Setup";
      this.btnSetup.ToolTip = "Setup your connection to the IndigoTrack dataserver...";
      this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
      // 
      // btnMore
      // 
      this.btnMore.Location = new System.Drawing.Point(638, 470);
      this.btnMore.Name = "btnMore";
      this.btnMore.Size = new System.Drawing.Size(58, 23);
      this.btnMore.TabIndex = 3;
      this.btnMore.Text = "More >>";
      this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
      // 
      // panel1
      // 
      this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.panel1.BackgroundImage = global::DordaVia.Properties.Resources.Splashscreen_A;
      this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.panel1.Controls.Add(this.picLinkedIn);
      this.panel1.Controls.Add(this.picTwitter);
      this.panel1.Controls.Add(this.picFacebook);
      this.panel1.Controls.Add(this.lblAnnouncement);
      this.panel1.Controls.Add(this.lnkTCs);
      this.panel1.Controls.Add(this.lblCopyright);
      this.panel1.Controls.Add(this.pctDigicert);
      this.panel1.Controls.Add(this.picLogo);
      this.panel1.Controls.Add(this.labelControl1);
      this.panel1.Controls.Add(this.lblServer);
      this.panel1.Controls.Add(this.lblVersion);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.lnkNewUser);
      this.panel1.Controls.Add(this.lnkForgotten);
      this.panel1.Controls.Add(this.lblRemote);
      this.panel1.Controls.Add(this.btnSetup);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.btnMore);
      this.panel1.Controls.Add(this.lbl64);
      this.panel1.Controls.Add(this.lblBeta);
      this.panel1.Controls.Add(this.lblDebug);
      this.panel1.Controls.Add(this.btnLogin);
      this.panel1.Controls.Add(this.lblMessage);
      this.panel1.Controls.Add(this.lblJeppesen);
      this.panel1.Controls.Add(this.txtUser);
      this.panel1.Controls.Add(this.txtPassword);
      this.panel1.Controls.Add(this.btnCancel);
      this.panel1.Location = new System.Drawing.Point(52, 37);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(700, 498);
      this.panel1.TabIndex = 9;
      this.panel1.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
      // 
      // picLinkedIn
      // 
      this.picLinkedIn.Cursor = System.Windows.Forms.Cursors.Hand;
      this.picLinkedIn.EditValue = global::DordaVia.Properties.Resources.linkedin;
      this.picLinkedIn.Location = new System.Drawing.Point(59, 148);
      this.picLinkedIn.Name = "picLinkedIn";
      this.picLinkedIn.Properties.AllowFocused = false;
      this.picLinkedIn.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.picLinkedIn.Properties.Appearance.Options.UseBackColor = true;
      this.picLinkedIn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.picLinkedIn.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.picLinkedIn.Size = new System.Drawing.Size(24, 24);
      this.picLinkedIn.TabIndex = 103;
      this.picLinkedIn.ToolTip = "Join our company page on LinkedIn";
      this.picLinkedIn.Click += new System.EventHandler(this.picLinkedIn_Click);
      // 
      // picTwitter
      // 
      this.picTwitter.Cursor = System.Windows.Forms.Cursors.Hand;
      this.picTwitter.EditValue = global::DordaVia.Properties.Resources.twitter;
      this.picTwitter.Location = new System.Drawing.Point(34, 148);
      this.picTwitter.Name = "picTwitter";
      this.picTwitter.Properties.AllowFocused = false;
      this.picTwitter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.picTwitter.Properties.Appearance.Options.UseBackColor = true;
      this.picTwitter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.picTwitter.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.picTwitter.Size = new System.Drawing.Size(24, 24);
      this.picTwitter.TabIndex = 103;
      this.picTwitter.ToolTip = "Get the latest Northwind Aviation Systems news via Twitter";
      this.picTwitter.Click += new System.EventHandler(this.picTwitter_Click);
      // 
      // picFacebook
      // 
      this.picFacebook.Cursor = System.Windows.Forms.Cursors.Hand;
      this.picFacebook.EditValue = global::DordaVia.Properties.Resources.facebook;
      this.picFacebook.Location = new System.Drawing.Point(10, 148);
      this.picFacebook.Name = "picFacebook";
      this.picFacebook.Properties.AllowFocused = false;
      this.picFacebook.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.picFacebook.Properties.Appearance.Options.UseBackColor = true;
      this.picFacebook.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.picFacebook.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.picFacebook.Size = new System.Drawing.Size(24, 24);
      this.picFacebook.TabIndex = 103;
      this.picFacebook.ToolTip = "Join us on Facebook!";
      this.picFacebook.Click += new System.EventHandler(this.picFacebook_Click);
      // 
      // lblAnnouncement
      // 
      this.lblAnnouncement.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.lblAnnouncement.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblAnnouncement.Appearance.ForeColor = System.Drawing.Color.Blue;
      this.lblAnnouncement.Appearance.Options.UseBackColor = true;
      this.lblAnnouncement.Appearance.Options.UseFont = true;
      this.lblAnnouncement.Appearance.Options.UseForeColor = true;
      this.lblAnnouncement.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblAnnouncement.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lblAnnouncement.Location = new System.Drawing.Point(12, 54);
      this.lblAnnouncement.Name = "lblAnnouncement";
      this.lblAnnouncement.Size = new System.Drawing.Size(167, 13);
      this.lblAnnouncement.TabIndex = 100;
      this.lblAnnouncement.Text = "Click here - NEW HARDWARE!!";
      this.lblAnnouncement.Click += new System.EventHandler(this.lblAnnouncement_Click);
      // 
      // lnkTCs
      // 
      this.lnkTCs.AutoSize = true;
      this.lnkTCs.BackColor = System.Drawing.Color.Transparent;
      this.lnkTCs.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lnkTCs.Location = new System.Drawing.Point(29, 480);
      this.lnkTCs.Name = "lnkTCs";
      this.lnkTCs.Size = new System.Drawing.Size(97, 13);
      this.lnkTCs.TabIndex = 7;
      this.lnkTCs.TabStop = true;
      this.lnkTCs.Text = "Terms && Conditions";
      this.lnkTCs.VisitedLinkColor = System.Drawing.Color.Blue;
      this.lnkTCs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTCs_LinkClicked);
      // 
      // pctDigicert
      // 
      this.pctDigicert.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pctDigicert.EditValue = global::DordaVia.Properties.Resources.digicert;
      this.pctDigicert.Location = new System.Drawing.Point(12, 371);
      this.pctDigicert.Name = "pctDigicert";
      this.pctDigicert.Properties.AllowFocused = false;
      this.pctDigicert.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pctDigicert.Properties.Appearance.Options.UseBackColor = true;
      this.pctDigicert.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pctDigicert.Properties.ReadOnly = true;
      this.pctDigicert.Properties.ShowMenu = false;
      this.pctDigicert.Size = new System.Drawing.Size(106, 83);
      this.pctDigicert.TabIndex = 102;
      this.pctDigicert.ToolTip = "256-bit encryption provided by DigiCert";
      this.pctDigicert.ToolTipTitle = "SSL Protection";
      this.pctDigicert.Click += new System.EventHandler(this.pctDigicert_Click);
      // 
      // picLogo
      // 
      this.picLogo.Location = new System.Drawing.Point(224, 21);
      this.picLogo.Name = "picLogo";
      this.picLogo.Properties.AllowFocused = false;
      this.picLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.picLogo.Properties.Appearance.Options.UseBackColor = true;
      this.picLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
      this.picLogo.Size = new System.Drawing.Size(252, 79);
      this.picLogo.TabIndex = 9;
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl1.Appearance.Options.UseBackColor = true;
      this.labelControl1.Appearance.Options.UseFont = true;
      this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.labelControl1.Location = new System.Drawing.Point(12, 467);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(127, 26);
      this.labelControl1.TabIndex = 100;
      this.labelControl1.Text = "By logging in you agree to    our";
      // 
      // lblServer
      // 
      this.lblServer.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblServer.Appearance.Options.UseFont = true;
      this.lblServer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblServer.Location = new System.Drawing.Point(12, 37);
      this.lblServer.Name = "lblServer";
      this.lblServer.Size = new System.Drawing.Size(203, 13);
      this.lblServer.TabIndex = 100;
      this.lblServer.Text = "Server";
      // 
      // lblVersion
      // 
      this.lblVersion.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblVersion.Appearance.Options.UseFont = true;
      this.lblVersion.Location = new System.Drawing.Point(12, 18);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(62, 13);
      this.lblVersion.TabIndex = 100;
      this.lblVersion.Text = "Version 1.0.0";
      // 
      // lbl64
      // 
      this.lbl64.BackColor = System.Drawing.Color.Transparent;
      this.lbl64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl64.ForeColor = System.Drawing.Color.Red;
      this.lbl64.Location = new System.Drawing.Point(508, 16);
      this.lbl64.Name = "lbl64";
      this.lbl64.Size = new System.Drawing.Size(101, 16);
      this.lbl64.TabIndex = 1;
      this.lbl64.Text = "64-BIT MODE";
      this.lbl64.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.lbl64.Visible = false;
      // 
      // lblBeta
      // 
      this.lblBeta.BackColor = System.Drawing.Color.Transparent;
      this.lblBeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBeta.ForeColor = System.Drawing.Color.Red;
      this.lblBeta.Location = new System.Drawing.Point(508, 48);
      this.lblBeta.Name = "lblBeta";
      this.lblBeta.Size = new System.Drawing.Size(101, 16);
      this.lblBeta.TabIndex = 1;
      this.lblBeta.Text = "BETA VERSION";
      this.lblBeta.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.lblBeta.Visible = false;
      // 
      // frmLogin
      // 
      this.AcceptButton = this.btnLogin;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.LightSteelBlue;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(805, 572);
      this.ControlBox = false;
      this.Controls.Add(this.panel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "frmLogin";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Tag = "201472834";
      this.TransparencyKey = System.Drawing.Color.LightSteelBlue;
      this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
      this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmLogin_MouseUp);
      this.DoubleClick += new System.EventHandler(this.frmLogin_DoubleClick);
      this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmLogin_MouseDown);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmLogin_MouseMove);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogin_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picLinkedIn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picTwitter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picFacebook.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pctDigicert.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
      this.ResumeLayout(false);

		}
		#endregion

		#region Events

		private void btnLogin_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A blank or whitespace-only username does nothing and shows no message.
				if (txtUser.Text.Trim()=="") return;
				Cursor=Cursors.WaitCursor;
				lblMessage.Text=cGeneralFunctions.ResourceString("Retrieving login details...");
				lblMessage.Refresh();
        // The loop repeats only when the user answers Yes after a non-407 exception; every other
        // path breaks out or returns.
        while (true)
				{
					try
					{
            // Any reply other than Success ends the attempt and opens the setup wizard, leaving
            // the form open for another try.
            if (ApexServices.WS.testService()!="Success")
            {
              Cursor=Cursors.Default;
              lblMessage.Text="";
							MessageBox.Show(this, cGeneralFunctions.ResourceString("IndigoTrack is unable to connect to any webservice - please contact IndigoTrack support for assistance. It is possible that certain firewall settings may prevent IndigoTrack from accessing the webservice. The application will now switch to offline mode..."), cGeneralFunctions.ResourceString("IndigoTrack Webservices Unreachable"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
              frmWizard wizard=new frmWizard();
              wizard.ShowDialog(this);
              wizard.Dispose();
              return;
            }
					  break;
					}
					catch (Exception serviceError)
					{
            // An error naming HTTP status 407 means a proxy wants credentials. Without a
            // configured proxy the wizard opens; otherwise the test is repeated exactly once, and
            // an exception on that retry reports invalid proxy settings.
            if (serviceError.Message.IndexOf("HTTP status 407:")!=-1)
            {
              if (cGeneralFunctions.ProxyObject==null)
              {
                Cursor=Cursors.Default;
                lblMessage.Text="";
                MessageBox.Show(this, cGeneralFunctions.ResourceString("It appears you are connecting to the Internet through a proxy server. Please enter the proxy information to continue."), cGeneralFunctions.ResourceString("Proxy Settings Missing"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                frmWizard proxyWizard=new frmWizard();
                proxyWizard.ShowDialog(this);
                proxyWizard.Dispose();
                return;
              }
              try
              {
                if (ApexServices.WS.testService()!="Success")
                {         
                  Cursor=Cursors.Default;
                  lblMessage.Text="";
                  MessageBox.Show(this, cGeneralFunctions.ResourceString("IndigoTrack is unable to connect to any webservice - please contact IndigoTrack support for assistance. It is possible that certain firewall settings may prevent IndigoTrack from accessing the webservice. The application will now switch to offline mode..."), cGeneralFunctions.ResourceString("IndigoTrack Webservices Unreachable"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                  frmWizard wizard=new frmWizard();
                  wizard.ShowDialog(this);
                  wizard.Dispose();
                  return;
                }
              }
              catch
              {
                Cursor=Cursors.Default;
                lblMessage.Text="";
                MessageBox.Show(this, cGeneralFunctions.ResourceString("IndigoTrack is unable to connect to the internet using the current proxy settings. Please check them before continuing."), cGeneralFunctions.ResourceString("Invalid Proxy Settings"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
              }
              // A successful proxy retry leaves the loop and continues the login.
              break;
            }
            Cursor=Cursors.Default;
            lblMessage.Text="";
				    DialogResult result=MessageBox.Show(this, cGeneralFunctions.ResourceString("IndigoTrack is unable to connect to any webservice - please contact IndigoTrack support for assistance. It is possible that certain firewall settings may prevent IndigoTrack from accessing the webservice. The application will now switch to offline mode..."), cGeneralFunctions.ResourceString("IndigoTrack Webservices Unreachable"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Stop);
					  // Yes retries the test and No leaves the form waiting. Cancel falls through
					  // to break, so the login goes on without a passing test.
					  if (result==DialogResult.Yes) continue;
            if (result==DialogResult.No)
					  {
					    Cursor=Cursors.Default;
              lblMessage.Text="";
              return;
            }
            break;
					}
				}
        // Builds the subscription from the upper-cased but untrimmed username and stores it
        // globally, even when the checks below then reject it.
        cGeneralFunctions.Subscription=new cSubscription(txtUser.Text.ToUpper());
				Cursor=Cursors.Default;
				lblMessage.Text=cGeneralFunctions.ResourceString("Checking username...");
				lblMessage.Refresh();
				// An id of zero or less means no such user: Retry keeps the form open, while
				// Cancel quits the application.
				if (cGeneralFunctions.Subscription.Id<=0)
				{
          lblMessage.Text="";
          if (MessageBox.Show(this, cGeneralFunctions.ResourceString("This is an invalid username - no such user registered with IndigoTrack."), cGeneralFunctions.ResourceString("Username Error"), MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop)==DialogResult.Retry)
					{
						Cursor=Cursors.Default;
						return;
					}
					Cursor=Cursors.Default;
					Application.Exit();
					return;
				}
				lblMessage.Text=cGeneralFunctions.ResourceString("Checking password...");
				lblMessage.Refresh();
				// Both sides are upper-cased, so the comparison ignores case, and only the entered
				// text is trimmed; Retry clears the password box.
				if (cGeneralFunctions.Subscription.Password.ToUpper()!=txtPassword.Text.ToUpper().Trim())
				{
          lblMessage.Text="";
          if (MessageBox.Show(this, cGeneralFunctions.ResourceString("You have not entered the correct password."), cGeneralFunctions.ResourceString("Password Error"), MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop)==DialogResult.Retry)
					{
						Cursor=Cursors.Default;
						txtPassword.Text="";
						return;
					}
					Cursor=Cursors.Default;
					Application.Exit();
					return;
				}
				lblMessage.Text=cGeneralFunctions.ResourceString("Checking account...");
				lblMessage.Refresh();
				// A suspended account gets a message and the form stays open, with no exit option
				// offered.
				if (cGeneralFunctions.Subscription.Suspended)
				{
          lblMessage.Text="";
          MessageBox.Show(this, cGeneralFunctions.ResourceString("Your subscription has been suspended either by your Client Administrator or the IndigoTrack Administration. Please contact them to reinstate the account."), cGeneralFunctions.ResourceString("Suspended"), MessageBoxButtons.OK, MessageBoxIcon.Stop);          
					Cursor=Cursors.Default;
					return;
				}
				// Stored trimmed but not upper-cased, unlike the value passed to cSubscription.
				Config.Username=txtUser.Text.Trim();
				// On the beta server, a subscription whose IsDordaVia is false must confirm to
				// continue; Cancel, the default button, quits the application.
				if (ApexServices.BetaServer && cGeneralFunctions.Subscription!=null && !cGeneralFunctions.Subscription.IsDordaVia)
				{
				  Cursor=Cursors.Default;
				  if (MessageBox.Show(this, "This installation is running on the IndigoTrack Test Servers and due to the nature of the environment,\r\nmay be less stable than the production version. Please contact support@northwindaviation.example if you do not\r\nwant to use the Beta version, or press OK to continue.", "Beta Test Mode", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)==DialogResult.Cancel)
				  {
				    Application.Exit();
            return;
				  }
				}
        lblMessage.Text=cGeneralFunctions.ResourceString("Login accepted...");
        lblMessage.Refresh();
				// DialogResult is set before Hide and Close so the caller of ShowDialog receives
				// OK; DoEvents lets the hide take effect before the form closes.
				DialogResult=DialogResult.OK;
				Hide();
			  Application.DoEvents();
        Close();
			}
			catch (Exception ex)
			{
				// Any exception from the login steps goes to cGeneralFunctions.ApplicationError.
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void lnkTCs_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		  try
		  {
		    // Process.Start hands the document address to the shell, which opens it with the
		    // default handler.
		    System.Diagnostics.Process.Start("www.northwindaviation.example/dl/IndigoTrack Terms and Conditions.pdf");
      }
		  catch (Exception ex)
		  {
		    cGeneralFunctions.ApplicationError(ex);
		  }
		}
		
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// After closing, Application.Exit ends the message loops instead of only returning
				// Cancel to the caller.
				Close();
				Application.Exit();
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void btnSetup_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor=Cursors.WaitCursor;
				// The login form hides while the modal wizard runs and reappears afterwards. When
				// not in direct mode, the data access layer is reset and the mode label takes its
				// text from cGeneralFunctions.DatabaseMode.
				Visible=false;
				frmWizard wizard=new frmWizard();
				Cursor=Cursors.Default;
				wizard.ShowDialog(this);
				wizard.Dispose();
				if (!Config.DirectDataMode) 
				{
					IndigoTrackDataAccess.Reset();
          lblRemote.Text=cGeneralFunctions.DatabaseMode;
				}
				else lblRemote.Text="DirectData";
				Visible=true;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void frmLogin_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				// Double-clicking the form background or panel1 (identical handlers) flips
				// Config.DebugMode and shows or hides its label.
				Config.DebugMode=!Config.DebugMode;
				lblDebug.Visible=Config.DebugMode;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

    private void lnkNewUser_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
        System.Diagnostics.Process.Start(@"www.northwindaviation.example/activate.aspx");
      }
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

	  private void lnkForgotten_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
	  {
	    try
	    {
	      System.Diagnostics.Process.Start(@"www.northwindaviation.example/forgotten.aspx");
	    }
	    catch (Exception ex)
	    {
	      cGeneralFunctions.ApplicationError(ex);
	    }
	  }

	  /// <summary>
	  /// True from a single left-button press on the form until the next release; MouseMove drags
	  /// only while it is set.
	  /// </summary>
	  private bool _moving=false;
		private void frmLogin_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Clicks==1 keeps the second press of a double-click, which toggles debug mode, from
			// starting a drag.
			if (e.Button==MouseButtons.Left && e.Clicks==1)
			{
				_moving=true;
				_offsetX=e.X;
				_offsetY=e.Y;
			}
		}

		private void frmLogin_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			_moving=false;
		}

		private void frmLogin_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (_moving==true)
			{
				// The form's top-left follows the cursor less the grab offset. A press at (100,20)
				// with the cursor later at screen (600,320) puts the form at Left 500, Top 300.
				Left=MousePosition.X - _offsetX;
				Top=MousePosition.Y - _offsetY;
			}
		}

    private void btnMore_Click(object sender, EventArgs e)
    {
      if (btnMore.Text=="More >>")
      {
        btnMore.Text="<< Less";
        // Heights are scaled like the rest of the form: at 120 DPI, 525×1.25 gives 656.25, which
        // becomes 656, and 498×1.25 gives 622.5, which Convert.ToInt32 rounds to the even value
        // 622.
        panel1.Height=Convert.ToInt32(525f*(CurrentAutoScaleDimensions.Width==120 ? 1.25f : 1f));
      }
      else
      {
        btnMore.Text="More >>";
        panel1.Height=Convert.ToInt32(498f*(CurrentAutoScaleDimensions.Width==120 ? 1.25f : 1f));
      }
    }

	  private void panel1_DoubleClick(object sender, EventArgs e)
	  {
      try
      {
        Config.DebugMode=!Config.DebugMode;
        lblDebug.Visible=Config.DebugMode;
      }
      catch (Exception ex)
      {
        cGeneralFunctions.ApplicationError(ex);
      }
	  }

	  private void txtPassword_KeyDown(object sender, KeyEventArgs e)
	  {
	    // Enter in the password box runs the login handler directly, which uses neither sender nor
	    // event arguments, so null is passed for both.
	    if (e.KeyCode==Keys.Return) btnLogin_Click(null, null);
	  }

    private void pctDigicert_Click(object sender, EventArgs e)
    {
      try
      {
        // Opens an external SSL checking page for the host in ApexServices.Website.
        System.Diagnostics.Process.Start("http://certlogik.com/ssl-checker/"+ApexServices.Website);
      }
      catch (Exception ex)
      {
        cGeneralFunctions.ApplicationError(ex);
      }
    }

    private void frmLogin_KeyDown(object sender, KeyEventArgs e)
    {
      // F1 opens a support article whose id is the form's Tag string; thanks to KeyPreview this
      // works whichever control has focus.
      if (e.KeyCode==Keys.F1 && Tag!=null) System.Diagnostics.Process.Start("http://support.northwindaviation.example/hc/en-us/articles/"+Tag.ToString());
    }

    private void lblAnnouncement_Click(object sender, EventArgs e)
    {
      try
      {
        // The announcement label opens the products page in the default browser.
        System.Diagnostics.Process.Start("http://www.northwindaviation.example/products.aspx");
      }
      catch (Exception ex)
      {
        cGeneralFunctions.ApplicationError(ex);
      }
    }


    private void picLinkedIn_Click(object sender, EventArgs e)
    {
      // The three social icons open fixed public pages in the default browser.
      System.Diagnostics.Process.Start(@"https://www.linkedin.com/company/northwind-aviation-systems");
    }

    private void picTwitter_Click(object sender, EventArgs e)
    {
      System.Diagnostics.Process.Start(@"https://twitter.com/northwindaviation");
    }

    private void picFacebook_Click(object sender, EventArgs e)
    {
      System.Diagnostics.Process.Start(@"https://www.facebook.com/northwindaviation");
    }
    #endregion


  }
}
