using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace DordaVia {
    public partial class rUNAircraftUsage : XtraReport {
		/// <summary>
		/// Minute cells pair with hundredth-of-hour cells, e.g. 11 / 60 = 0.18.
		/// </summary>
		private void InitializeComponentPart4() {
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell133)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell133)).Location = new System.Drawing.Point(373, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell133)).Name = "xrTableCell133";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell133)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell133)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell133)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell133)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell133)).Text = "100th";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell133)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).Location = new System.Drawing.Point(421, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).Name = "xrTableCell203";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).Text = "Min";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell203)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).Location = new System.Drawing.Point(469, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).Name = "xrTableCell119";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).Text = "100th";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell119)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell161)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell161)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell161)).Location = new System.Drawing.Point(517, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell161)).Name = "xrTableCell161";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell161)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell161)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell161)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell161)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell161)).Text = "Min";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell161)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).Location = new System.Drawing.Point(565, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).Name = "xrTableCell217";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).Text = "100th";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell217)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell231)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell231)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell231)).Location = new System.Drawing.Point(613, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell231)).Name = "xrTableCell231";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell231)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell231)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell231)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell231)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell231)).Text = "Min";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell231)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).Location = new System.Drawing.Point(661, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).Name = "xrTableCell84";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).Text = "100th";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell84)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell245)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell245)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell245)).Location = new System.Drawing.Point(709, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell245)).Name = "xrTableCell245";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell245)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell245)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell245)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell245)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell245)).Text = "Min";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell245)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).Location = new System.Drawing.Point(757, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).Name = "xrTableCell175";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).Text = "100th";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell175)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell189)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell189)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell189)).Location = new System.Drawing.Point(805, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell189)).Name = "xrTableCell189";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell189)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell189)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell189)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell189)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell189)).Text = "Min";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell189)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell147)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell147)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell147)).Location = new System.Drawing.Point(853, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell147)).Name = "xrTableCell147";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell147)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell147)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell147)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell147)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell147)).Text = "100th";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell147)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell273)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left)); 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell273)).Location = new System.Drawing.Point(901, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell273)).Name = "xrTableCell273";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell273)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell273)).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell273)).Size = new System.Drawing.Size(149, 20);
			this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell58,
            this.xrTableCell59,
            this.xrTableCell106,
            this.xrTableCell260,
            this.xrTableCell134,
            this.xrTableCell204,
            this.xrTableCell120,
            this.xrTableCell162,
            this.xrTableCell218,
            this.xrTableCell232,
            this.xrTableCell85,
            this.xrTableCell246,
            this.xrTableCell176,
            this.xrTableCell190,
            this.xrTableCell148,
            this.xrTableCell274});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow19)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow19)).Name = "xrTableRow19";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow19)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow19)).Size = new System.Drawing.Size(1050, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Name = "xrTableCell58";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Size = new System.Drawing.Size(100, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).Text = "ESU";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell58)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).Location = new System.Drawing.Point(100, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).Name = "xrTableCell59";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).Size = new System.Drawing.Size(167, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).Text = "Engine Start Time";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell59)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).Location = new System.Drawing.Point(267, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).Name = "xrTableCell106";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell106)).Size = new System.Drawing.Size(58, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell260)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell260)).Location = new System.Drawing.Point(325, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell260)).Name = "xrTableCell260";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell260)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell260)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell260)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell260)).Text = "1";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell260)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell134)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell134)).Location = new System.Drawing.Point(373, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell134)).Name = "xrTableCell134";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell134)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell134)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell134)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell134)).Text = "0.02";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell134)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Location = new System.Drawing.Point(421, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Name = "xrTableCell204";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).Text = "11";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell204)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell120)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell120)).Location = new System.Drawing.Point(469, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell120)).Name = "xrTableCell120";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell120)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell120)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell120)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell120)).Text = "0.18";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell120)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell162)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell162)).Location = new System.Drawing.Point(517, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell162)).Name = "xrTableCell162";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell162)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell162)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell162)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell162)).Text = "21";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell162)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Location = new System.Drawing.Point(565, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Name = "xrTableCell218";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).Text = "0.35";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell218)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell232)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell232)).Location = new System.Drawing.Point(613, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell232)).Name = "xrTableCell232";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell232)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell232)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell232)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell232)).Text = "31";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell232)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Location = new System.Drawing.Point(661, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Name = "xrTableCell85";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).Text = "0.52";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell85)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell246)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell246)).Location = new System.Drawing.Point(709, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell246)).Name = "xrTableCell246";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell246)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell246)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell246)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell246)).Text = "41";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell246)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).Location = new System.Drawing.Point(757, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).Name = "xrTableCell176";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).Text = "0.68";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell176)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell190)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell190)).Location = new System.Drawing.Point(805, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell190)).Name = "xrTableCell190";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell190)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell190)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell190)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell190)).Text = "51";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell190)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell148)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell148)).Location = new System.Drawing.Point(853, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell148)).Name = "xrTableCell148";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell148)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell148)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell148)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell148)).Text = "0.85";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell148)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell274)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left)); 
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell274)).Location = new System.Drawing.Point(901, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell274)).Name = "xrTableCell274";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell274)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell274)).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell274)).Size = new System.Drawing.Size(149, 20);
			this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell60,
            this.xrTableCell61,
            this.xrTableCell107,
            this.xrTableCell261,
            this.xrTableCell135,
            this.xrTableCell205,
            this.xrTableCell121,
            this.xrTableCell163,
            this.xrTableCell219,
            this.xrTableCell233,
            this.xrTableCell86,
            this.xrTableCell247,
            this.xrTableCell177,
            this.xrTableCell191,
            this.xrTableCell149,
            this.xrTableCell275});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow20)).Name = "xrTableRow20";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow20)).Size = new System.Drawing.Size(1050, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Name = "xrTableCell60";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Size = new System.Drawing.Size(100, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).Text = "ATT";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell60)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Location = new System.Drawing.Point(100, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Name = "xrTableCell61";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Size = new System.Drawing.Size(167, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).Text = "Actual Time of Taxi";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell61)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).Location = new System.Drawing.Point(267, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).Name = "xrTableCell107";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell107)).Size = new System.Drawing.Size(58, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell261)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell261)).Location = new System.Drawing.Point(325, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell261)).Name = "xrTableCell261";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell261)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell261)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell261)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell261)).Text = "2";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell261)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell135)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell135)).Location = new System.Drawing.Point(373, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell135)).Name = "xrTableCell135";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell135)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell135)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell135)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell135)).Text = "0.03";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell135)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Location = new System.Drawing.Point(421, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Name = "xrTableCell205";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).Text = "12";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell205)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell121)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell121)).Location = new System.Drawing.Point(469, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell121)).Name = "xrTableCell121";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell121)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell121)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell121)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell121)).Text = "0.20";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell121)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell163)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell163)).Location = new System.Drawing.Point(517, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell163)).Name = "xrTableCell163";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell163)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell163)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell163)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell163)).Text = "22";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell163)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).Location = new System.Drawing.Point(565, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).Name = "xrTableCell219";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).Text = "0.37";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell219)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell233)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell233)).Location = new System.Drawing.Point(613, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell233)).Name = "xrTableCell233";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell233)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell233)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell233)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell233)).Text = "32";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell233)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Location = new System.Drawing.Point(661, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Name = "xrTableCell86";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).Text = "0.53";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell86)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell247)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell247)).Location = new System.Drawing.Point(709, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell247)).Name = "xrTableCell247";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell247)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell247)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell247)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell247)).Text = "42";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell247)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).Location = new System.Drawing.Point(757, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).Name = "xrTableCell177";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).Text = "0.70";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell177)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).Location = new System.Drawing.Point(805, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).Name = "xrTableCell191";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).Text = "52";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell191)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell149)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell149)).Location = new System.Drawing.Point(853, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell149)).Name = "xrTableCell149";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell149)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell149)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell149)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell149)).Text = "0.87";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell149)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell275)).Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell275)).Location = new System.Drawing.Point(901, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell275)).Name = "xrTableCell275";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell275)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell275)).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell275)).Size = new System.Drawing.Size(149, 20);
			this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell62,
            this.xrTableCell63,
            this.xrTableCell108,
            this.xrTableCell262,
            this.xrTableCell136,
            this.xrTableCell206,
            this.xrTableCell122,
            this.xrTableCell164,
            this.xrTableCell220,
            this.xrTableCell234,
            this.xrTableCell87,
            this.xrTableCell248,
            this.xrTableCell178,
            this.xrTableCell192,
            this.xrTableCell150,
            this.xrTableCell276});
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow21)).Name = "xrTableRow21";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableRow21)).Size = new System.Drawing.Size(1050, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell62)).BackColor = System.Drawing.Color.LightSteelBlue;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell62)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell62)).Location = new System.Drawing.Point(0, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell62)).Name = "xrTableCell62";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell62)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell62)).ParentStyleUsing.UseBackColor = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell62)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell62)).Size = new System.Drawing.Size(100, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell62)).Text = "ETD";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell62)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).Location = new System.Drawing.Point(100, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).Name = "xrTableCell63";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).Size = new System.Drawing.Size(167, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).Text = "Estimated Time of Departure";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell63)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell108)).Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell108)).Location = new System.Drawing.Point(267, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell108)).Name = "xrTableCell108";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell108)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell108)).ParentStyleUsing.UseBorders = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell108)).Size = new System.Drawing.Size(58, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell262)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell262)).Location = new System.Drawing.Point(325, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell262)).Name = "xrTableCell262";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell262)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell262)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell262)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell262)).Text = "3";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell262)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell136)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell136)).Location = new System.Drawing.Point(373, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell136)).Name = "xrTableCell136";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell136)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell136)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell136)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell136)).Text = "0.05";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell136)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Location = new System.Drawing.Point(421, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Name = "xrTableCell206";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).Text = "13";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell206)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell122)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell122)).Location = new System.Drawing.Point(469, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell122)).Name = "xrTableCell122";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell122)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell122)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell122)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell122)).Text = "0.22";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell122)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell164)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell164)).Location = new System.Drawing.Point(517, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell164)).Name = "xrTableCell164";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell164)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell164)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell164)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell164)).Text = "23";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell164)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell220)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell220)).Location = new System.Drawing.Point(565, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell220)).Name = "xrTableCell220";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell220)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell220)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell220)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell220)).Text = "0.38";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell220)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell234)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell234)).Location = new System.Drawing.Point(613, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell234)).Name = "xrTableCell234";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell234)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell234)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell234)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell234)).Text = "33";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell234)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).Location = new System.Drawing.Point(661, 0);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).Name = "xrTableCell87";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).ParentStyleUsing.UseFont = false;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).Size = new System.Drawing.Size(48, 20);
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).Text = "0.55";
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell87)).TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((DevExpress.XtraReports.UI.XRControl)(this.xrTableCell248)).Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		}
    }
}
