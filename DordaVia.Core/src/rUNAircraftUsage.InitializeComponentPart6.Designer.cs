using System;
using System.Windows.Forms;
using System.Web;
using System.Web.Services;
using System.Security.Policy;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace DordaVia
{
	public partial class rUNAircraftUsage : DevExpress.XtraReports.UI.XtraReport
	{
		#region Designer generated code
		/// <summary>
		/// Each minute sits beside its decimal hour (30 → 0.50); cell widths add up to the row's
		/// 1050.
		/// </summary>
		private void  InitializeComponentPart6()
		{
			this.xrTableCell140.ParentStyleUsing.UseFont = false;
			this.xrTableCell140.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell140.Text = "0.12";
			this.xrTableCell140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell210
			//
			this.xrTableCell210.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell210.Location = new System.Drawing.Point(421, 0);
			this.xrTableCell210.Name = "xrTableCell210";
			this.xrTableCell210.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell210.ParentStyleUsing.UseFont = false;
			this.xrTableCell210.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell210.Text = "17";
			this.xrTableCell210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell126
			//
			this.xrTableCell126.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell126.Location = new System.Drawing.Point(469, 0);
			this.xrTableCell126.Name = "xrTableCell126";
			this.xrTableCell126.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell126.ParentStyleUsing.UseFont = false;
			this.xrTableCell126.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell126.Text = "0.28";
			this.xrTableCell126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell168
			//
			this.xrTableCell168.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell168.Location = new System.Drawing.Point(517, 0);
			this.xrTableCell168.Name = "xrTableCell168";
			this.xrTableCell168.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell168.ParentStyleUsing.UseFont = false;
			this.xrTableCell168.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell168.Text = "27";
			this.xrTableCell168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell224
			//
			this.xrTableCell224.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell224.Location = new System.Drawing.Point(565, 0);
			this.xrTableCell224.Name = "xrTableCell224";
			this.xrTableCell224.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell224.ParentStyleUsing.UseFont = false;
			this.xrTableCell224.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell224.Text = "0.45";
			this.xrTableCell224.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell238
			//
			this.xrTableCell238.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell238.Location = new System.Drawing.Point(613, 0);
			this.xrTableCell238.Name = "xrTableCell238";
			this.xrTableCell238.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell238.ParentStyleUsing.UseFont = false;
			this.xrTableCell238.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell238.Text = "37";
			this.xrTableCell238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell91
			//
			this.xrTableCell91.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell91.Location = new System.Drawing.Point(661, 0);
			this.xrTableCell91.Name = "xrTableCell91";
			this.xrTableCell91.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell91.ParentStyleUsing.UseFont = false;
			this.xrTableCell91.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell91.Text = "0.62";
			this.xrTableCell91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell252
			//
			this.xrTableCell252.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell252.Location = new System.Drawing.Point(709, 0);
			this.xrTableCell252.Name = "xrTableCell252";
			this.xrTableCell252.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell252.ParentStyleUsing.UseFont = false;
			this.xrTableCell252.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell252.Text = "47";
			this.xrTableCell252.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell182
			//
			this.xrTableCell182.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell182.Location = new System.Drawing.Point(757, 0);
			this.xrTableCell182.Name = "xrTableCell182";
			this.xrTableCell182.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell182.ParentStyleUsing.UseFont = false;
			this.xrTableCell182.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell182.Text = "0.78";
			this.xrTableCell182.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell196
			//
			this.xrTableCell196.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell196.Location = new System.Drawing.Point(805, 0);
			this.xrTableCell196.Name = "xrTableCell196";
			this.xrTableCell196.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell196.ParentStyleUsing.UseFont = false;
			this.xrTableCell196.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell196.Text = "57";
			this.xrTableCell196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell154
			//
			this.xrTableCell154.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell154.Location = new System.Drawing.Point(853, 0);
			this.xrTableCell154.Name = "xrTableCell154";
			this.xrTableCell154.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell154.ParentStyleUsing.UseFont = false;
			this.xrTableCell154.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell154.Text = "0.95";
			this.xrTableCell154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell280
			//
			this.xrTableCell280.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell280.Location = new System.Drawing.Point(901, 0);
			this.xrTableCell280.Name = "xrTableCell280";
			this.xrTableCell280.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell280.ParentStyleUsing.UseBorders = false;
			this.xrTableCell280.Size = new System.Drawing.Size(149, 20);
			//
			// xrTableRow28
			//
			this.xrTableRow28.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell72,
			this.xrTableCell73,
			this.xrTableCell113,
			this.xrTableCell267,
			this.xrTableCell141,
			this.xrTableCell211,
			this.xrTableCell127,
			this.xrTableCell169,
			this.xrTableCell225,
			this.xrTableCell239,
			this.xrTableCell92,
			this.xrTableCell253,
			this.xrTableCell183,
			this.xrTableCell197,
			this.xrTableCell155,
			this.xrTableCell281});
			this.xrTableRow28.Name = "xrTableRow28";
			this.xrTableRow28.Size = new System.Drawing.Size(1050, 20);
			//
			// xrTableCell72
			//
			this.xrTableCell72.BackColor = System.Drawing.Color.LightSteelBlue;
			this.xrTableCell72.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell72.Location = new System.Drawing.Point(0, 0);
			this.xrTableCell72.Name = "xrTableCell72";
			this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell72.ParentStyleUsing.UseBackColor = false;
			this.xrTableCell72.ParentStyleUsing.UseFont = false;
			this.xrTableCell72.Size = new System.Drawing.Size(100, 20);
			this.xrTableCell72.Text = "AED, MIN";
			this.xrTableCell72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableCell73
			//
			this.xrTableCell73.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell73.Location = new System.Drawing.Point(100, 0);
			this.xrTableCell73.Name = "xrTableCell73";
			this.xrTableCell73.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell73.ParentStyleUsing.UseFont = false;
			this.xrTableCell73.Size = new System.Drawing.Size(167, 20);
			this.xrTableCell73.Text = "Actual Elapsed Time in minutes";
			this.xrTableCell73.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableCell113
			//
			this.xrTableCell113.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right));
			this.xrTableCell113.Location = new System.Drawing.Point(267, 0);
			this.xrTableCell113.Name = "xrTableCell113";
			this.xrTableCell113.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell113.ParentStyleUsing.UseBorders = false;
			this.xrTableCell113.Size = new System.Drawing.Size(58, 20);
			//
			// xrTableCell267
			//
			this.xrTableCell267.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell267.Location = new System.Drawing.Point(325, 0);
			this.xrTableCell267.Name = "xrTableCell267";
			this.xrTableCell267.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell267.ParentStyleUsing.UseFont = false;
			this.xrTableCell267.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell267.Text = "8";
			this.xrTableCell267.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell141
			//
			this.xrTableCell141.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell141.Location = new System.Drawing.Point(373, 0);
			this.xrTableCell141.Name = "xrTableCell141";
			this.xrTableCell141.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell141.ParentStyleUsing.UseFont = false;
			this.xrTableCell141.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell141.Text = "0.13";
			this.xrTableCell141.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell211
			//
			this.xrTableCell211.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell211.Location = new System.Drawing.Point(421, 0);
			this.xrTableCell211.Name = "xrTableCell211";
			this.xrTableCell211.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell211.ParentStyleUsing.UseFont = false;
			this.xrTableCell211.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell211.Text = "18";
			this.xrTableCell211.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell127
			//
			this.xrTableCell127.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell127.Location = new System.Drawing.Point(469, 0);
			this.xrTableCell127.Name = "xrTableCell127";
			this.xrTableCell127.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell127.ParentStyleUsing.UseFont = false;
			this.xrTableCell127.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell127.Text = "0.30";
			this.xrTableCell127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell169
			//
			this.xrTableCell169.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell169.Location = new System.Drawing.Point(517, 0);
			this.xrTableCell169.Name = "xrTableCell169";
			this.xrTableCell169.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell169.ParentStyleUsing.UseFont = false;
			this.xrTableCell169.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell169.Text = "28";
			this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell225
			//
			this.xrTableCell225.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell225.Location = new System.Drawing.Point(565, 0);
			this.xrTableCell225.Name = "xrTableCell225";
			this.xrTableCell225.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell225.ParentStyleUsing.UseFont = false;
			this.xrTableCell225.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell225.Text = "0.47";
			this.xrTableCell225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell239
			//
			this.xrTableCell239.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell239.Location = new System.Drawing.Point(613, 0);
			this.xrTableCell239.Name = "xrTableCell239";
			this.xrTableCell239.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell239.ParentStyleUsing.UseFont = false;
			this.xrTableCell239.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell239.Text = "38";
			this.xrTableCell239.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell92
			//
			this.xrTableCell92.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell92.Location = new System.Drawing.Point(661, 0);
			this.xrTableCell92.Name = "xrTableCell92";
			this.xrTableCell92.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell92.ParentStyleUsing.UseFont = false;
			this.xrTableCell92.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell92.Text = "0.63";
			this.xrTableCell92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell253
			//
			this.xrTableCell253.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell253.Location = new System.Drawing.Point(709, 0);
			this.xrTableCell253.Name = "xrTableCell253";
			this.xrTableCell253.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell253.ParentStyleUsing.UseFont = false;
			this.xrTableCell253.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell253.Text = "48";
			this.xrTableCell253.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell183
			//
			this.xrTableCell183.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell183.Location = new System.Drawing.Point(757, 0);
			this.xrTableCell183.Name = "xrTableCell183";
			this.xrTableCell183.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell183.ParentStyleUsing.UseFont = false;
			this.xrTableCell183.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell183.Text = "0.80";
			this.xrTableCell183.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell197
			//
			this.xrTableCell197.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell197.Location = new System.Drawing.Point(805, 0);
			this.xrTableCell197.Name = "xrTableCell197";
			this.xrTableCell197.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell197.ParentStyleUsing.UseFont = false;
			this.xrTableCell197.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell197.Text = "58";
			this.xrTableCell197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell155
			//
			this.xrTableCell155.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell155.Location = new System.Drawing.Point(853, 0);
			this.xrTableCell155.Name = "xrTableCell155";
			this.xrTableCell155.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell155.ParentStyleUsing.UseFont = false;
			this.xrTableCell155.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell155.Text = "0.97";
			this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell281
			//
			this.xrTableCell281.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell281.Location = new System.Drawing.Point(901, 0);
			this.xrTableCell281.Name = "xrTableCell281";
			this.xrTableCell281.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell281.ParentStyleUsing.UseBorders = false;
			this.xrTableCell281.Size = new System.Drawing.Size(149, 20);
			//
			// xrTableRow27
			//
			this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell70,
			this.xrTableCell71,
			this.xrTableCell114,
			this.xrTableCell268,
			this.xrTableCell142,
			this.xrTableCell212,
			this.xrTableCell128,
			this.xrTableCell170,
			this.xrTableCell226,
			this.xrTableCell240,
			this.xrTableCell93,
			this.xrTableCell254,
			this.xrTableCell184,
			this.xrTableCell198,
			this.xrTableCell156,
			this.xrTableCell282});
			this.xrTableRow27.Name = "xrTableRow27";
			this.xrTableRow27.Size = new System.Drawing.Size(1050, 20);
			//
			// xrTableCell70
			//
			this.xrTableCell70.BackColor = System.Drawing.Color.LightSteelBlue;
			this.xrTableCell70.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell70.Location = new System.Drawing.Point(0, 0);
			this.xrTableCell70.Name = "xrTableCell70";
			this.xrTableCell70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell70.ParentStyleUsing.UseBackColor = false;
			this.xrTableCell70.ParentStyleUsing.UseFont = false;
			this.xrTableCell70.Size = new System.Drawing.Size(100, 20);
			this.xrTableCell70.Text = "AET, HDR";
			this.xrTableCell70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableCell71
			//
			this.xrTableCell71.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell71.Location = new System.Drawing.Point(100, 0);
			this.xrTableCell71.Name = "xrTableCell71";
			this.xrTableCell71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell71.ParentStyleUsing.UseFont = false;
			this.xrTableCell71.Size = new System.Drawing.Size(167, 20);
			this.xrTableCell71.Text = "Actual Elapsed Time in decimals";
			this.xrTableCell71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableCell114
			//
			this.xrTableCell114.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right));
			this.xrTableCell114.Location = new System.Drawing.Point(267, 0);
			this.xrTableCell114.Name = "xrTableCell114";
			this.xrTableCell114.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell114.ParentStyleUsing.UseBorders = false;
			this.xrTableCell114.Size = new System.Drawing.Size(58, 20);
			//
			// xrTableCell268
			//
			this.xrTableCell268.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell268.Location = new System.Drawing.Point(325, 0);
			this.xrTableCell268.Name = "xrTableCell268";
			this.xrTableCell268.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell268.ParentStyleUsing.UseFont = false;
			this.xrTableCell268.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell268.Text = "9";
			this.xrTableCell268.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell142
			//
			this.xrTableCell142.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell142.Location = new System.Drawing.Point(373, 0);
			this.xrTableCell142.Name = "xrTableCell142";
			this.xrTableCell142.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell142.ParentStyleUsing.UseFont = false;
			this.xrTableCell142.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell142.Text = "0.15";
			this.xrTableCell142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell212
			//
			this.xrTableCell212.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell212.Location = new System.Drawing.Point(421, 0);
			this.xrTableCell212.Name = "xrTableCell212";
			this.xrTableCell212.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell212.ParentStyleUsing.UseFont = false;
			this.xrTableCell212.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell212.Text = "19";
			this.xrTableCell212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell128
			//
			this.xrTableCell128.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell128.Location = new System.Drawing.Point(469, 0);
			this.xrTableCell128.Name = "xrTableCell128";
			this.xrTableCell128.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell128.ParentStyleUsing.UseFont = false;
			this.xrTableCell128.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell128.Text = "0.32";
			this.xrTableCell128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell170
			//
			this.xrTableCell170.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell170.Location = new System.Drawing.Point(517, 0);
			this.xrTableCell170.Name = "xrTableCell170";
			this.xrTableCell170.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell170.ParentStyleUsing.UseFont = false;
			this.xrTableCell170.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell170.Text = "29";
			this.xrTableCell170.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell226
			//
			this.xrTableCell226.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell226.Location = new System.Drawing.Point(565, 0);
			this.xrTableCell226.Name = "xrTableCell226";
			this.xrTableCell226.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell226.ParentStyleUsing.UseFont = false;
			this.xrTableCell226.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell226.Text = "0.48";
			this.xrTableCell226.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell240
			//
			this.xrTableCell240.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell240.Location = new System.Drawing.Point(613, 0);
			this.xrTableCell240.Name = "xrTableCell240";
			this.xrTableCell240.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell240.ParentStyleUsing.UseFont = false;
			this.xrTableCell240.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell240.Text = "39";
			this.xrTableCell240.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell93
			//
			this.xrTableCell93.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell93.Location = new System.Drawing.Point(661, 0);
			this.xrTableCell93.Name = "xrTableCell93";
			this.xrTableCell93.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell93.ParentStyleUsing.UseFont = false;
			this.xrTableCell93.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell93.Text = "0.65";
			this.xrTableCell93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell254
			//
			this.xrTableCell254.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell254.Location = new System.Drawing.Point(709, 0);
			this.xrTableCell254.Name = "xrTableCell254";
			this.xrTableCell254.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell254.ParentStyleUsing.UseFont = false;
			this.xrTableCell254.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell254.Text = "49";
			this.xrTableCell254.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell184
			//
			this.xrTableCell184.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell184.Location = new System.Drawing.Point(757, 0);
			this.xrTableCell184.Name = "xrTableCell184";
			this.xrTableCell184.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell184.ParentStyleUsing.UseFont = false;
			this.xrTableCell184.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell184.Text = "0.82";
			this.xrTableCell184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell198
			//
			this.xrTableCell198.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell198.Location = new System.Drawing.Point(805, 0);
			this.xrTableCell198.Name = "xrTableCell198";
			this.xrTableCell198.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell198.ParentStyleUsing.UseFont = false;
			this.xrTableCell198.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell198.Text = "59";
			this.xrTableCell198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell156
			//
			this.xrTableCell156.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell156.Location = new System.Drawing.Point(853, 0);
			this.xrTableCell156.Name = "xrTableCell156";
			this.xrTableCell156.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell156.ParentStyleUsing.UseFont = false;
			this.xrTableCell156.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell156.Text = "0.98";
			this.xrTableCell156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell282
			//
			this.xrTableCell282.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrTableCell282.Location = new System.Drawing.Point(901, 0);
			this.xrTableCell282.Name = "xrTableCell282";
			this.xrTableCell282.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell282.ParentStyleUsing.UseBorders = false;
			this.xrTableCell282.Size = new System.Drawing.Size(149, 20);
			//
			// xrTableRow23
			//
			this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCell66,
			this.xrTableCell67,
			this.xrTableCell115,
			this.xrTableCell269,
			this.xrTableCell143,
			this.xrTableCell213,
			this.xrTableCell129,
			this.xrTableCell171,
			this.xrTableCell227,
			this.xrTableCell241,
			this.xrTableCell94,
			this.xrTableCell255,
			this.xrTableCell185,
			this.xrTableCell199,
			this.xrTableCell157,
			this.xrTableCell283});
			this.xrTableRow23.Name = "xrTableRow23";
			this.xrTableRow23.Size = new System.Drawing.Size(1050, 20);
			//
			// xrTableCell66
			//
			this.xrTableCell66.BackColor = System.Drawing.Color.LightSteelBlue;
			this.xrTableCell66.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell66.Location = new System.Drawing.Point(0, 0);
			this.xrTableCell66.Name = "xrTableCell66";
			this.xrTableCell66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell66.ParentStyleUsing.UseBackColor = false;
			this.xrTableCell66.ParentStyleUsing.UseFont = false;
			this.xrTableCell66.Size = new System.Drawing.Size(100, 20);
			this.xrTableCell66.Text = "SF/Lt";
			this.xrTableCell66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableCell67
			//
			this.xrTableCell67.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell67.Location = new System.Drawing.Point(100, 0);
			this.xrTableCell67.Name = "xrTableCell67";
			this.xrTableCell67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell67.ParentStyleUsing.UseFont = false;
			this.xrTableCell67.Size = new System.Drawing.Size(167, 20);
			this.xrTableCell67.Text = "Starting Fuel in litres";
			this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			//
			// xrTableCell115
			//
			this.xrTableCell115.Borders = ((DevExpress.XtraPrinting.BorderSide) (DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right));
			this.xrTableCell115.Location = new System.Drawing.Point(267, 0);
			this.xrTableCell115.Name = "xrTableCell115";
			this.xrTableCell115.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell115.ParentStyleUsing.UseBorders = false;
			this.xrTableCell115.Size = new System.Drawing.Size(58, 20);
			//
			// xrTableCell269
			//
			this.xrTableCell269.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell269.Location = new System.Drawing.Point(325, 0);
			this.xrTableCell269.Name = "xrTableCell269";
			this.xrTableCell269.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell269.ParentStyleUsing.UseFont = false;
			this.xrTableCell269.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell269.Text = "10";
			this.xrTableCell269.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell143
			//
			this.xrTableCell143.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell143.Location = new System.Drawing.Point(373, 0);
			this.xrTableCell143.Name = "xrTableCell143";
			this.xrTableCell143.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell143.ParentStyleUsing.UseFont = false;
			this.xrTableCell143.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell143.Text = "0.17";
			this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell213
			//
			this.xrTableCell213.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell213.Location = new System.Drawing.Point(421, 0);
			this.xrTableCell213.Name = "xrTableCell213";
			this.xrTableCell213.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell213.ParentStyleUsing.UseFont = false;
			this.xrTableCell213.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell213.Text = "20";
			this.xrTableCell213.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell129
			//
			this.xrTableCell129.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell129.Location = new System.Drawing.Point(469, 0);
			this.xrTableCell129.Name = "xrTableCell129";
			this.xrTableCell129.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell129.ParentStyleUsing.UseFont = false;
			this.xrTableCell129.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell129.Text = "0.33";
			this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell171
			//
			this.xrTableCell171.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell171.Location = new System.Drawing.Point(517, 0);
			this.xrTableCell171.Name = "xrTableCell171";
			this.xrTableCell171.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell171.ParentStyleUsing.UseFont = false;
			this.xrTableCell171.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell171.Text = "30";
			this.xrTableCell171.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell227
			//
			this.xrTableCell227.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell227.Location = new System.Drawing.Point(565, 0);
			this.xrTableCell227.Name = "xrTableCell227";
			this.xrTableCell227.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell227.ParentStyleUsing.UseFont = false;
			this.xrTableCell227.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell227.Text = "0.50";
			this.xrTableCell227.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell241
			//
			this.xrTableCell241.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell241.Location = new System.Drawing.Point(613, 0);
			this.xrTableCell241.Name = "xrTableCell241";
			this.xrTableCell241.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell241.ParentStyleUsing.UseFont = false;
			this.xrTableCell241.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell241.Text = "40";
			this.xrTableCell241.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell94
			//
			this.xrTableCell94.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell94.Location = new System.Drawing.Point(661, 0);
			this.xrTableCell94.Name = "xrTableCell94";
			this.xrTableCell94.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell94.ParentStyleUsing.UseFont = false;
			this.xrTableCell94.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell94.Text = "0.67";
			this.xrTableCell94.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell255
			//
			this.xrTableCell255.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell255.Location = new System.Drawing.Point(709, 0);
			this.xrTableCell255.Name = "xrTableCell255";
			this.xrTableCell255.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell255.ParentStyleUsing.UseFont = false;
			this.xrTableCell255.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell255.Text = "50";
			this.xrTableCell255.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell185
			//
			this.xrTableCell185.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell185.Location = new System.Drawing.Point(757, 0);
			this.xrTableCell185.Name = "xrTableCell185";
			this.xrTableCell185.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell185.ParentStyleUsing.UseFont = false;
			this.xrTableCell185.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell185.Text = "0.83";
			this.xrTableCell185.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			//
			// xrTableCell199
			//
			this.xrTableCell199.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell199.Location = new System.Drawing.Point(805, 0);
			this.xrTableCell199.Name = "xrTableCell199";
			this.xrTableCell199.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.xrTableCell199.ParentStyleUsing.UseFont = false;
			this.xrTableCell199.Size = new System.Drawing.Size(48, 20);
			this.xrTableCell199.Text = "60";
			this.xrTableCell199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			//
			// xrTableCell157
			//
			this.xrTableCell157.Font = new System.Drawing.Font("Arial", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.xrTableCell157.Location = new System.Drawing.Point(853, 0);
			this.xrTableCell157.Name = "xrTableCell157";
			this.xrTableCell157.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
		}
		#endregion
	}
}
