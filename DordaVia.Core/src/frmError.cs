/*
 * Builds and shows a modal error dialog for an exception. The constructor finds the deepest
 * IndigoException in the inner chain and searches the full exception text for known phrases. From
 * these it sets the caption, the message, which buttons are visible and whether the close
 * countdown starts. It then fills txtDetail with the exception text and machine and configuration
 * details, and the Report and Help handlers both read that text later. Show is the entry point and
 * opens the dialog unless Ignore was set. tmTicker runs every second, counts down in lblClosing
 * and starts tmExpiry, whose tick closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic.Devices;
/////////////////////////////////////////////////////////////////////////////
// Named      : frmError
// Project    : IndigoTrack.Class Library
//
// Description: Error Catcher Form
/////////////////////////////////////////////////////////////////////////////
namespace DordaVia
{
	/// <summary>
	/// Most callers go through the static Show rather than creating this form directly, because the
	/// constructor does all the classification and data collection.
	/// </summary>
	public class frmError : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.Label lblError;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button btnDetails;
		private System.Windows.Forms.TextBox txtDetail;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnSendError;
		private System.Windows.Forms.Button btnExplain;
		/// <summary>
		/// Show reads this right after construction and skips the dialog when it is true. Only the
		/// constructor sets it.
		/// </summary>
		public bool Ignore;
        /// <summary>
        /// Starts false, which matches the collapsed client height of 125 set in
        /// InitializeComponent, where txtDetail lies outside the visible area.
        /// </summary>
        private bool _detail = false;
        /// <summary>
        /// The designer sets a 30000 ms interval, and the constructor can lower it. Nothing but
        /// tmTicker_Tick enables this timer.
        /// </summary>
        private System.Windows.Forms.Timer tmExpiry;
        /// <summary>
        /// Ticks every 1000 ms once a constructor branch enables it, and drives both the countdown
        /// label and the start of tmExpiry.
        /// </summary>
        private System.Windows.Forms.Timer tmTicker;
        /// <summary>
        /// Starts with no text, and tmTicker_Tick treats empty text as its first tick.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblClosing;

		/// <summary>
		/// Both timers were created with this.components as their container, so disposing
		/// components also disposes the timers.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// The collapsed client area is 125 high and txtDetail starts at y=142, so the details are
		/// off-screen until btnDetails_Click enlarges the form. btnOK is the CancelButton with
		/// DialogResult Cancel, so Escape also dismisses the dialog.
		/// </summary>
		private void InitializeComponent() {
                        this.components = new System.ComponentModel.Container();
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmError));
                        this.lblCaption = new System.Windows.Forms.Label();
                        this.lblError = new System.Windows.Forms.Label();
                        this.btnDetails = new System.Windows.Forms.Button();
                        this.btnSendError = new System.Windows.Forms.Button();
                        this.txtDetail = new System.Windows.Forms.TextBox();
                        this.label3 = new System.Windows.Forms.Label();
                        this.btnOK = new System.Windows.Forms.Button();
                        this.pictureBox1 = new System.Windows.Forms.PictureBox();
                        this.btnExplain = new System.Windows.Forms.Button();
                        this.tmExpiry = new System.Windows.Forms.Timer(this.components);
                        this.tmTicker = new System.Windows.Forms.Timer(this.components);
                        this.lblClosing = new DevExpress.XtraEditors.LabelControl();
                        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
                        this.SuspendLayout();
                        // 
                        // lblCaption
                        // 
                        this.lblCaption.AutoSize = true;
                        this.lblCaption.BackColor = System.Drawing.Color.Transparent;
                        this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.lblCaption.Location = new System.Drawing.Point(61, 13);
                        this.lblCaption.Name = "lblCaption";
                        this.lblCaption.Size = new System.Drawing.Size(81, 13);
                        this.lblCaption.TabIndex = 0;
                        this.lblCaption.Text = "Error Caption";
                        // 
                        // lblError
                        // 
                        this.lblError.BackColor = System.Drawing.Color.Transparent;
                        this.lblError.Location = new System.Drawing.Point(61, 39);
                        this.lblError.Name = "lblError";
                        this.lblError.Size = new System.Drawing.Size(285, 77);
                        this.lblError.TabIndex = 2;
                        this.lblError.Text = "Error Description";
                        // 
                        // btnDetails
                        // 
                        this.btnDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                        this.btnDetails.Location = new System.Drawing.Point(352, 91);
                        this.btnDetails.Name = "btnDetails";
                        this.btnDetails.Size = new System.Drawing.Size(75, 23);
                        this.btnDetails.TabIndex = 1;
                        this.btnDetails.Text = "More &Details";
                        this.btnDetails.UseVisualStyleBackColor = true;
                        this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
                        // 
                        // btnSendError
                        // 
                        this.btnSendError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                        this.btnSendError.Location = new System.Drawing.Point(352, 65);
                        this.btnSendError.Name = "btnSendError";
                        this.btnSendError.Size = new System.Drawing.Size(75, 23);
                        this.btnSendError.TabIndex = 2;
                        this.btnSendError.Text = "&Report Error";
                        this.btnSendError.UseVisualStyleBackColor = true;
                        this.btnSendError.Click += new System.EventHandler(this.btnSendError_Click);
                        // 
                        // txtDetail
                        // 
                        this.txtDetail.Location = new System.Drawing.Point(6, 142);
                        this.txtDetail.Multiline = true;
                        this.txtDetail.Name = "txtDetail";
                        this.txtDetail.ReadOnly = true;
                        this.txtDetail.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                        this.txtDetail.Size = new System.Drawing.Size(420, 170);
                        this.txtDetail.TabIndex = 5;
                        this.txtDetail.TabStop = false;
                        // 
                        // label3
                        // 
                        this.label3.AutoSize = true;
                        this.label3.Location = new System.Drawing.Point(3, 126);
                        this.label3.Name = "label3";
                        this.label3.Size = new System.Drawing.Size(65, 13);
                        this.label3.TabIndex = 6;
                        this.label3.Text = "Error details:";
                        // 
                        // btnOK
                        // 
                        this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                        this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        this.btnOK.Location = new System.Drawing.Point(352, 13);
                        this.btnOK.Name = "btnOK";
                        this.btnOK.Size = new System.Drawing.Size(75, 23);
                        this.btnOK.TabIndex = 0;
                        this.btnOK.Text = "&OK";
                        this.btnOK.UseVisualStyleBackColor = true;
                        // 
                        // pictureBox1
                        // 
                        this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
                        this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
                        this.pictureBox1.Image = global::DordaVia.Properties.Resources.Error;
                        this.pictureBox1.Location = new System.Drawing.Point(12, 13);
                        this.pictureBox1.Name = "pictureBox1";
                        this.pictureBox1.Size = new System.Drawing.Size(43, 42);
                        this.pictureBox1.TabIndex = 1;
                        this.pictureBox1.TabStop = false;
                        // 
                        // btnExplain
                        // 
                        this.btnExplain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                        this.btnExplain.Location = new System.Drawing.Point(352, 39);
                        this.btnExplain.Name = "btnExplain";
                        this.btnExplain.Size = new System.Drawing.Size(75, 23);
                        this.btnExplain.TabIndex = 2;
                        this.btnExplain.Text = "&Help";
                        this.btnExplain.UseVisualStyleBackColor = true;
                        this.btnExplain.Click += new System.EventHandler(this.btnExplain_Click);
                        // 
                        // tmExpiry
                        // 
                        this.tmExpiry.Interval = 30000;
                        this.tmExpiry.Tick += new System.EventHandler(this.tmExpiry_Tick);
                        // 
                        // tmTicker
                        // 
                        this.tmTicker.Interval = 1000;
                        this.tmTicker.Tick += new System.EventHandler(this.tmTicker_Tick);
                        // 
                        // lblClosing
                        // 
                        this.lblClosing.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        this.lblClosing.Appearance.ForeColor = System.Drawing.Color.Blue;
                        this.lblClosing.Appearance.Options.UseFont = true;
                        this.lblClosing.Appearance.Options.UseForeColor = true;
                        this.lblClosing.Location = new System.Drawing.Point(12, 65);
                        this.lblClosing.Name = "lblClosing";
                        this.lblClosing.Size = new System.Drawing.Size(0, 13);
                        this.lblClosing.TabIndex = 7;
                        // 
                        // frmError
                        // 
                        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                        this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
                        this.CancelButton = this.btnOK;
                        this.ClientSize = new System.Drawing.Size(434, 125);
                        this.Controls.Add(this.lblClosing);
                        this.Controls.Add(this.txtDetail);
                        this.Controls.Add(this.btnExplain);
                        this.Controls.Add(this.btnSendError);
                        this.Controls.Add(this.label3);
                        this.Controls.Add(this.btnOK);
                        this.Controls.Add(this.btnDetails);
                        this.Controls.Add(this.lblError);
                        this.Controls.Add(this.pictureBox1);
                        this.Controls.Add(this.lblCaption);
                        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                        this.MaximizeBox = false;
                        this.MinimizeBox = false;
                        this.MinimumSize = new System.Drawing.Size(440, 150);
                        this.Name = "frmError";
                        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        this.Text = "Error";
                        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                        this.ResumeLayout(false);
                        this.PerformLayout();
                    
		}
		#endregion
		/// <summary>
		/// Picks caption and text by matching substrings of the full exception text, so renaming
		/// those messages elsewhere silently changes which branch is taken. Only the ex passed in
		/// is ever classified. An IndigoException found in the inner chain only chooses between the
		/// two branch sets.
		/// </summary>
		public frmError(Exception ex) {
			InitializeComponent();
            // This runs after InitializeComponent, so it replaces the designer's Font scaling for
            // this form instance.
            this.AutoScaleMode = AutoScaleMode.Dpi;
			// new_ex only walks the chain. Every later text test and the detail buffer still use
			// the outer ex.
			Exception new_ex = ex;
			IndigoException indexEx = null;
			// Walks the whole inner chain and keeps the deepest IndigoException. The outer
			// exception itself is never tested, so an IndigoException with no inner exception
			// takes the else branch.
			while(new_ex.InnerException != null) {
				new_ex = new_ex.InnerException;
				if(new_ex is IndigoException) {
					indexEx = new_ex as IndigoException;
				}
			}
			if(indexEx != null) { 
				// Exception.ToString() includes the type, message and stack trace of every inner
				// exception, so a phrase raised deep in the chain still matches here.
				if (ex.ToString().IndexOf("A web call has failed") > -1 || ex.ToString().IndexOf("A web call has timed out") > -1 || ex.ToString().IndexOf("General network error") > -1) {
					lblCaption.Text = cGeneralFunctions.ResourceString("No Internet Connection");
					lblError.Text = cGeneralFunctions.ResourceString("No Internet connection is currently available. IndigoTrack will try to reestablish the connection and retry.");
					btnDetails.Visible = false;
                    // The expiry interval is unchanged in this branch, so the countdown starts at
                    // "30 sec". Unlike the matching non-IndigoException branch, the Report Error
                    // button stays visible.
                    tmTicker.Enabled = true;
				} else if(ex.ToString().IndexOf("Data Access Exception") > -1) {
					lblCaption.Text = cGeneralFunctions.ResourceString("Database Error"); 
					lblError.Text = cGeneralFunctions.ResourceString("There appears to be a delay in accessing the local database. IndigoTrack will try to reestablish the connection and retry."); 
					// In this branch the details button stays visible, while the
					// non-IndigoException database branch hides it.
					tmTicker.Enabled = true;
				} else { 
					lblCaption.Text = cGeneralFunctions.ResourceString("DataServer Connection Error"); 
					lblError.Text = cGeneralFunctions.ResourceString("There was an error connecting with the IndigoTrack Dataserver. Any changes you may have been making, may not have been saved. The data connection will now be re-established - please retry."); 
					// Only this branch copies Ignore, so Show skips the dialog only for an
					// IndigoException that is not a network or database error.
					Ignore = indexEx.Ignore; 
				}
			} else {
				// is this a web timeout?
				if (ex.ToString().IndexOf("timed out") > -1 || ex.ToString().IndexOf("A web call has failed") > -1 || ex.ToString().IndexOf("There is an error in XML document") > -1 || ex.ToString().IndexOf("General network error") > -1 || ex.ToString().IndexOf("'text/html'") > -1) {
					// The tests run in order, so text containing both "General network error" and
					// "Data Access Exception" takes this connection branch, not the database one.
					lblCaption.Text = cGeneralFunctions.ResourceString("No Internet Connection");
					lblError.Text = cGeneralFunctions.ResourceString("No Internet connection is currently available. IndigoTrack will try to reestablish the connection and retry.");
					btnDetails.Visible = false;
					btnSendError.Visible = false;
					// A "timed out" message closes after about a second. Other connection failures
					// close after 15 seconds instead of the designer's 30.
					tmExpiry.Interval = ex.ToString().IndexOf("timed out") > -1 ? 1000 : 15000;
					tmTicker.Enabled = true;
					// The details button is hidden here, so the full exception text is also placed
					// in the countdown label's tooltip.
					lblClosing.ToolTipTitle = "Error Reported";
					lblClosing.ToolTip = ex.ToString();
				} else if(ex.ToString().IndexOf("Data Access Exception") > -1) {
					lblCaption.Text = cGeneralFunctions.ResourceString("Database Error"); 
					lblError.Text = cGeneralFunctions.ResourceString("There appears to be a delay in accessing the local database. IndigoTrack will try to reestablish the connection and retry."); 
					btnDetails.Visible = false;
					tmTicker.Enabled = true;
				} else if(ex.GetType() == typeof(OutOfMemoryException)) {
					lblCaption.Text = cGeneralFunctions.ResourceString("Out Of System Memory");
					lblError.Text = cGeneralFunctions.ResourceString("IndigoTrack has encountered an Out Of Memory exception! Please check your system specifications and performance, and restart IndigoTrack. If this problem persists, please contact support@vendor.example for assistance.");
					btnDetails.Visible = false;
					btnSendError.Visible = false;
					// Only OK remains, and no timer is enabled, so this dialog stays open until
					// the user dismisses it.
					btnExplain.Visible = false;
				} else { 
					lblCaption.Text = cGeneralFunctions.ResourceString("Unknown Error");
					// The raw exception text is appended here, so the user sees the stack trace
					// even with the detail panel collapsed.
					lblError.Text = cGeneralFunctions.ResourceString("An error has been detected during IndigoTrack's operation - if following the steps suggested by clicking the [Help] button do not resolve this problem, please restart IndigoTrack. If the problem still persists, please report the error to IndigoTrack Support using the [Report Error] button, or contact us for assistance.") + "\r\n\r\n" + ex.ToString();
				}
			}
			// Place the exception into the detail buffer
			txtDetail.Text = "EXCEPTION: " + ex.ToString() + "\r\n\r\n";
			// Each diagnostic line has its own try, so one failing lookup writes "Unknown" and the
			// rest are still collected for the report.
			txtDetail.Text += "Logon: ";
			try {
                // When Subscription is null, reading Name throws, and the catch writes "Unknown"
                // instead.
                txtDetail.Text += cGeneralFunctions.Subscription.Name + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
			txtDetail.Text += "\r\nSoftware Version: ";
			try {
				txtDetail.Text += cGeneralFunctions.Version + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
			txtDetail.Text += "\r\nBuild Date: ";
			try {
				// The build date is taken as the last write time of the running executable file,
				// in local time.
				FileInfo fi = new FileInfo(System.Windows.Forms.Application.ExecutablePath);
				txtDetail.Text += fi.LastWriteTime.ToString() + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
			txtDetail.Text += "Computer: ";
			try {
				txtDetail.Text += System.Environment.MachineName + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
			txtDetail.Text += "IP Address: ";
            IPHostEntry heserver;
            string _ipAddress;
			try {
                _ipAddress = "?";
				// Keeps the last IPv4 address in the host list. It stays "?" when the host has
				// only IPv6 addresses.
				heserver = Dns.GetHostEntry(Dns.GetHostName()); 
				foreach(IPAddress ipadr in heserver.AddressList) {
					// Compares the enum's name as text. "InterNetwork" is the IPv4 family, and
					// IPv6 addresses report a different name.
					if(ipadr.AddressFamily.ToString() == "InterNetwork") { 
						_ipAddress = ipadr.ToString();
					}
				}
				txtDetail.Text += _ipAddress + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
			txtDetail.Text += "User: ";
			try {
				txtDetail.Text += System.Environment.UserDomainName + @"\" + System.Environment.UserName + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
			txtDetail.Text += "OS System: ";
			try {
				txtDetail.Text += System.Environment.OSVersion.ToString() + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
            // Add some configuration environment variables
            txtDetail.Text += "\r\nDatabase Mode: ";
			try {
				txtDetail.Text += Config.DatabaseMode.ToString() + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
            txtDetail.Text += "\r\nDirectData Mode: ";
			try {
                txtDetail.Text += Config.DirectDataMode.ToString() + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
            txtDetail.Text += "Webservice: ";
			try {
				txtDetail.Text += ApexServices.URL + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
            // Add some interesting runtime environment things
            ComputerInfo ci = new ComputerInfo();
            txtDetail.Text += "Memory:\r\n";
			try {
				// These four values share one try, so if a later read fails, the lines already
				// written stay and "Unknown" follows them. The values are byte counts.
				txtDetail.Text += "TPM " + ci.TotalPhysicalMemory + "\r\n";
				txtDetail.Text += "TVM " + ci.TotalVirtualMemory + "\r\n";
				txtDetail.Text += "APM " + ci.AvailablePhysicalMemory + "\r\n";
				txtDetail.Text += "AVM " + ci.AvailableVirtualMemory + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
			// Add some interesting runtime environment things
			txtDetail.Text += "Culture:\r\n";
			try {
				// As with memory, the four culture lines share one try, so a failure leaves a
				// partial block followed by "Unknown".
				txtDetail.Text += "Name: " + cGeneralFunctions.LocalRegionalSettings.Name + "\r\n";
				txtDetail.Text += "Date Format: " + cGeneralFunctions.LocalRegionalSettings.DateTimeFormat.FullDateTimePattern + "\r\n";
				txtDetail.Text += "Decimal: " + cGeneralFunctions.LocalRegionalSettings.NumberFormat.NumberDecimalSeparator + "\r\n";
				txtDetail.Text += "Group: " + cGeneralFunctions.LocalRegionalSettings.NumberFormat.NumberGroupSeparator + "\r\n";
			} catch {
				txtDetail.Text += "Unknown\r\n";
			}
		}
		// DISPLAY THE ERROR FORM 
        public static void Show(Exception ex)
        {
            // Any failure while building or showing the dialog is swallowed, so an error in error
            // handling cannot raise a second dialog loop.
            try
            {
                // The constructor does all its work here, including the DNS lookup, even when
                // Ignore then suppresses the dialog.
                frmError frm = new frmError(ex);
                if (!frm.Ignore)
                {
                    // Blocks the caller until OK, Escape or tmExpiry closes the form. No owner
                    // window is passed.
                    frm.ShowDialog();
                }
            }
            catch {}
        }
		private void btnDetails_Click(object sender, System.EventArgs e) {
			try {
				// The flag is flipped before the height is chosen, so the first click expands the
				// form.
				_detail = !_detail;
				if (_detail) {
					// The heights 345 and 150 toggle between showing and hiding txtDetail, which
					// sits below y=142. 150 also matches the form's MinimumSize.
					this.Height = 345;
					btnDetails.Text = "Less &Detail";
				} else {
					this.Height = 150;
					btnDetails.Text = "More &Detail";
				}
			} catch {}
		}
		private void btnSendError_Click(object sender, System.EventArgs e) {
			string email;
			try {
				// The report call below runs synchronously on the UI thread, so a wait cursor
				// shows until the finally block restores it.
				this.Cursor = Cursors.WaitCursor;
				string subscriptionName;
				try {
					// A null Subscription means the report comes from the data service account,
					// not a logged-on user.
					subscriptionName = cGeneralFunctions.Subscription == null ? "Data Service Account: " + Config.ServiceAccount : cGeneralFunctions.Subscription.Name;
				} catch {
					subscriptionName = "Unknown";
				}
				try { 
					// An empty address or a missing subscription is sent as "?".
					email = cGeneralFunctions.Subscription.Email == "" ? "?" : cGeneralFunctions.Subscription.Email;
				} catch { 
					email = "?";
				}
				// Sends the whole detail text exactly as it was collected in the constructor.
				ApexServices.WS.reportError(subscriptionName, email, txtDetail.Text);
				// The thank-you message appears only if reportError returned without throwing.
				MessageBox.Show(cGeneralFunctions.ResourceString("Thank you for reporting this error. It has been logged in the IndigoTrack support system and will be addressed shortly."), cGeneralFunctions.ResourceString("Error Reported"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			} catch (Exception ex) {
				// A failed report goes back through the general error handler and may open another
				// instance of this form.
				cGeneralFunctions.ApplicationError(ex);
			} finally {
				// Runs on both success and failure, so the cursor never stays in the wait state.
				this.Cursor = Cursors.Default;
			}
		}
		private void btnExplain_Click(object sender, System.EventArgs e) {
		
			// This is kept only when none of the phrase tests below match.
			string reason = "There is no known reason for this error - please report it to IndigoTrack support for further investigation and assistance.";
			// Tests use "> 0" rather than "> -1". This works because the text always begins with
			// "EXCEPTION: ", so no match can sit at position 0.
			if (txtDetail.Text.IndexOf("The remote name could not be resolved") > 0 || txtDetail.Text.IndexOf("(404) Not Found.") > 0 || txtDetail.Text.IndexOf("General network error") > 0) {
				reason = "There is a Internet connection problem - the system is unable to connect to the IndigoTrack Data Servers. Please check your Internet connection or firewall settings - contact your Network Administrator for assistance.";
			}
			if (txtDetail.Text.IndexOf("Server is in single user mode.") > 0 || txtDetail.Text.IndexOf("Login 'IndigoTrack' is already mapped to user") > 0) {
				reason = "It appears that the IndigoTrack database has become corrupted. Use the SQL Server Wizard under the Help menu to rebuild the database.";
			}
			// The checks run in order and later matches overwrite earlier ones. The last matching
			// rule wins, for example a timeout beats a missing column.
			if (txtDetail.Text.IndexOf("Invalid column name") > 0 || txtDetail.Text.IndexOf("Invalid object name") > 0 || txtDetail.Text.IndexOf("Could not find stored procedure") > 0) {
				reason = "The database structure in the local database appears to be out of sync. This should be corrected automatically by the IndigoTrack Data Service - if the problem persists, please report this error or contact IndigoTrack Support.";
			}
			if (txtDetail.Text.IndexOf("Win32 handle passed to Cursor is not valid or is the wrong type") > 0) {
				reason = "This computer has run out of resources - please close some mapping windows or applications.";
			}
			if (txtDetail.Text.IndexOf("Timeout expired") > 0) {
				reason = "The Internet connection has timed out, suggesting that there is too much traffic on the network. Please contact your Network Administrator for assistance.";
			}
			if (txtDetail.Text.IndexOf("The remote name could not be resolved") > 0)  {
				reason = "There is a Internet connection problem - the system is unable to connect to the IndigoTrack Data Servers. Please check your Internet connection or firewall settings - contact your Network Administrator for assistance.";
			}
			if (txtDetail.Text.IndexOf("Object reference not set to an instance of an object.") > 0) {
				reason = "The IndigoTrack software has detected some unexpected behaviour - please report this issue to IndigoTrack support.";
			}
			if (txtDetail.Text.IndexOf("SQL Server does not exist or access denied.") > 0) {
				reason = "IndigoTrack cannot find the SQL Server installation. Please run the SQL Server Wizard from the Help menu.";
			}
			if ((txtDetail.Text.IndexOf("Access is denied") > 0) && (txtDetail.Text.IndexOf("OnStartPrint") > 0)) {
				reason = "IndigoTrack cannot access the printer - please make sure your user has rights to print on this printer.";
			}
			// The upgrade hint is appended to whatever reason was chosen, not put in its place.
			if (cGeneralFunctions.Subscription != null && cGeneralFunctions.CheckVersion(cGeneralFunctions.Subscription.Version) != cGeneralFunctions.VERSIONSTATUS.Current) {
				reason += "\r\n\r\nThere is a later version of IndigoTrack available. Upgrading to this version may correct this issue - use the [Check For Updates] option under the Help menu.";
			}

			// Passing this as owner keeps the message box modal over the error dialog.
			MessageBox.Show(this, reason, "Explain this to me?", MessageBoxButtons.OK, MessageBoxIcon.Question);

		}

        /// <summary>
        /// Fires only after tmTicker has switched it on, so the form never auto-closes unless a
        /// connection or database branch enabled the ticker.
        /// </summary>
        private void tmExpiry_Tick(object sender, EventArgs e)
        {
            // Closing the modal form ends the ShowDialog call in Show.
            Close();
        }

        /// <summary>
        /// Starts tmExpiry on the first tick, so the real close comes about one second after the
        /// countdown appears.
        /// </summary>
        private void tmTicker_Tick(object sender, EventArgs e)
        {
            // The guard enables the close timer once, on the first tick only.
            if (!tmExpiry.Enabled)
            {
                tmExpiry.Enabled = true;
            }
            // The starting count comes from the expiry interval, for example 15000 ms gives "15
            // sec", then it drops one per tick.
            int cnt = tmExpiry.Interval / 1000;
            if (lblClosing.Text == "")
            {
                lblClosing.Text = cnt.ToString() + " sec";
            }
            else
            {
                // Reads the number back from the label text, so the label must keep the form "<n>
                // sec".
                cnt = Convert.ToInt32(lblClosing.Text.Substring(0, lblClosing.Text.IndexOf(" "))) - 1;
                // Stops at "0 sec" in case the ticker outlives the expected count before the close
                // timer fires.
                if (cnt >= 0)
                {
                    lblClosing.Text = cnt.ToString() + " sec";
                }
                else
                {
                    lblClosing.Text = "0 sec";
                }
            }
        }
    }

}
