/*
 * Builds a landscape A4 report of license purchases for a time window, then emails it as a PDF,
 * shows a preview or prints it. A caller creates the report with an ad-hoc flag and a connection
 * string, then calls GenerateReport with a cReport. GenerateReport stores that cReport and calls
 * GenerateData. GenerateData works out the window, loads the rows and binds them to the table
 * cells. While the report prints, three BeforePrint handlers share one running total: the currency
 * group header clears it, each detail row adds to it, and the group footer prints it.
 */
namespace DordaVia		
{
	#region Using Directives
		using System;
		using System.IO;
		using System.Data.SqlClient;
		using System.ComponentModel;
		using System.Drawing;
		using System.Drawing.Printing;
		using System.Security.Principal;
		using System.Windows.Forms;

		using DevExpress.XtraReports.UI;
		using DevExpress.XtraEditors;
		using DevExpress.XtraEditors.Repository;
		using DevExpress.XtraGrid.Views.Grid;
		using Microsoft.VisualBasic;
		using ICSharpCode.SharpZipLib.Zip;
		using MailBee.SmtpMail;
		using MailBee.Mime;
		using MailBee.ImapMail;
		using MailBee.POP3Mail;		

		#endregion
	#region License Purchase Summary Report	
		
	public class rLicensePurchaseSummary : DevExpress.XtraReports.UI.XtraReport
		
		 {
			#region  Base Code
			
			private DevExpress.XtraReports.UI.DetailBand Detail;
			private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
			private DevExpress.XtraReports.UI.XRLabel xrLabel1;
			private DevExpress.XtraReports.UI.XRLabel lblDate;
			private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
			private DevExpress.XtraReports.UI.XRTable xrTable1;
			private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
			private DevExpress.XtraReports.UI.XRTable tDetails;
			private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
			private DevExpress.XtraReports.UI.XRTableCell tcClient;
			private DevExpress.XtraReports.UI.XRTableCell tcValue;
			private DevExpress.XtraReports.UI.XRLabel lblDates;
			private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
			private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
			private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
			private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
			/// <summary>
			/// Required designer variable.
			/// </summary>
			private System.ComponentModel.Container components = null;
			/// <summary>
			/// Row source loaded by GenerateData; it becomes the report's DataSource and the target
			/// of every cell binding.
			/// </summary>
			private cLicensePurchaseSummaries _purchases;	
			private DevExpress.XtraReports.UI.XRTableCell tcTransaction;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
			private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
			private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
			private DevExpress.XtraReports.UI.XRLabel xrLabel7;
			private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
			private DevExpress.XtraReports.UI.XRTable xrTable3;
			private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
			private DevExpress.XtraReports.UI.XRTableCell smValue;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
			private DevExpress.XtraReports.UI.XRTableCell tcPurchased;
			private DevExpress.XtraReports.UI.XRTableCell tcStart;
			private DevExpress.XtraReports.UI.XRLabel xrLabel4;
			/// <summary>
			/// An empty string turns off both the Preferences setup and the email branch.
			/// </summary>
			private string _sqlConnString = null;
			/// <summary>
			/// When true, GenerateData skips the schedule-based window and uses the cReport's
			/// explicit start and end dates.
			/// </summary>
			private bool _adHoc=false;
			private DevExpress.XtraReports.UI.XRTableCell tcPaymentReference;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
			private DevExpress.XtraReports.UI.XRLabel lblCurrency;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
			private DevExpress.XtraReports.UI.XRTableCell tcInvoiceNumber;
			private DevExpress.XtraReports.UI.XRTableCell tcNotes;
			private DevExpress.XtraReports.UI.XRTableCell tcRegistration;
			private DevExpress.XtraReports.UI.XRTableCell tcExpiry;
			private DevExpress.XtraReports.UI.XRTableCell tcPeriod;
			private DevExpress.XtraReports.UI.XRTableCell tcLicense;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
			private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
			private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
			private DevExpress.XtraReports.UI.XRLabel lblReportGroup;
			/// <summary>
			/// Set only through PurchaseSummary; GenerateData reads it, so it must be assigned
			/// before that runs.
			/// </summary>
			private cReport _report;
			
			public rLicensePurchaseSummary(bool pAdHoc, string pSQLConnString)
			{
				
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				// Both values are only read later, by GenerateData and GenerateReport.
				_adHoc = pAdHoc;
				_sqlConnString = pSQLConnString;
			
			}
		
			/// <summary> 
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}
			

			#region Component Designer generated code
			/// <summary>
			/// Required method for Designer support - do not modify 
			/// the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
				System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rLicensePurchaseSummary));
				this.Detail = new DevExpress.XtraReports.UI.DetailBand();
				this.tDetails = new DevExpress.XtraReports.UI.XRTable();
				this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
				this.tcClient = new DevExpress.XtraReports.UI.XRTableCell();
				this.tcRegistration = new DevExpress.XtraReports.UI.XRTableCell();
				this.tcPurchased = new DevExpress.XtraReports.UI.XRTableCell();
				this.tcStart = new DevExpress.XtraReports.UI.XRTableCell();
				this.tcExpiry = new DevExpress.XtraReports.UI.XRTableCell();
				this.tcPeriod = new DevExpress.XtraReports.UI.XRTableCell();
				this.tcLicense = new DevExpress.XtraReports.UI.XRTableCell();
				this.tcValue = new DevExpress.XtraReports.UI.XRTableCell();
				this.tcTransaction = new DevExpress.XtraReports.UI.XRTableCell();
				this.tcPaymentReference = new DevExpress.XtraReports.UI.XRTableCell();
				this.tcInvoiceNumber = new DevExpress.XtraReports.UI.XRTableCell();
				this.tcNotes = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
				this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
				this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
				this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
				this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
				this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
				this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
				this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
				this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
				this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
				this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
				this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
				this.lblDates = new DevExpress.XtraReports.UI.XRLabel();
				this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
				this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
				this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
				this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
				this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
				this.smValue = new DevExpress.XtraReports.UI.XRTableCell();
				this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
				this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
				this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
				this.lblCurrency = new DevExpress.XtraReports.UI.XRLabel();
				this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
				this.lblReportGroup = new DevExpress.XtraReports.UI.XRLabel();				
				((System.ComponentModel.ISupportInitialize)(this.tDetails)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
				// 
				// Detail
				// 
				this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.tDetails});
				this.Detail.Height = 20;
				this.Detail.Name = "Detail";
				this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);	
				// 
				// tDetails
				// 				
				this.tDetails.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
				this.tDetails.Font = new System.Drawing.Font("Verdana", 9F);				
				this.tDetails.Location = new System.Drawing.Point(8, 0);
				this.tDetails.Name = "tDetails";
				this.tDetails.ParentStyleUsing.UseBackColor = false;
				this.tDetails.ParentStyleUsing.UseBorders = false;
				this.tDetails.ParentStyleUsing.UseFont = false;
				this.tDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow2});
				this.tDetails.Size = new System.Drawing.Size(1042, 20);
				this.tDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;				
				// 
				// xrTableRow2
				// 				
				this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.tcClient,
				this.tcRegistration,this.tcPurchased,this.tcStart,this.tcExpiry,this.tcPeriod,this.tcLicense,this.tcValue,this.tcTransaction,this.tcPaymentReference,this.tcInvoiceNumber,this.tcNotes});
				this.xrTableRow2.Name = "xrTableRow2";
				this.xrTableRow2.Size = new System.Drawing.Size(1042, 20);				
				// 
				// tcClient
				// 
				this.tcClient.BackColor = Color.WhiteSmoke;
				this.tcClient.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcClient.Location = new System.Drawing.Point(0, 0);
				this.tcClient.Name = "tcClient";
				this.tcClient.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcClient.ParentStyleUsing.UseBackColor = false;
				this.tcClient.ParentStyleUsing.UseFont = false;
				this.tcClient.Size = new System.Drawing.Size(142, 20);
				this.tcClient.Text = "ACME";
				this.tcClient.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;							
				// 
				// tcRegistration
				// 
				this.tcRegistration.BackColor = Color.WhiteSmoke;
				this.tcRegistration.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcRegistration.Location = new System.Drawing.Point(142, 0);
				this.tcRegistration.Name = "tcRegistration";
				this.tcRegistration.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcRegistration.ParentStyleUsing.UseBackColor = false;
				this.tcRegistration.ParentStyleUsing.UseFont = false;
				this.tcRegistration.Size = new System.Drawing.Size(64, 20);
				this.tcRegistration.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;				
				//
				// tcPurchased
				//					
				this.tcPurchased.BackColor = Color.WhiteSmoke;
				this.tcPurchased.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcPurchased.Location = new System.Drawing.Point(206, 0);
				this.tcPurchased.Name = "tcPurchased";
				this.tcPurchased.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcPurchased.ParentStyleUsing.UseBackColor = false;
				this.tcPurchased.ParentStyleUsing.UseFont = false;
				this.tcPurchased.Size = new System.Drawing.Size(75, 20);
				this.tcPurchased.Text = "dd/MM/yyyy";
				this.tcPurchased.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;				
				//
				// tcStart
				//					
				this.tcStart.BackColor = Color.WhiteSmoke;
				this.tcStart.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcStart.Location = new System.Drawing.Point(281, 0);
				this.tcStart.Name = "tcStart";
				this.tcStart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcStart.ParentStyleUsing.UseBackColor = false;
				this.tcStart.ParentStyleUsing.UseFont = false;
				this.tcStart.Size = new System.Drawing.Size(69, 20);
				this.tcStart.Text = "dd/MM/yyyy";
				this.tcStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;	
				//
				// tcExpiry
				//					
				this.tcExpiry.BackColor = Color.WhiteSmoke;
				this.tcExpiry.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcExpiry.Location = new System.Drawing.Point(350, 0);
				this.tcExpiry.Name = "tcExpiry";
				this.tcExpiry.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcExpiry.ParentStyleUsing.UseBackColor = false;
				this.tcExpiry.ParentStyleUsing.UseFont = false;
				this.tcExpiry.Size = new System.Drawing.Size(75, 20);
				this.tcExpiry.Text = "dd/MM/yyyy";
				this.tcExpiry.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;		
				//
				// tcPeriod
				//					
				this.tcPeriod.BackColor = Color.WhiteSmoke;
				this.tcPeriod.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcPeriod.Location = new System.Drawing.Point(425, 0);
				this.tcPeriod.Name = "tcPeriod";
				this.tcPeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcPeriod.ParentStyleUsing.UseBackColor = false;
				this.tcPeriod.ParentStyleUsing.UseFont = false;
				this.tcPeriod.Size = new System.Drawing.Size(75, 20);
				this.tcPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;	
				//
				// tcLicense
				//					
				this.tcLicense.BackColor = Color.WhiteSmoke;
				this.tcLicense.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcLicense.Location = new System.Drawing.Point(500, 0);
				this.tcLicense.Name = "tcLicense";
				this.tcLicense.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcLicense.ParentStyleUsing.UseBackColor = false;
				this.tcLicense.ParentStyleUsing.UseFont = false;
				this.tcLicense.Size = new System.Drawing.Size(75, 20);
				this.tcLicense.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;	
				//
				// tcValue
				//					
				this.tcValue.BackColor = Color.WhiteSmoke;
				this.tcValue.CanGrow = false;
				this.tcValue.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcValue.Location = new System.Drawing.Point(575, 0);
				this.tcValue.Multiline = true;
				this.tcValue.Name = "tcValue";
				this.tcValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcValue.ParentStyleUsing.UseBackColor = false;
				this.tcValue.ParentStyleUsing.UseFont = false;
				this.tcValue.Size = new System.Drawing.Size(50, 20);
				this.tcValue.Text = "0";
				this.tcValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;    

				// 
				// tcTransaction
				// 
				this.tcTransaction.BackColor = Color.WhiteSmoke;
				this.tcTransaction.CanGrow = false;
				this.tcTransaction.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcTransaction.Location = new System.Drawing.Point(625, 0);
				this.tcTransaction.Name = "tcTransaction";
				this.tcTransaction.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcTransaction.ParentStyleUsing.UseBackColor = false;
				this.tcTransaction.ParentStyleUsing.UseFont = false;
				this.tcTransaction.Size = new System.Drawing.Size(92, 20);
				this.tcTransaction.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;	
				//
				// tcPaymentReference
				//					
				this.tcPaymentReference.BackColor = Color.WhiteSmoke;
				this.tcPaymentReference.CanGrow = false;
				this.tcPaymentReference.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcPaymentReference.Location = new System.Drawing.Point(717, 0);
				this.tcPaymentReference.Name = "tcPaymentReference";
				this.tcPaymentReference.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcPaymentReference.ParentStyleUsing.UseBackColor = false;
				this.tcPaymentReference.ParentStyleUsing.UseFont = false;
				this.tcPaymentReference.Size = new System.Drawing.Size(125, 20);
				this.tcPaymentReference.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;	
				//
				// tcInvoiceNumber
				//					
				this.tcInvoiceNumber.BackColor = Color.WhiteSmoke;
				this.tcInvoiceNumber.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcInvoiceNumber.Location = new System.Drawing.Point(842, 0);
				this.tcInvoiceNumber.Name = "tcInvoiceNumber";
				this.tcInvoiceNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcInvoiceNumber.ParentStyleUsing.UseBackColor = false;
				this.tcInvoiceNumber.ParentStyleUsing.UseFont = false;
				this.tcInvoiceNumber.Size = new System.Drawing.Size(50, 20);
				this.tcInvoiceNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;	
				//
				// tcNotes
				//					
				this.tcNotes.BackColor = Color.WhiteSmoke;
				this.tcNotes.Font = new System.Drawing.Font("Arial", 8.25F);
				this.tcNotes.Location = new System.Drawing.Point(892, 0);
				this.tcNotes.Name = "tcNotes";
				this.tcNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.tcNotes.ParentStyleUsing.UseBackColor = false;
				this.tcNotes.ParentStyleUsing.UseFont = false;
				this.tcNotes.Size = new System.Drawing.Size(150, 20);
				this.tcNotes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;				
				// 
				// xrTable1
				// 
				this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
				this.xrTable1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);				
				this.xrTable1.Location = new System.Drawing.Point(8, 33);
				this.xrTable1.Name = "xrTable1";
				this.xrTable1.ParentStyleUsing.UseBackColor = false;
				this.xrTable1.ParentStyleUsing.UseBorders = false;
				this.xrTable1.ParentStyleUsing.UseFont = false;
				this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow1});
				this.xrTable1.Size = new System.Drawing.Size(1042, 20);
				this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;				
				// 
				// xrTableRow1
				// 
				this.xrTableRow1.BackColor = System.Drawing.Color.WhiteSmoke;
				this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell1,
				this.xrTableCell8,this.xrTableCell4,this.xrTableCell6,this.xrTableCell10,this.xrTableCell12,this.xrTableCell13,
				this.xrTableCell2,this.xrTableCell11,this.xrTableCell7,this.xrTableCell3,this.xrTableCell5});				
				this.xrTableRow1.Font = new System.Drawing.Font("Arial", 8.25F);				
				this.xrTableRow1.Name = "xrTableRow1";
				this.xrTableRow1.ParentStyleUsing.UseBackColor = false;
				this.xrTableRow1.ParentStyleUsing.UseFont = false;
				this.xrTableRow1.Size = new System.Drawing.Size(1042, 20);				
				// 
				// xrTableCell1
				// 
				this.xrTableCell1.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell1.Location = new System.Drawing.Point(0, 0);
				this.xrTableCell1.Multiline = true;
				this.xrTableCell1.Name = "xrTableCell1";
				this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell1.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell1.ParentStyleUsing.UseFont = false;
				this.xrTableCell1.Size = new System.Drawing.Size(142, 20);
				this.xrTableCell1.Text = "Client";
				this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;    
				// 
				// xrTableCell8
				// 
				this.xrTableCell8.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell8.Location = new System.Drawing.Point(142, 0);
				this.xrTableCell8.Name = "xrTableCell8";
				this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell8.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell8.ParentStyleUsing.UseFont = false;
				this.xrTableCell8.Size = new System.Drawing.Size(63, 20);
				this.xrTableCell8.Text = "Aircraft";
				this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;    				
				// 
				// xrTableCell4
				// 
				this.xrTableCell4.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell4.Location = new System.Drawing.Point(205, 0);
				this.xrTableCell4.Name = "xrTableCell4";
				this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell4.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell4.ParentStyleUsing.UseFont = false;
				this.xrTableCell4.Size = new System.Drawing.Size(76, 20);
				this.xrTableCell4.Text = "Purchased";
				this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;    				
				// 
				// xrTableCell6
				// 
				this.xrTableCell6.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell6.Location = new System.Drawing.Point(281, 0);
				this.xrTableCell6.Name = "xrTableCell6";
				this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell6.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell6.ParentStyleUsing.UseFont = false;
				this.xrTableCell6.Size = new System.Drawing.Size(69, 20);
				this.xrTableCell6.Text = "Start";
				this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;    	
				// 
				// xrTableCell10
				// 
				this.xrTableCell10.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell10.Location = new System.Drawing.Point(350, 0);
				this.xrTableCell10.Name = "xrTableCell10";
				this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell10.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell10.ParentStyleUsing.UseFont = false;
				this.xrTableCell10.Size = new System.Drawing.Size(75, 20);
				this.xrTableCell10.Text = "Expiry";
				this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;    	
				// 
				// xrTableCell12
				// 
				this.xrTableCell12.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell12.Location = new System.Drawing.Point(425, 0);
				this.xrTableCell12.Name = "xrTableCell12";
				this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell12.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell12.ParentStyleUsing.UseFont = false;
				this.xrTableCell12.Size = new System.Drawing.Size(75, 20);
				this.xrTableCell12.Text = "Period";
				this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;    					
				// 
				// xrTableCell13
				// 
				this.xrTableCell13.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell13.Location = new System.Drawing.Point(500, 0);
				this.xrTableCell13.Name = "xrTableCell13";
				this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell13.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell13.ParentStyleUsing.UseFont = false;
				this.xrTableCell13.Size = new System.Drawing.Size(75, 20);
				this.xrTableCell13.Text = "License";
				this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;    
				// 
				// xrTableCell2
				// 
				this.xrTableCell2.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell2.CanGrow = false;
				this.xrTableCell2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell2.Location = new System.Drawing.Point(575, 0);
				this.xrTableCell2.Multiline = true;
				this.xrTableCell2.Name = "xrTableCell2";
				this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell2.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell2.ParentStyleUsing.UseFont = false;
				this.xrTableCell2.Size = new System.Drawing.Size(50, 20);
				this.xrTableCell2.Text = "Value";
				this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;    

				// 
				// xrTableCell11
				// 
				this.xrTableCell11.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell11.CanGrow = false;
				this.xrTableCell11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell11.Location = new System.Drawing.Point(625, 0);
				this.xrTableCell11.Name = "xrTableCell11";
				this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell11.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell11.ParentStyleUsing.UseFont = false;
				this.xrTableCell11.Size = new System.Drawing.Size(92, 20);
				this.xrTableCell11.Text = "Transaction";
				this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;    	
				//
				// xrTableCell7
				// 
				this.xrTableCell7.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell7.CanGrow = false;
				this.xrTableCell7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell7.Location = new System.Drawing.Point(717, 0);
				this.xrTableCell7.Name = "xrTableCell7";
				this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell7.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell7.ParentStyleUsing.UseFont = false;
				this.xrTableCell7.Size = new System.Drawing.Size(125, 20);
				this.xrTableCell7.Text = "Payment Reference";
				this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;    	
				// 
				// xrTableCell3
				// 
				this.xrTableCell3.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell3.Location = new System.Drawing.Point(842, 0);
				this.xrTableCell3.Name = "xrTableCell3";
				this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell3.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell3.ParentStyleUsing.UseFont = false;
				this.xrTableCell3.Size = new System.Drawing.Size(49, 20);
				this.xrTableCell3.Text = "Invoice Number";
				this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;    					
				// 
				// xrTableCell5
				// 
				this.xrTableCell5.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell5.Location = new System.Drawing.Point(891, 0);
				this.xrTableCell5.Name = "xrTableCell5";
				this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell5.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell5.ParentStyleUsing.UseFont = false;
				this.xrTableCell5.Size = new System.Drawing.Size(151, 20);
				this.xrTableCell5.Text = "Notes";
				this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;   
				// 
				// PageFooter
				// 
				this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.xrLabel7,this.xrLabel4,this.xrPageInfo2,this.xrPageInfo1});
				this.PageFooter.Height = 28;
				this.PageFooter.Name = "PageFooter";				
				// 
				// xrLabel7
				// 
				this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
				this.xrLabel7.Location = new System.Drawing.Point(308, 8);
				this.xrLabel7.Name = "xrLabel7";
				this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrLabel7.ParentStyleUsing.UseFont = false;
				this.xrLabel7.Size = new System.Drawing.Size(634, 17);
				this.xrLabel7.Text = "DordaVia™ Aircraft Tracking Systems";				
				// 
				// xrLabel4
				// 
				this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.25F);
				this.xrLabel4.Location = new System.Drawing.Point(0, 8);
				this.xrLabel4.Name = "xrLabel4";
				this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrLabel4.ParentStyleUsing.UseFont = false;
				this.xrLabel4.Size = new System.Drawing.Size(75, 17);
				this.xrLabel4.Text = "Generated:";				
				// 
				// xrPageInfo2
				// 
				this.xrPageInfo2.Font = new System.Drawing.Font("Arial", 8.25F);
				this.xrPageInfo2.Format = "{0:dddd, dd MMMM yyyy HH:mm:ss}";
				this.xrPageInfo2.Location = new System.Drawing.Point(75, 8);
				this.xrPageInfo2.Name = "xrPageInfo2";
				this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
				this.xrPageInfo2.ParentStyleUsing.UseFont = false;
				this.xrPageInfo2.Size = new System.Drawing.Size(233, 17);
				// 
				// xrPageInfo1
				// 
				this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 8.25F);
				this.xrPageInfo1.Location = new System.Drawing.Point(942, 8);
				this.xrPageInfo1.Name = "xrPageInfo1";
				this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrPageInfo1.ParentStyleUsing.UseFont = false;
				this.xrPageInfo1.Size = new System.Drawing.Size(100, 17);
				this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				// 
				// xrLabel1
				// 
				this.xrLabel1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
				this.xrLabel1.Location = new System.Drawing.Point(8, 8);
				this.xrLabel1.Name = "xrLabel1";
				this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrLabel1.ParentStyleUsing.UseFont = false;
				this.xrLabel1.Size = new System.Drawing.Size(500, 33);
				this.xrLabel1.Text = "License Purchase Summary Report";			
				// 
				// lblDate
				// 
				this.lblDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.lblDate.Location = new System.Drawing.Point(8, 83);
				this.lblDate.Name = "lblDate";
				this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.lblDate.ParentStyleUsing.UseFont = false;
				this.lblDate.Size = new System.Drawing.Size(58, 17);
				this.lblDate.Text = "Between:";								
				// 
				// ReportHeader
				// 
				this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.xrPictureBox1,this.lblDates,this.xrLabel1,this.lblDate});
				this.ReportHeader.Height = 104;
				this.ReportHeader.Name = "ReportHeader";
				// 
				// xrPictureBox1
				// 
				this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
				this.xrPictureBox1.Location = new System.Drawing.Point(850, 8);
				this.xrPictureBox1.Name = "xrPictureBox1";
				this.xrPictureBox1.Size = new System.Drawing.Size(200, 92);
				this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;				
				// 
				// lblDates
				// 
				this.lblDates.Font = new System.Drawing.Font("Arial", 8.25F);
				this.lblDates.Location = new System.Drawing.Point(67, 83);
				this.lblDates.Name = "lblDates";
				this.lblDates.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.lblDates.ParentStyleUsing.UseFont = false;
				this.lblDates.Size = new System.Drawing.Size(241, 17);
				this.lblDates.Text = "88/88/8888 and 88/88/8888";			
				//
				// xrControlStyle1
				// 
				this.xrControlStyle1.Name = "xrControlStyle1";				
				// 
				// ReportFooter
				// 
				this.ReportFooter.Height = 0;
				this.ReportFooter.Name = "ReportFooter";
				// 
				// xrTable3
				// 
				this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom)));
				this.xrTable3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);				
				this.xrTable3.Location = new System.Drawing.Point(8, 0);
				this.xrTable3.Name = "xrTable3";
				this.xrTable3.ParentStyleUsing.UseBackColor = false;
				this.xrTable3.ParentStyleUsing.UseBorders = false;
				this.xrTable3.ParentStyleUsing.UseFont = false;
				this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow4});
				this.xrTable3.Size = new System.Drawing.Size(1042, 20);
				this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
				
				// 
				// xrTableRow4
				// 
				this.xrTableRow4.BackColor = System.Drawing.Color.WhiteSmoke;
				this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell9,
				this.smValue,this.xrTableCell19});
				this.xrTableRow4.Name = "xrTableRow4";
				this.xrTableRow4.ParentStyleUsing.UseBackColor = false;
				this.xrTableRow4.Size = new System.Drawing.Size(1042, 20);				
				// 
				// xrTableCell9
				// 
				this.xrTableCell9.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell9.Location = new System.Drawing.Point(0, 0);
				this.xrTableCell9.Name = "xrTableCell9";
				this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell9.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell9.Size = new System.Drawing.Size(575, 20);				
				// 
				// smValue
				// 
				this.smValue.BackColor = System.Drawing.Color.LightSkyBlue;
				this.smValue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.smValue.Location = new System.Drawing.Point(575, 0);
				this.smValue.Multiline = true;
				this.smValue.Name = "smValue";
				this.smValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.smValue.ParentStyleUsing.UseBackColor = false;
				this.smValue.ParentStyleUsing.UseFont = false;
				this.smValue.Size = new System.Drawing.Size(50, 20);
				this.smValue.Text = "0";
				this.smValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
				this.smValue.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.smValue_BeforePrint);
				// 
				// xrTableCell19
				// 
				this.xrTableCell19.BackColor = System.Drawing.Color.LightSkyBlue;
				this.xrTableCell19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				this.xrTableCell19.Location = new System.Drawing.Point(625, 0);
				this.xrTableCell19.Name = "xrTableCell19";
				this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.xrTableCell19.ParentStyleUsing.UseBackColor = false;
				this.xrTableCell19.ParentStyleUsing.UseFont = false;
				this.xrTableCell19.Size = new System.Drawing.Size(417, 20);
				this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;			
				// 
				// GroupFooter1
				// 
				this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.xrTable3});
				this.GroupFooter1.Height = 40;
				this.GroupFooter1.Name = "GroupFooter1";
				
				// 
				// GroupHeader1
				// 
				this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.lblCurrency,this.xrTable1});
				this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {new DevExpress.XtraReports.UI.GroupField("Currency", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
				this.GroupHeader1.Height = 53;
				this.GroupHeader1.KeepTogether = true;
				this.GroupHeader1.Name = "GroupHeader1";
				this.GroupHeader1.RepeatEveryPage = true;
				this.GroupHeader1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupHeader1_BeforePrint);				
				// 
				// lblCurrency
				// 
				this.lblCurrency.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
				this.lblCurrency.Location = new System.Drawing.Point(8, 8);
				this.lblCurrency.Name = "lblCurrency";
				this.lblCurrency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.lblCurrency.ParentStyleUsing.UseFont = false;
				this.lblCurrency.Size = new System.Drawing.Size(100, 17);
				this.lblCurrency.Text = "CURR";						
				// 
				// GroupHeader2
				// 
				this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.lblReportGroup});
				this.GroupHeader2.Height = 26;
				this.GroupHeader2.Level = 1;
				this.GroupHeader2.Name = "GroupHeader2";				
				// 
				// lblReportGroup
				// 
				this.lblReportGroup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
				this.lblReportGroup.Location = new System.Drawing.Point(8, 8);
				this.lblReportGroup.Name = "lblReportGroup";
				this.lblReportGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
				this.lblReportGroup.ParentStyleUsing.UseFont = false;
				this.lblReportGroup.Size = new System.Drawing.Size(309, 17);
				this.lblReportGroup.Text = "REPORT TYPE";						
				// 
				// rLicensePurchaseSummary
				// 
				this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {this.Detail,this.PageFooter,this.ReportHeader,this.ReportFooter,this.GroupFooter1,this.GroupHeader1,this.GroupHeader2});
				this.Landscape = true;
				this.Margins = new System.Drawing.Printing.Margins(68, 48, 40, 100);
				this.PageHeight = 827;
				this.PageWidth = 1169;
				this.PaperKind = System.Drawing.Printing.PaperKind.A4;
				this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {this.xrControlStyle1});			

				((System.ComponentModel.ISupportInitialize)(this.tDetails)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this)).EndInit();

			}
			#endregion
			#endregion	
			#region Methods

			/// <summary>
			/// Write-only setter, so GenerateReport is the one place the cReport gets in.
			/// </summary>
			private cReport PurchaseSummary
			{
				set
				{
					_report = value;		
				}
			}
			
			/// <summary>
			/// Returns a progress message and throws when the window has no purchases, so nothing
			/// is emailed, previewed or printed for an empty window.
			/// </summary>
			private string GenerateData() 
			{
				
				DateTime reportStartDate = new DateTime();
				DateTime reportEndDate = new DateTime();
				
			// The schedule branch runs only for a scheduled, non-ad-hoc report with no RunDate;
			// every other case uses the stored start and end dates.
			if(_adHoc==false && _report.RunDate == DateTime.MinValue && _report.Scheduled == true)
			{

					// Both dates start from midnight of the next run day, so any time-of-day on
					// NextRunObj is dropped.
					reportStartDate  = new DateTime(_report.NextRunObj.Year,_report.NextRunObj.Month,_report.NextRunObj.Day,0,0,0);
					DateTime nextRunDate  = new DateTime(_report.NextRunObj.Year,_report.NextRunObj.Month,_report.NextRunObj.Day,0,0,0);
					
					// Converts local StartHour to stored time by subtracting Timezone. With
					// Timezone 2 and StartHour 6, a next run on the 10th gives an end of 04:00 on
					// the 10th.
					reportEndDate = nextRunDate.AddHours(-_report.Timezone + _report.StartHour);

					// An unmatched Frequency leaves the start equal to the end, which gives a
					// zero-length window and the "Date:" label.
					switch (_report.Frequency)
					{
						case "Daily":
							reportStartDate = reportStartDate.AddDays(-1);			
							break;
						case "Weekly":
							reportStartDate = reportStartDate.AddDays(-7);
							break;
						case "Fortnightly":
						reportStartDate = reportStartDate.AddDays(-14);
													break;
						case "Monthly":
							reportStartDate = reportStartDate.AddMonths(-1);			
							break;
					}

					// Applies the same hour shift as the end. In the Weekly example the start
					// becomes 04:00 on the 3rd, a span of 168 hours.
					reportStartDate = reportStartDate.AddHours(-_report.Timezone + _report.StartHour);
				
				// Adding Timezone to both dates leaves the difference unchanged, so only the raw
				// span decides. 168 hours shows "Between: 3rd and 10th", while 24 hours or less
				// shows a single date.
				if((reportEndDate.AddHours(_report.Timezone) - reportStartDate.AddHours(_report.Timezone)).TotalHours > 24)
				{
					lblDate.Text = "Between:";
					lblDates.Text = reportStartDate.AddHours(_report.Timezone).ToShortDateString() + " and " + reportEndDate.AddHours(_report.Timezone).ToShortDateString();
				}
				else
				{
						lblDate.Text = "Date:";
						lblDates.Text = reportStartDate.AddHours(_report.Timezone).ToShortDateString();
				}
			}
			else
			{
				// The stored dates get the same -Timezone + StartHour shift as the schedule
				// branch.
				reportStartDate = _report.ReportStartDate.AddHours(-_report.Timezone + _report.StartHour);
				reportEndDate = _report.ReportEndDate.AddHours(-_report.Timezone + _report.StartHour);
			
				if((reportEndDate.AddHours(_report.Timezone) - reportStartDate.AddHours(_report.Timezone)).TotalHours > 24)
				{
					lblDate.Text = "Between:";
					// This branch uses full ToString, so the times appear in the label, unlike the
					// short dates of the schedule branch.
					lblDates.Text = reportStartDate.AddHours(_report.Timezone).ToString() + " and " + reportEndDate.AddHours(_report.Timezone).ToString();
				}
				else
				{
					lblDate.Text = "Date:";
					lblDates.Text = reportStartDate.AddHours(_report.Timezone).ToShortDateString();
				}
			}
				
			// The loader receives the shifted dates, not the local ones shown in the label.
			_purchases = new cLicensePurchaseSummaries(_sqlConnString, _report, reportStartDate, reportEndDate);
			//Check for errors
			if (_purchases == null || _purchases.Count == 0)
			{
				// The message shows the shifted dates, so they can differ from the label by
				// Timezone hours.
				throw new ApplicationException("No data available between " + reportStartDate + " and " + reportEndDate + "");
			}

			if (_sqlConnString != "")
			{
				cGeneralFunctions.Preferences = new cPreference();
			}

			// Setting DataSource before binding makes the GroupField "Currency" and the bound
			// member names resolve against the same collection.
			this.DataSource = _purchases;

			// The names are property names on the collection's items; a renamed property leaves
			// its cell without a value.
			lblCurrency.DataBindings.Add("Text", _purchases, "Currency");
			lblReportGroup.DataBindings.Add("Text", _purchases, "ReportGroup");
			tcClient.DataBindings.Add("Text", _purchases, "Client");
			tcRegistration.DataBindings.Add("Text", _purchases, "Registration");
			tcPurchased.DataBindings.Add("Text", _purchases, "Purchased");
			tcStart.DataBindings.Add("Text", _purchases, "Start");
			tcExpiry.DataBindings.Add("Text", _purchases, "Expiry");
			tcPeriod.DataBindings.Add("Text", _purchases, "Period");
			tcLicense.DataBindings.Add("Text", _purchases, "LicenseType");
			tcValue.DataBindings.Add("Text", _purchases, "Value");
			tcTransaction.DataBindings.Add("Text", _purchases, "Transaction");
			tcPaymentReference.DataBindings.Add("Text", _purchases, "PaymentReference");
			tcInvoiceNumber.DataBindings.Add("Text", _purchases, "InvoiceNumber");
			tcNotes.DataBindings.Add("Text", _purchases, "Notes");

			// Built after the label text is set, so the message carries the same window text as
			// the report header.
			return "Generating License Purchase Summary Report for " + lblDates.Text + " - sending to " + _report.Recipients;
		}
		
		/// <summary>
		/// The email branch wins over pPreview: with a connection string and recipients the report
		/// is emailed and never previewed or printed.
		/// </summary>
		public string GenerateReport(cReport pPurchaseReport, bool pPreview) 
		{
			PurchaseSummary = pPurchaseReport;

			// Must come first, because the subject below reuses lblDates.Text, which GenerateData
			// fills.
			string successMsg = GenerateData();


			if (_sqlConnString != "" && pPurchaseReport.Recipients != "")
			{
				ExportOptions.Email.Subject = "License Purchase Summary Report " + lblDates.Text;
				
				ExportOptions.Email.RecipientAddress = pPurchaseReport.Recipients;
				ExportOptions.Email.RecipientName = pPurchaseReport.Recipients;

				System.IO.MemoryStream ms = new System.IO.MemoryStream(); 

				// The PDF goes to memory and the stream is rewound to the start, so SendEmail
				// reads the whole document.
				this.ExportToPdf(ms);
				ms.Seek(0,System.IO.SeekOrigin.Begin);
				// The attachment name is the subject plus ".pdf".
				cGeneralFunctions.SendEmail("reports", "reports@mailer.example", pPurchaseReport.Recipients, "", "", ExportOptions.Email.Subject, "",MailBee.Mime.MailPriority.Normal, ExportOptions.Email.Subject + ".pdf",ms);
				 
				ms.Close(); 
				ms.Flush();
			}
			else if( pPreview == true)
			{
				//Preview
				this.ShowPreview();
			}
			else
			{
				//Print
				this.Print(); 
			}
			return successMsg;
		}		
			
		#endregion
			/// <summary>
			/// Group footer cell; it shows the total gathered since the last currency header. For
			/// example, 1234.5 prints as "$1,234.50".
			/// </summary>
			private void smValue_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
			{
				((DevExpress.XtraReports.UI.XRTableCell)sender).Text = _totalValue.ToString("$#,##0.00");
	
			}

			/// <summary>
			/// Shared running total for the current currency group, written only by the BeforePrint
			/// handlers below.
			/// </summary>
			private double _totalValue = 0;
		

		/// <summary>
		/// Clears the total at each currency group header so each footer sums only its own group.
		/// </summary>
		private void GroupHeader1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			_totalValue = 0;
		}

		private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{		
			
			// Reads ValueObj, not the displayed Value, so the sum uses the raw number. A null
			// value converts to 0.
			_totalValue += Convert.ToDouble(this.GetCurrentColumnValue("ValueObj"));
			
		}	
	}
	
	#endregion		
}
