#region Using directives

using System.Drawing;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


#endregion

namespace DordaVia
{
	public partial class rUNAircraftUsage : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Each table row's cell widths add up to 1050; keep Location and Size in step.
		/// </summary>
		private void InitializeComponentPart3()
		{
			((DevExpress.XtraReports.UI.XRControl)xrTableCell34).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell34).Size = new System.Drawing.Size(217, 16);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell34).Text = "SIGNATURE OF CONTRACT PILOT";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell36).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell36).Location = new System.Drawing.Point(217, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell36).Name = "xrTableCell36";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell36).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell36).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell36).Size = new System.Drawing.Size(100, 16);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell37).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell37).Location = new System.Drawing.Point(317, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell37).Name = "xrTableCell37";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell37).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell37).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell37).Size = new System.Drawing.Size(175, 16);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell37).Text = "SIGNATURE OF AUTHORIZED UN REPRESENTATIVE";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell38).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell38).Location = new System.Drawing.Point(492, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell38).Name = "xrTableCell38";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell38).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell38).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell38).Size = new System.Drawing.Size(240, 16);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell43).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell43).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell43).Location = new System.Drawing.Point(732, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell43).Name = "xrTableCell43";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell43).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell43).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell43).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell43).Size = new System.Drawing.Size(143, 16);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell43).Text = "PKO ADDRESS";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell101).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell101).Location = new System.Drawing.Point(875, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell101).Name = "xrTableCell101";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell101).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell101).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell101).Size = new System.Drawing.Size(175, 16);
			this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell14,
																							this.xrTableCell15,
																							this.xrTableCell18,
																							this.xrTableCell29,
																							this.xrTableCell32,
																							this.xrTableCell102});
			((DevExpress.XtraReports.UI.XRControl)xrTableRow4).Name = "xrTableRow4";
			((DevExpress.XtraReports.UI.XRControl)xrTableRow4).Size = new System.Drawing.Size(1050, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell14).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell14).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell14).Name = "xrTableCell14";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell14).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell14).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell14).Size = new System.Drawing.Size(217, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell15).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell15).Location = new System.Drawing.Point(217, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell15).Name = "xrTableCell15";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell15).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell15).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell15).Size = new System.Drawing.Size(100, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell18).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell18).Location = new System.Drawing.Point(317, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell18).Name = "xrTableCell18";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell18).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell18).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell18).Size = new System.Drawing.Size(175, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell29).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell29).Location = new System.Drawing.Point(492, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell29).Name = "xrTableCell29";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell29).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell29).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell29).Size = new System.Drawing.Size(240, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell32).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell32).Location = new System.Drawing.Point(732, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell32).Name = "xrTableCell32";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell32).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell32).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell32).Size = new System.Drawing.Size(143, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell102).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell102).Location = new System.Drawing.Point(875, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell102).Name = "xrTableCell102";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell102).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell102).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell102).Size = new System.Drawing.Size(175, 25);
			this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell54,
																							 this.xrTableCell55,
																							 this.xrTableCell56,
																							 this.xrTableCell57,
																							 this.xrTableCell97,
																							 this.xrTableCell287});
			((DevExpress.XtraReports.UI.XRControl)xrTableRow17).Name = "xrTableRow17";
			((DevExpress.XtraReports.UI.XRControl)xrTableRow17).Size = new System.Drawing.Size(1050, 17);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell54).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell54).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell54).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell54).Name = "xrTableCell54";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell54).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell54).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell54).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell54).Size = new System.Drawing.Size(217, 17);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell54).Text = "NAME (Print)";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell55).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell55).Location = new System.Drawing.Point(217, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell55).Name = "xrTableCell55";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell55).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell55).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell55).Size = new System.Drawing.Size(100, 17);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell56).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell56).Location = new System.Drawing.Point(317, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell56).Name = "xrTableCell56";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell56).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell56).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell56).Size = new System.Drawing.Size(175, 17);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell57).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell57).Location = new System.Drawing.Point(492, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell57).Name = "xrTableCell57";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell57).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell57).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell57).Size = new System.Drawing.Size(240, 17);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell97).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell97).Location = new System.Drawing.Point(732, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell97).Name = "xrTableCell97";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell97).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell97).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell97).Size = new System.Drawing.Size(143, 17);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell287).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell287).Location = new System.Drawing.Point(875, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell287).Name = "xrTableCell287";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell287).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell287).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell287).Size = new System.Drawing.Size(175, 17);
			this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell48,
																							 this.xrTableCell49,
																							 this.xrTableCell50,
																							 this.xrTableCell51,
																							 this.xrTableCell53,
																							 this.xrTableCell288});
			((DevExpress.XtraReports.UI.XRControl)xrTableRow14).Name = "xrTableRow14";
			((DevExpress.XtraReports.UI.XRControl)xrTableRow14).Size = new System.Drawing.Size(1050, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell48).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell48).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell48).Name = "xrTableCell48";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell48).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell48).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell48).Size = new System.Drawing.Size(217, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell49).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell49).Location = new System.Drawing.Point(217, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell49).Name = "xrTableCell49";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell49).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell49).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell49).Size = new System.Drawing.Size(100, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell50).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell50).Location = new System.Drawing.Point(317, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell50).Name = "xrTableCell50";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell50).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell50).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell50).Size = new System.Drawing.Size(175, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell51).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell51).Location = new System.Drawing.Point(492, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell51).Name = "xrTableCell51";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell51).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell51).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell51).Size = new System.Drawing.Size(240, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell53).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell53).Location = new System.Drawing.Point(732, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell53).Name = "xrTableCell53";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell53).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell53).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell53).Size = new System.Drawing.Size(143, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell288).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell288).Location = new System.Drawing.Point(875, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell288).Name = "xrTableCell288";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell288).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell288).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell288).Size = new System.Drawing.Size(175, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTable3).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTable3).Name = "xrTable3";
			((DevExpress.XtraReports.UI.XRControl)xrTable3).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTable3).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTable3).ParentStyleUsing.UseBorderWidth = false;
			this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																						this.xrTableRow7});
			((DevExpress.XtraReports.UI.XRControl)xrTable3).Size = new System.Drawing.Size(1050, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTable3).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRow7.BackColor = System.Drawing.Color.LightSteelBlue;
			this.xrTableRow7.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
				| DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell99,
																							this.xrTableCell21,
																							this.tcTotalTime,
																							this.xrTableCell47,
																							this.tcTotalPax,
																							this.tcTotalCargo,
																							this.xrTableCell52,
																							this.xrTableCell96,
																							this.xrTableCell19});
			((DevExpress.XtraReports.UI.XRControl)xrTableRow7).Name = "xrTableRow7";
			((DevExpress.XtraReports.UI.XRControl)xrTableRow7).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableRow7).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableRow7).Size = new System.Drawing.Size(1050, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell99).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell99).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell99).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell99).Name = "xrTableCell99";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell99).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell99).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell99).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell99).Size = new System.Drawing.Size(175, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell99).Text = "MISSION COMMENTS";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell99).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell21).Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom) 
				| DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell21).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell21).Location = new System.Drawing.Point(175, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell21).Name = "xrTableCell21";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell21).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell21).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell21).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell21).Size = new System.Drawing.Size(175, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell21).Text = "TOTALS";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell21).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)tcTotalTime).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)tcTotalTime).Location = new System.Drawing.Point(350, 0);
			((DevExpress.XtraReports.UI.XRControl)tcTotalTime).Name = "tcTotalTime";
			((DevExpress.XtraReports.UI.XRControl)tcTotalTime).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)tcTotalTime).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)tcTotalTime).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)tcTotalTime).Size = new System.Drawing.Size(42, 25);
			((DevExpress.XtraReports.UI.XRControl)tcTotalTime).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell47).Location = new System.Drawing.Point(392, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell47).Name = "xrTableCell47";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell47).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell47).Size = new System.Drawing.Size(41, 25);
			((DevExpress.XtraReports.UI.XRControl)tcTotalPax).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)tcTotalPax).Location = new System.Drawing.Point(433, 0);
			((DevExpress.XtraReports.UI.XRControl)tcTotalPax).Name = "tcTotalPax";
			((DevExpress.XtraReports.UI.XRControl)tcTotalPax).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)tcTotalPax).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)tcTotalPax).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)tcTotalPax).Size = new System.Drawing.Size(42, 25);
			((DevExpress.XtraReports.UI.XRControl)tcTotalPax).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)tcTotalCargo).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)tcTotalCargo).Location = new System.Drawing.Point(475, 0);
			((DevExpress.XtraReports.UI.XRControl)tcTotalCargo).Name = "tcTotalCargo";
			((DevExpress.XtraReports.UI.XRControl)tcTotalCargo).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)tcTotalCargo).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)tcTotalCargo).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)tcTotalCargo).Size = new System.Drawing.Size(50, 25);
			((DevExpress.XtraReports.UI.XRControl)tcTotalCargo).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell52).Location = new System.Drawing.Point(525, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell52).Name = "xrTableCell52";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell52).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell52).Size = new System.Drawing.Size(108, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell96).BackColor = System.Drawing.Color.White;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell96).Location = new System.Drawing.Point(633, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell96).Name = "xrTableCell96";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell96).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell96).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell96).Size = new System.Drawing.Size(50, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell19).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell19).Location = new System.Drawing.Point(683, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell19).Name = "xrTableCell19";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell19).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell19).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell19).Size = new System.Drawing.Size(367, 25);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell19).Text = "Other Charges/Credits (Add attachments if necessary)";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell19).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)detailBand1).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.xrLabel2,
																							  this.xrTable4});
			((DevExpress.XtraReports.UI.XRControl)detailBand1).KeepTogether = true;
			((DevExpress.XtraReports.UI.XRControl)detailBand1).Name = "detailBand1";
			((DevExpress.XtraReports.UI.XRControl)xrLabel2).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
				| DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrLabel2).CanGrow = false;
			((DevExpress.XtraReports.UI.XRControl)xrLabel2).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrLabel2).Location = new System.Drawing.Point(508, 0);
			xrLabel2.Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)xrLabel2).Name = "xrLabel2";
			((DevExpress.XtraReports.UI.XRControl)xrLabel2).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrLabel2).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrLabel2).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrLabel2).Size = new System.Drawing.Size(542, 100);
			((DevExpress.XtraReports.UI.XRControl)xrLabel2).Text = "[Comments]";
			((DevExpress.XtraReports.UI.XRControl)xrLabel2).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)xrTable4).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
				| DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTable4).Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTable4).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTable4).Name = "xrTable4";
			((DevExpress.XtraReports.UI.XRControl)xrTable4).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTable4).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTable4).ParentStyleUsing.UseFont = false;
			this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																						this.xrTableRow8,
																						this.xrTableRow9,
																						this.xrTableRow10,
																						this.xrTableRow11,
																						this.xrTableRow12});
			((DevExpress.XtraReports.UI.XRControl)xrTable4).Size = new System.Drawing.Size(508, 100);
			((DevExpress.XtraReports.UI.XRControl)xrTable4).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell9,
																							this.xrTableCell17});
			((DevExpress.XtraReports.UI.XRControl)xrTableRow8).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableRow8).Name = "xrTableRow8";
			((DevExpress.XtraReports.UI.XRControl)xrTableRow8).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableRow8).Size = new System.Drawing.Size(508, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell9).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell9).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell9).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell9).Name = "xrTableCell9";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell9).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell9).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell9).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell9).Size = new System.Drawing.Size(100, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell9).Text = "Operational Date";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell9).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell17).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell17).Location = new System.Drawing.Point(100, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell17).Name = "xrTableCell17";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell17).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell17).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell17).Size = new System.Drawing.Size(408, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell17).Text = "[Operational Date]";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell17).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell20,
																							this.xrTableCell22});
			((DevExpress.XtraReports.UI.XRControl)xrTableRow9).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableRow9).Name = "xrTableRow9";
			((DevExpress.XtraReports.UI.XRControl)xrTableRow9).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableRow9).Size = new System.Drawing.Size(508, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell20).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell20).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell20).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell20).Name = "xrTableCell20";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell20).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell20).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell20).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell20).Size = new System.Drawing.Size(100, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell20).Text = "Registration";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell20).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell22).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell22).Location = new System.Drawing.Point(100, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell22).Name = "xrTableCell22";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell22).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell22).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell22).Size = new System.Drawing.Size(408, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell22).Text = "[Registration]";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell22).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell23,
																							 this.xrTableCell24});
			((DevExpress.XtraReports.UI.XRControl)xrTableRow10).Name = "xrTableRow10";
			((DevExpress.XtraReports.UI.XRControl)xrTableRow10).Size = new System.Drawing.Size(508, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell23).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell23).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell23).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell23).Name = "xrTableCell23";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell23).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell23).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell23).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell23).Size = new System.Drawing.Size(100, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell23).Text = "Callsign";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell23).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell24).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell24).Location = new System.Drawing.Point(100, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell24).Name = "xrTableCell24";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell24).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell24).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell24).Size = new System.Drawing.Size(408, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell24).Text = "[Callsign]";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell24).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell25,
																							 this.xrTableCell26});
			((DevExpress.XtraReports.UI.XRControl)xrTableRow11).Name = "xrTableRow11";
			((DevExpress.XtraReports.UI.XRControl)xrTableRow11).Size = new System.Drawing.Size(508, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell25).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell25).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell25).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell25).Name = "xrTableCell25";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell25).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell25).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell25).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell25).Size = new System.Drawing.Size(100, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell25).Text = "Aircraft";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell25).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell26).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell26).Location = new System.Drawing.Point(100, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell26).Name = "xrTableCell26";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell26).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell26).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell26).Size = new System.Drawing.Size(408, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell26).Text = "[Aircraft]";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell26).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell27,
																							 this.xrTableCell28});
			((DevExpress.XtraReports.UI.XRControl)xrTableRow12).Name = "xrTableRow12";
			((DevExpress.XtraReports.UI.XRControl)xrTableRow12).Size = new System.Drawing.Size(508, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell27).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell27).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell27).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell27).Name = "xrTableCell27";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell27).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell27).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell27).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell27).Size = new System.Drawing.Size(100, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell27).Text = "Flight Hours";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell27).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell28).Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell28).Location = new System.Drawing.Point(100, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell28).Name = "xrTableCell28";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell28).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell28).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell28).Size = new System.Drawing.Size(408, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell28).Text = "[FlightHours]";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell28).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)lblClientGroup).Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)lblClientGroup).Location = new System.Drawing.Point(742, 34);
			((DevExpress.XtraReports.UI.XRControl)lblClientGroup).Name = "lblClientGroup";
			((DevExpress.XtraReports.UI.XRControl)lblClientGroup).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)lblClientGroup).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)lblClientGroup).Size = new System.Drawing.Size(308, 41);
			((DevExpress.XtraReports.UI.XRControl)lblClientGroup).Text = "ClientGroup";
			((DevExpress.XtraReports.UI.XRControl)lblClientGroup).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			((DevExpress.XtraReports.UI.XRControl)ghClient).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						this.xrLabel37,
																						this.xrLabel9,
																						this.xrLabel8,
																						this.xrLabel6,
																						this.picLogo,
																						this.xrLabel1,
																						this.lblClientGroup});
			this.ghClient.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
																							  new DevExpress.XtraReports.UI.GroupField("ClientGroup", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			((DevExpress.XtraReports.UI.XRControl)ghClient).Height = 76;
			((DevExpress.XtraReports.UI.XRControl)ghClient).KeepTogether = true;
			((DevExpress.XtraReports.UI.XRControl)ghClient).Name = "ghClient";
			((DevExpress.XtraReports.UI.XRControl)xrLabel37).Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrLabel37).Location = new System.Drawing.Point(742, 0);
			((DevExpress.XtraReports.UI.XRControl)xrLabel37).Name = "xrLabel37";
			((DevExpress.XtraReports.UI.XRControl)xrLabel37).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrLabel37).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrLabel37).Size = new System.Drawing.Size(308, 34);
			((DevExpress.XtraReports.UI.XRControl)xrLabel37).Text = "MISSION";
			((DevExpress.XtraReports.UI.XRControl)xrLabel37).TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			((DevExpress.XtraReports.UI.XRControl)xrLabel9).Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrLabel9).Location = new System.Drawing.Point(0, 34);
			xrLabel9.Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)xrLabel9).Name = "xrLabel9";
			((DevExpress.XtraReports.UI.XRControl)xrLabel9).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrLabel9).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrLabel9).Size = new System.Drawing.Size(317, 42);
			((DevExpress.XtraReports.UI.XRControl)xrLabel9).Text = "PLEASE PRINT CLEARLY AS THIS FORM IS USED AS\r\nAN INPUT DOCUMENT TO AN AUTOMATED S" +
				"YSTEM";
			((DevExpress.XtraReports.UI.XRControl)xrLabel8).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrLabel8).Location = new System.Drawing.Point(633, 0);
			xrLabel8.Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)xrLabel8).Name = "xrLabel8";
			((DevExpress.XtraReports.UI.XRControl)xrLabel8).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrLabel8).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrLabel8).Size = new System.Drawing.Size(109, 75);
			((DevExpress.XtraReports.UI.XRControl)xrLabel8).Text = "\r\n\r\n\r\nTEL: (555) 010-0100\r\nFAX: (555) 010-0101";
			((DevExpress.XtraReports.UI.XRControl)xrLabel6).Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrLabel6).Location = new System.Drawing.Point(0, 0);
			xrLabel6.Multiline = true;
			((DevExpress.XtraReports.UI.XRControl)xrLabel6).Name = "xrLabel6";
			((DevExpress.XtraReports.UI.XRControl)xrLabel6).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrLabel6).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrLabel6).Size = new System.Drawing.Size(317, 34);
			((DevExpress.XtraReports.UI.XRControl)xrLabel6).Text = "AIRCRAFT USAGE REPORT";
			((DevExpress.XtraReports.UI.XRControl)xrLabel6).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)GroupFooter2).Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							   this.xrTable7});
			((DevExpress.XtraReports.UI.XRControl)GroupFooter2).Height = 288;
			((DevExpress.XtraReports.UI.XRControl)GroupFooter2).KeepTogether = true;
			((DevExpress.XtraReports.UI.XRControl)GroupFooter2).Name = "GroupFooter2";
			((DevExpress.XtraReports.UI.XRControl)xrTable7).Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
				| DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			((DevExpress.XtraReports.UI.XRControl)xrTable7).Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTable7).Location = new System.Drawing.Point(0, 8);
			((DevExpress.XtraReports.UI.XRControl)xrTable7).Name = "xrTable7";
			((DevExpress.XtraReports.UI.XRControl)xrTable7).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTable7).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTable7).ParentStyleUsing.UseFont = false;
			this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																						this.xrTableRow18,
																						this.xrTableRow19,
																						this.xrTableRow20,
																						this.xrTableRow21,
																						this.xrTableRow22,
																						this.xrTableRow24,
																						this.xrTableRow29,
																						this.xrTableRow30,
																						this.xrTableRow28,
																						this.xrTableRow27,
																						this.xrTableRow23,
																						this.xrTableRow32,
																						this.xrTableRow33,
																						this.xrTableRow31});
			((DevExpress.XtraReports.UI.XRControl)xrTable7).Size = new System.Drawing.Size(1050, 280);
			((DevExpress.XtraReports.UI.XRControl)xrTable7).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell44,
																							 this.xrTableCell105,
																							 this.xrTableCell259,
																							 this.xrTableCell133,
																							 this.xrTableCell203,
																							 this.xrTableCell119,
																							 this.xrTableCell161,
																							 this.xrTableCell217,
																							 this.xrTableCell231,
																							 this.xrTableCell84,
																							 this.xrTableCell245,
																							 this.xrTableCell175,
																							 this.xrTableCell189,
																							 this.xrTableCell147,
																							 this.xrTableCell273});
			((DevExpress.XtraReports.UI.XRControl)xrTableRow18).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableRow18).Name = "xrTableRow18";
			((DevExpress.XtraReports.UI.XRControl)xrTableRow18).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableRow18).Size = new System.Drawing.Size(1050, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell44).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell44).Font = new System.Drawing.Font("Arial", 6.75F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell44).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell44).Name = "xrTableCell44";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell44).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell44).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell44).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell44).Size = new System.Drawing.Size(267, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell44).Text = "LEGEND";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell44).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell105).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell105).Location = new System.Drawing.Point(267, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell105).Name = "xrTableCell105";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell105).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell105).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell105).Size = new System.Drawing.Size(58, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell259).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell259).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)xrTableCell259).Location = new System.Drawing.Point(325, 0);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell259).Name = "xrTableCell259";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell259).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell259).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell259).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell259).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)xrTableCell259).Text = "Min";
			((DevExpress.XtraReports.UI.XRControl)xrTableCell259).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)xrTableCell133).BackColor = System.Drawing.Color.LightSteelBlue;
		}
	}
}
