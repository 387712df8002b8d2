using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DordaVia
{
    public partial class rUNAircraftUsage : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The group header repeats on every page, so keep its column widths matched to the detail
        /// row.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rUNAircraftUsage));
            this.lblContract.Font = new System.Drawing.Font("Arial", 6.75F);
            this.lblContract.Location = new System.Drawing.Point(200, 25);
            this.lblContract.Multiline = true;
            this.lblContract.Name = "lblContract";
            this.lblContract.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblContract.ParentStyleUsing.UseBorders = false;
            this.lblContract.ParentStyleUsing.UseFont = false;
            this.lblContract.Size = new System.Drawing.Size(117, 25);
            this.lblContract.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel13.CanGrow = false;
            this.xrLabel13.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel13.Location = new System.Drawing.Point(200, 0);
            this.xrLabel13.Multiline = true;
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.ParentStyleUsing.UseBorders = false;
            this.xrLabel13.ParentStyleUsing.UseFont = false;
            this.xrLabel13.Size = new System.Drawing.Size(117, 25);
            this.xrLabel13.Text = "CONTRACT NO.";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel12.CanGrow = false;
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel12.Location = new System.Drawing.Point(0, 125);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.ParentStyleUsing.UseBorders = false;
            this.xrLabel12.ParentStyleUsing.UseFont = false;
            this.xrLabel12.Size = new System.Drawing.Size(83, 25);
            this.xrLabel12.Text = "TELEPHONE NO.";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.lblCompany.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.lblCompany.CanGrow = false;
            this.lblCompany.Font = new System.Drawing.Font("Arial", 6.75F);
            this.lblCompany.Location = new System.Drawing.Point(0, 25);
            this.lblCompany.Multiline = true;
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompany.ParentStyleUsing.UseBorders = false;
            this.lblCompany.ParentStyleUsing.UseFont = false;
            this.lblCompany.Size = new System.Drawing.Size(200, 100);

            this.xrLabel3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
                            | DevExpress.XtraPrinting.BorderSide.Right));
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel3.Location = new System.Drawing.Point(0, 0);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.ParentStyleUsing.UseBorders = false;
            this.xrLabel3.ParentStyleUsing.UseFont = false;
            this.xrLabel3.Size = new System.Drawing.Size(200, 25);
            this.xrLabel3.Text = "COMPANY NAME & ADDRESS";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel7,
                this.xrLabel4,
                this.xrPageInfo2,
                this.xrPageInfo1});
            this.PageFooter.Height = 28;
            this.PageFooter.Name = "PageFooter";

            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.xrLabel7.Location = new System.Drawing.Point(442, 8);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.ParentStyleUsing.UseFont = false;
            this.xrLabel7.Size = new System.Drawing.Size(266, 17);
            this.xrLabel7.Text = "DordaVia™ Aircraft Tracking Systems";

            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.Location = new System.Drawing.Point(0, 8);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.ParentStyleUsing.UseFont = false;
            this.xrLabel4.Size = new System.Drawing.Size(75, 17);
            this.xrLabel4.Text = "Generated:";

            this.xrPageInfo2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo2.Format = "{0:dddd, dd MMMM yyyy HH:mm:ss}";
            this.xrPageInfo2.Location = new System.Drawing.Point(75, 8);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.ParentStyleUsing.UseFont = false;
            this.xrPageInfo2.Size = new System.Drawing.Size(233, 17);

            this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo1.Location = new System.Drawing.Point(933, 8);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.ParentStyleUsing.UseFont = false;
            this.xrPageInfo1.Size = new System.Drawing.Size(100, 17);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            this.xrLabel1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.Location = new System.Drawing.Point(433, 0);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(200, 75);
            this.xrLabel1.Text = "\r\nEXAMPLE AGENCY HEADQUARTERS\r\nREGIONAL SUPPORT OFFICE\r\nRm. A-100\r\nSPRINGFIELD, ST 00000";

            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(317, 0);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(109, 75);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            this.xrControlStyle1.Name = "xrControlStyle1";

            this.FlightScheduleItems.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Details,
                this.GroupHeader1,
                this.GroupFooter1});
            this.FlightScheduleItems.DataMember = "FlightScheduleItems";
            this.FlightScheduleItems.Name = "FlightScheduleItems";

            this.Details.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable2 });
            this.Details.Height = 25;
            this.Details.KeepTogether = true;
            this.Details.Name = "Details";

            this.xrTable2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable2.Location = new System.Drawing.Point(0, 0);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBackColor = false;
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.ParentStyleUsing.UseFont = false;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow3 });
            this.xrTable2.Size = new System.Drawing.Size(1050, 25);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow3.BorderColor = System.Drawing.Color.Gray;
            this.xrTableRow3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.tcCycle,
                this.tcDate,
                this.tcFrom,
                this.tcTo,
                this.tcStart,
                this.tcStop,
                this.tcQty,
                this.tcUseCode,
                this.tcPax,
                this.tcCargo,
                this.tcPilotInitial,
                this.xrTableCell41,
                this.xrTableCell42,
                this.xrTableCell45,
                this.tcDescription,
                this.xrTableCell46});
            this.xrTableRow3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.ParentStyleUsing.UseBorderColor = false;
            this.xrTableRow3.ParentStyleUsing.UseBorders = false;
            this.xrTableRow3.ParentStyleUsing.UseFont = false;
            this.xrTableRow3.Size = new System.Drawing.Size(1050, 25);
            this.tcCycle.Location = new System.Drawing.Point(0, 0);
            this.tcCycle.Name = "tcCycle";
            this.tcCycle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcCycle.Size = new System.Drawing.Size(17, 25);
            this.tcCycle.Text = "[FlightNumber]";
            this.tcCycle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcDate.Location = new System.Drawing.Point(17, 0);
            this.tcDate.Name = "tcDate";
            this.tcDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcDate.Size = new System.Drawing.Size(58, 25);
            this.tcDate.Text = "[Date]";
            this.tcDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcFrom.Location = new System.Drawing.Point(75, 0);
            this.tcFrom.Name = "tcFrom";
            this.tcFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcFrom.Size = new System.Drawing.Size(83, 25);
            this.tcFrom.Text = "[From]";
            this.tcFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcTo.Location = new System.Drawing.Point(158, 0);
            this.tcTo.Name = "tcTo";
            this.tcTo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcTo.Size = new System.Drawing.Size(84, 25);
            this.tcTo.Text = "[To]";
            this.tcTo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcStart.Location = new System.Drawing.Point(242, 0);
            this.tcStart.Name = "tcStart";
            this.tcStart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcStart.Size = new System.Drawing.Size(58, 25);
            this.tcStart.Text = "[Start]";
            this.tcStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcStop.Location = new System.Drawing.Point(300, 0);
            this.tcStop.Name = "tcStop";
            this.tcStop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcStop.Size = new System.Drawing.Size(50, 25);
            this.tcStop.Text = "[Stop]";
            this.tcStop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcQty.Location = new System.Drawing.Point(350, 0);
            this.tcQty.Name = "tcQty";
            this.tcQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcQty.Size = new System.Drawing.Size(42, 25);
            this.tcQty.Text = "[Qty]";
            this.tcQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcUseCode.Location = new System.Drawing.Point(392, 0);
            this.tcUseCode.Name = "tcUseCode";
            this.tcUseCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcUseCode.Size = new System.Drawing.Size(41, 25);
            this.tcUseCode.Text = "[Use Code]";
            this.tcUseCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcPax.Location = new System.Drawing.Point(433, 0);
            this.tcPax.Name = "tcPax";
            this.tcPax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcPax.Size = new System.Drawing.Size(42, 25);
            this.tcPax.Text = "[Pax]";
            this.tcPax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcCargo.Location = new System.Drawing.Point(475, 0);
            this.tcCargo.Name = "tcCargo";
            this.tcCargo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcCargo.Size = new System.Drawing.Size(50, 25);
            this.tcCargo.Text = "[Cargo]";
            this.tcCargo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcPilotInitial.Location = new System.Drawing.Point(525, 0);
            this.tcPilotInitial.Name = "tcPilotInitial";
            this.tcPilotInitial.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcPilotInitial.Size = new System.Drawing.Size(50, 25);
            this.tcPilotInitial.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell41.Location = new System.Drawing.Point(575, 0);
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell41.Size = new System.Drawing.Size(58, 25);
            this.xrTableCell41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell42.Location = new System.Drawing.Point(633, 0);
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell42.Size = new System.Drawing.Size(50, 25);
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell45.Location = new System.Drawing.Point(683, 0);
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell45.Size = new System.Drawing.Size(75, 25);
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tcDescription.Location = new System.Drawing.Point(758, 0);
            this.tcDescription.Name = "tcDescription";
            this.tcDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcDescription.Size = new System.Drawing.Size(150, 25);
            this.tcDescription.Text = "[Remarks]";
            this.tcDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell46.Location = new System.Drawing.Point(908, 0);
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell46.Size = new System.Drawing.Size(142, 25);
            this.xrTableCell46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrTable1});
            this.GroupHeader1.Height = 25;
            this.GroupHeader1.KeepTogether = true;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            this.xrTable1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable1.Location = new System.Drawing.Point(0, 0);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBackColor = false;
            this.xrTable1.ParentStyleUsing.UseBorders = false;
            this.xrTable1.ParentStyleUsing.UseFont = false;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1 });
            this.xrTable1.Size = new System.Drawing.Size(1050, 25);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.xrTableRow1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell2,
                this.xrTableCell11,
                this.xrTableCell5,
                this.xrTableCell16,
                this.xrTableCell6,
                this.xrTableCell3,
                this.xrTableCell13,
                this.xrTableCell7,
                this.xrTableCell10,
                this.xrTableCell4,
                this.xrTableCell1,
                this.xrTableCell12,
                this.xrTableCell30,
                this.xrTableCell31,
                this.xrTableCell39,
                this.xrTableCell8});
            this.xrTableRow1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.ParentStyleUsing.UseBackColor = false;
            this.xrTableRow1.ParentStyleUsing.UseBorders = false;
            this.xrTableRow1.ParentStyleUsing.UseFont = false;
            this.xrTableRow1.Size = new System.Drawing.Size(1050, 25);
            this.xrTableCell2.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.Size = new System.Drawing.Size(17, 25);
            this.xrTableCell2.Text = "#";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell11.Location = new System.Drawing.Point(17, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.Size = new System.Drawing.Size(58, 25);
            this.xrTableCell11.Text = "DATE";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell5.Location = new System.Drawing.Point(75, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.Size = new System.Drawing.Size(83, 25);
            this.xrTableCell5.Text = "FROM";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell16.Location = new System.Drawing.Point(158, 0);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.Size = new System.Drawing.Size(84, 25);
            this.xrTableCell16.Text = "TO";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Location = new System.Drawing.Point(242, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.Size = new System.Drawing.Size(58, 25);
            this.xrTableCell6.Text = "START";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.Location = new System.Drawing.Point(300, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.Size = new System.Drawing.Size(50, 25);
            this.xrTableCell3.Text = "STOP";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell13.Location = new System.Drawing.Point(350, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.Size = new System.Drawing.Size(42, 25);
            this.xrTableCell13.Text = "QTY";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell7.Location = new System.Drawing.Point(392, 0);
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.Size = new System.Drawing.Size(41, 25);
            this.xrTableCell7.Text = "USE\r\nCODE";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Location = new System.Drawing.Point(433, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.Size = new System.Drawing.Size(42, 25);
            this.xrTableCell10.Text = "PAX";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell4.Location = new System.Drawing.Point(475, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.Size = new System.Drawing.Size(50, 25);
            this.xrTableCell4.Text = "CARGO";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Location = new System.Drawing.Point(525, 0);
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.Size = new System.Drawing.Size(50, 25);
            this.xrTableCell1.Text = "PILOT \r\nINITIAL";
            this.xrTableCell12.Location = new System.Drawing.Point(575, 0);
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.Size = new System.Drawing.Size(58, 25);
            this.xrTableCell12.Text = "ACCOUNT \r\nCODE";
            this.xrTableCell30.Location = new System.Drawing.Point(633, 0);
            this.xrTableCell30.Multiline = true;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell30.Size = new System.Drawing.Size(50, 25);
            this.xrTableCell30.Text = "FUEL \r\nQTY (l)";
            this.xrTableCell31.Location = new System.Drawing.Point(683, 0);
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell31.Size = new System.Drawing.Size(75, 25);
            this.xrTableCell31.Text = "FUEL \r\nLOCATION";
            this.xrTableCell39.Location = new System.Drawing.Point(758, 0);
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell39.Size = new System.Drawing.Size(148, 25);
            this.xrTableCell39.Text = "REMARKS";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell8.Location = new System.Drawing.Point(906, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.Size = new System.Drawing.Size(144, 25);
            this.xrTableCell8.Text = "SIGNED RECEIVED";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrLabel10,
                this.xrLabel5,
                this.xrTable5,
                this.xrTable3,
                this.detailBand1});
            this.GroupFooter1.Height = 408;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel10.Location = new System.Drawing.Point(0, 25);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.ParentStyleUsing.UseBorders = false;
            this.xrLabel10.ParentStyleUsing.UseFont = false;
            this.xrLabel10.Size = new System.Drawing.Size(1050, 100);

            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel5.Location = new System.Drawing.Point(0, 258);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.ParentStyleUsing.UseBorders = false;
            this.xrLabel5.ParentStyleUsing.UseFont = false;
            this.xrLabel5.Size = new System.Drawing.Size(1050, 150);
            this.xrLabel5.Text = resources.GetString("xrLabel5.Text");

            this.xrTable5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTable5.Location = new System.Drawing.Point(0, 125);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.ParentStyleUsing.UseBackColor = false;
            this.xrTable5.ParentStyleUsing.UseBorders = false;
            this.xrTable5.ParentStyleUsing.UseFont = false;
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRow15,
                this.xrTableRow16,
                this.xrTableRow13,
                this.xrTableRow4,
                this.xrTableRow17,
                this.xrTableRow14});
            this.xrTable5.Size = new System.Drawing.Size(1050, 125);
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell33,
                this.tcCargoManifest,
                this.xrTableCell318,
                this.xrTableCell298,
                this.xrTableCell303,
                this.xrTableCell98});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Size = new System.Drawing.Size(1050, 17);
            this.xrTableCell33.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell33.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTableCell33.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell33.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell33.ParentStyleUsing.UseBorders = false;
            this.xrTableCell33.ParentStyleUsing.UseFont = false;
            this.xrTableCell33.Size = new System.Drawing.Size(217, 17);
            this.xrTableCell33.Text = "I certify that the above services is";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.tcCargoManifest.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.tcCargoManifest.Font = new System.Drawing.Font("Arial", 6.75F);
            this.tcCargoManifest.Location = new System.Drawing.Point(217, 0);
            this.tcCargoManifest.Name = "tcCargoManifest";
            this.tcCargoManifest.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcCargoManifest.ParentStyleUsing.UseBorders = false;
            this.tcCargoManifest.ParentStyleUsing.UseFont = false;
            this.tcCargoManifest.Size = new System.Drawing.Size(100, 17);
            this.tcCargoManifest.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell318.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell318.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell318.Location = new System.Drawing.Point(317, 0);
            this.xrTableCell318.Name = "xrTableCell318";
            this.xrTableCell318.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell318.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell318.ParentStyleUsing.UseBorders = false;
            this.xrTableCell318.ParentStyleUsing.UseFont = false;
            this.xrTableCell318.Size = new System.Drawing.Size(175, 17);
            this.xrTableCell318.Text = "I certify that the above";
            this.xrTableCell318.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrTableCell298.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell298.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell298.Location = new System.Drawing.Point(492, 0);
            this.xrTableCell298.Name = "xrTableCell298";
            this.xrTableCell298.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell298.ParentStyleUsing.UseBorders = false;
            this.xrTableCell298.ParentStyleUsing.UseFont = false;
            this.xrTableCell298.Size = new System.Drawing.Size(240, 17);
            this.xrTableCell298.Text = "PKO MISSION TELEPHONE NO.";
            this.xrTableCell298.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell303.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell303.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell303.Location = new System.Drawing.Point(732, 0);
            this.xrTableCell303.Name = "xrTableCell303";
            this.xrTableCell303.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell303.ParentStyleUsing.UseBorders = false;
            this.xrTableCell303.ParentStyleUsing.UseFont = false;
            this.xrTableCell303.Size = new System.Drawing.Size(143, 17);
            this.xrTableCell303.Text = "PKO MISSION";
            this.xrTableCell303.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell98.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell98.Location = new System.Drawing.Point(875, 0);
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell98.ParentStyleUsing.UseBorders = false;
            this.xrTableCell98.Size = new System.Drawing.Size(175, 17);
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell35,
                this.tcFuelUplift,
                this.xrTableCell319,
                this.xrTableCell299,
                this.xrTableCell304,
                this.xrTableCell100});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Size = new System.Drawing.Size(1050, 25);
            this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell35.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrTableCell35.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell35.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell35.ParentStyleUsing.UseBorders = false;
            this.xrTableCell35.ParentStyleUsing.UseFont = false;
            this.xrTableCell35.Size = new System.Drawing.Size(217, 25);
            this.xrTableCell35.Text = "correct and no payment has been received";
            this.tcFuelUplift.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tcFuelUplift.Font = new System.Drawing.Font("Arial", 6.75F);
            this.tcFuelUplift.Location = new System.Drawing.Point(217, 0);
            this.tcFuelUplift.Name = "tcFuelUplift";
            this.tcFuelUplift.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcFuelUplift.ParentStyleUsing.UseBorders = false;
            this.tcFuelUplift.ParentStyleUsing.UseFont = false;
            this.tcFuelUplift.Size = new System.Drawing.Size(100, 25);
            this.tcFuelUplift.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell319.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell319.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell319.Location = new System.Drawing.Point(317, 0);
            this.xrTableCell319.Name = "xrTableCell319";
            this.xrTableCell319.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell319.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell319.ParentStyleUsing.UseBorders = false;
            this.xrTableCell319.ParentStyleUsing.UseFont = false;
            this.xrTableCell319.Size = new System.Drawing.Size(175, 25);
            this.xrTableCell319.Text = "services were received";
            this.xrTableCell299.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell299.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell299.Location = new System.Drawing.Point(492, 0);
            this.xrTableCell299.Name = "xrTableCell299";
            this.xrTableCell299.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell299.ParentStyleUsing.UseBorders = false;
            this.xrTableCell299.ParentStyleUsing.UseFont = false;
            this.xrTableCell299.Size = new System.Drawing.Size(240, 25);
            this.xrTableCell299.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell304.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell304.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell304.Location = new System.Drawing.Point(732, 0);
            this.xrTableCell304.Name = "xrTableCell304";
            this.xrTableCell304.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell304.ParentStyleUsing.UseBorders = false;
            this.xrTableCell304.ParentStyleUsing.UseFont = false;
            this.xrTableCell304.Size = new System.Drawing.Size(143, 25);
            this.xrTableCell304.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell100.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell100.Location = new System.Drawing.Point(875, 0);
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell100.ParentStyleUsing.UseBorders = false;
            this.xrTableCell100.Size = new System.Drawing.Size(175, 25);
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell34,
                this.xrTableCell36,
                this.xrTableCell37,
                this.xrTableCell38,
                this.xrTableCell43,
                this.xrTableCell101});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Size = new System.Drawing.Size(1050, 16);
            this.xrTableCell34.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell34.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell34.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell34.ParentStyleUsing.UseBorders = false;
        }
    }
}
