namespace DordaVia
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrintingLinks;
    using System.Web.UI;
    
    public partial class rUNAircraftUsage : DevExpress.XtraReports.UI.XtraReport
    {
private void InitializeComponentPart7()
{
    // 
    // xrTableCell157
    // 
    this.xrTableCell157.ParentStyleUsing.UseFont = false;
    this.xrTableCell157.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell157.Text = "1.00";
    this.xrTableCell157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell283
    // 
    this.xrTableCell283.Borders = DevExpress.XtraPrinting.BorderSide.Left;
    this.xrTableCell283.Location = new System.Drawing.Point(901, 0);
    this.xrTableCell283.Name = "xrTableCell283";
    this.xrTableCell283.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell283.ParentStyleUsing.UseBorders = false;
    this.xrTableCell283.Size = new System.Drawing.Size(149, 20);
    // 
    // xrTableRow32
    // 
    this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell80,
            this.xrTableCell81,
            this.xrTableCell116,
            this.xrTableCell270,
            this.xrTableCell144,
            this.xrTableCell214,
            this.xrTableCell130,
            this.xrTableCell172,
            this.xrTableCell228,
            this.xrTableCell242,
            this.xrTableCell95,
            this.xrTableCell256,
            this.xrTableCell186,
            this.xrTableCell200,
            this.xrTableCell158,
            this.xrTableCell284});
    this.xrTableRow32.Name = "xrTableRow32";
    this.xrTableRow32.Size = new System.Drawing.Size(1050, 20);
    // 
    // xrTableCell80
    // 
    this.xrTableCell80.BackColor = System.Drawing.Color.LightSteelBlue;
    this.xrTableCell80.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell80.Location = new System.Drawing.Point(0, 0);
    this.xrTableCell80.Name = "xrTableCell80";
    this.xrTableCell80.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell80.ParentStyleUsing.UseBackColor = false;
    this.xrTableCell80.ParentStyleUsing.UseFont = false;
    this.xrTableCell80.Size = new System.Drawing.Size(100, 20);
    this.xrTableCell80.Text = "EF/Lt";
    this.xrTableCell80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    // 
    // xrTableCell81
    // 
    this.xrTableCell81.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell81.Location = new System.Drawing.Point(100, 0);
    this.xrTableCell81.Name = "xrTableCell81";
    this.xrTableCell81.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell81.ParentStyleUsing.UseFont = false;
    this.xrTableCell81.Size = new System.Drawing.Size(167, 20);
    this.xrTableCell81.Text = "Ending Fuel in litres";
    this.xrTableCell81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    // 
    // xrTableCell116
    // 
    this.xrTableCell116.Borders = DevExpress.XtraPrinting.BorderSide.Left;
    this.xrTableCell116.Location = new System.Drawing.Point(267, 0);
    this.xrTableCell116.Name = "xrTableCell116";
    this.xrTableCell116.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell116.ParentStyleUsing.UseBorders = false;
    this.xrTableCell116.Size = new System.Drawing.Size(58, 20);
    // 
    // xrTableCell270
    // 
    this.xrTableCell270.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell270.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell270.Location = new System.Drawing.Point(325, 0);
    this.xrTableCell270.Name = "xrTableCell270";
    this.xrTableCell270.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell270.ParentStyleUsing.UseBorders = false;
    this.xrTableCell270.ParentStyleUsing.UseFont = false;
    this.xrTableCell270.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell270.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell144
    // 
    this.xrTableCell144.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell144.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell144.Location = new System.Drawing.Point(373, 0);
    this.xrTableCell144.Name = "xrTableCell144";
    this.xrTableCell144.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell144.ParentStyleUsing.UseBorders = false;
    this.xrTableCell144.ParentStyleUsing.UseFont = false;
    this.xrTableCell144.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell214
    // 
    this.xrTableCell214.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell214.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell214.Location = new System.Drawing.Point(421, 0);
    this.xrTableCell214.Name = "xrTableCell214";
    this.xrTableCell214.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell214.ParentStyleUsing.UseBorders = false;
    this.xrTableCell214.ParentStyleUsing.UseFont = false;
    this.xrTableCell214.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell214.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell130
    // 
    this.xrTableCell130.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell130.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell130.Location = new System.Drawing.Point(469, 0);
    this.xrTableCell130.Name = "xrTableCell130";
    this.xrTableCell130.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell130.ParentStyleUsing.UseBorders = false;
    this.xrTableCell130.ParentStyleUsing.UseFont = false;
    this.xrTableCell130.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell172
    // 
    this.xrTableCell172.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell172.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell172.Location = new System.Drawing.Point(517, 0);
    this.xrTableCell172.Name = "xrTableCell172";
    this.xrTableCell172.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell172.ParentStyleUsing.UseBorders = false;
    this.xrTableCell172.ParentStyleUsing.UseFont = false;
    this.xrTableCell172.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell172.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell228
    // 
    this.xrTableCell228.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell228.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell228.Location = new System.Drawing.Point(565, 0);
    this.xrTableCell228.Name = "xrTableCell228";
    this.xrTableCell228.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell228.ParentStyleUsing.UseBorders = false;
    this.xrTableCell228.ParentStyleUsing.UseFont = false;
    this.xrTableCell228.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell242
    // 
    this.xrTableCell242.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell242.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell242.Location = new System.Drawing.Point(613, 0);
    this.xrTableCell242.Name = "xrTableCell242";
    this.xrTableCell242.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell242.ParentStyleUsing.UseBorders = false;
    this.xrTableCell242.ParentStyleUsing.UseFont = false;
    this.xrTableCell242.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell242.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell95
    // 
    this.xrTableCell95.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell95.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell95.Location = new System.Drawing.Point(661, 0);
    this.xrTableCell95.Name = "xrTableCell95";
    this.xrTableCell95.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell95.ParentStyleUsing.UseBorders = false;
    this.xrTableCell95.ParentStyleUsing.UseFont = false;
    this.xrTableCell95.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell256
    // 
    this.xrTableCell256.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell256.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell256.Location = new System.Drawing.Point(709, 0);
    this.xrTableCell256.Name = "xrTableCell256";
    this.xrTableCell256.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell256.ParentStyleUsing.UseBorders = false;
    this.xrTableCell256.ParentStyleUsing.UseFont = false;
    this.xrTableCell256.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell256.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell186
    // 
    this.xrTableCell186.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell186.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell186.Location = new System.Drawing.Point(757, 0);
    this.xrTableCell186.Name = "xrTableCell186";
    this.xrTableCell186.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell186.ParentStyleUsing.UseBorders = false;
    this.xrTableCell186.ParentStyleUsing.UseFont = false;
    this.xrTableCell186.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell186.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell200
    // 
    this.xrTableCell200.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell200.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell200.Location = new System.Drawing.Point(805, 0);
    this.xrTableCell200.Name = "xrTableCell200";
    this.xrTableCell200.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell200.ParentStyleUsing.UseBorders = false;
    this.xrTableCell200.ParentStyleUsing.UseFont = false;
    this.xrTableCell200.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell158
    // 
    this.xrTableCell158.Borders = DevExpress.XtraPrinting.BorderSide.Top;
    this.xrTableCell158.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell158.Location = new System.Drawing.Point(853, 0);
    this.xrTableCell158.Name = "xrTableCell158";
    this.xrTableCell158.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell158.ParentStyleUsing.UseBorders = false;
    this.xrTableCell158.ParentStyleUsing.UseFont = false;
    this.xrTableCell158.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell284
    // 
    this.xrTableCell284.Location = new System.Drawing.Point(901, 0);
    this.xrTableCell284.Name = "xrTableCell284";
    this.xrTableCell284.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell284.ParentStyleUsing.UseBorders = false;
    this.xrTableCell284.Size = new System.Drawing.Size(149, 20);
    // 
    // xrTableRow33
    // 
    this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell82,
            this.xrTableCell83,
            this.xrTableCell117,
            this.xrTableCell271,
            this.xrTableCell145,
            this.xrTableCell215,
            this.xrTableCell131,
            this.xrTableCell173,
            this.xrTableCell229,
            this.xrTableCell243,
            this.xrTableCell103,
            this.xrTableCell257,
            this.xrTableCell187,
            this.xrTableCell201,
            this.xrTableCell159,
            this.xrTableCell285});
    this.xrTableRow33.Name = "xrTableRow33";
    this.xrTableRow33.Size = new System.Drawing.Size(1050, 20);
    // 
    // xrTableCell82
    // 
    this.xrTableCell82.BackColor = System.Drawing.Color.LightSteelBlue;
    this.xrTableCell82.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell82.Location = new System.Drawing.Point(0, 0);
    this.xrTableCell82.Name = "xrTableCell82";
    this.xrTableCell82.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell82.ParentStyleUsing.UseBackColor = false;
    this.xrTableCell82.ParentStyleUsing.UseFont = false;
    this.xrTableCell82.Size = new System.Drawing.Size(100, 20);
    this.xrTableCell82.Text = "FUL/Lt";
    this.xrTableCell82.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    // 
    // xrTableCell83
    // 
    this.xrTableCell83.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell83.Location = new System.Drawing.Point(100, 0);
    this.xrTableCell83.Name = "xrTableCell83";
    this.xrTableCell83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell83.ParentStyleUsing.UseFont = false;
    this.xrTableCell83.Size = new System.Drawing.Size(167, 20);
    this.xrTableCell83.Text = "Fuel Uplift in litres";
    this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    // 
    // xrTableCell117
    // 
    this.xrTableCell117.Borders = DevExpress.XtraPrinting.BorderSide.Left;
    this.xrTableCell117.Location = new System.Drawing.Point(267, 0);
    this.xrTableCell117.Name = "xrTableCell117";
    this.xrTableCell117.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell117.ParentStyleUsing.UseBorders = false;
    this.xrTableCell117.Size = new System.Drawing.Size(58, 20);
    // 
    // xrTableCell271
    // 
    this.xrTableCell271.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell271.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell271.Location = new System.Drawing.Point(325, 0);
    this.xrTableCell271.Name = "xrTableCell271";
    this.xrTableCell271.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell271.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell271.ParentStyleUsing.UseFont = false;
    this.xrTableCell271.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell271.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell145
    // 
    this.xrTableCell145.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell145.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell145.Location = new System.Drawing.Point(373, 0);
    this.xrTableCell145.Name = "xrTableCell145";
    this.xrTableCell145.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell145.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell145.ParentStyleUsing.UseFont = false;
    this.xrTableCell145.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell215
    // 
    this.xrTableCell215.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell215.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell215.Location = new System.Drawing.Point(421, 0);
    this.xrTableCell215.Name = "xrTableCell215";
    this.xrTableCell215.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell215.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell215.ParentStyleUsing.UseFont = false;
    this.xrTableCell215.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell215.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell131
    // 
    this.xrTableCell131.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell131.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell131.Location = new System.Drawing.Point(469, 0);
    this.xrTableCell131.Name = "xrTableCell131";
    this.xrTableCell131.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell131.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell131.ParentStyleUsing.UseFont = false;
    this.xrTableCell131.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell173
    // 
    this.xrTableCell173.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell173.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell173.Location = new System.Drawing.Point(517, 0);
    this.xrTableCell173.Name = "xrTableCell173";
    this.xrTableCell173.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell173.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell173.ParentStyleUsing.UseFont = false;
    this.xrTableCell173.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell229
    // 
    this.xrTableCell229.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell229.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell229.Location = new System.Drawing.Point(565, 0);
    this.xrTableCell229.Name = "xrTableCell229";
    this.xrTableCell229.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell229.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell229.ParentStyleUsing.UseFont = false;
    this.xrTableCell229.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell243
    // 
    this.xrTableCell243.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell243.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell243.Location = new System.Drawing.Point(613, 0);
    this.xrTableCell243.Name = "xrTableCell243";
    this.xrTableCell243.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell243.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell243.ParentStyleUsing.UseFont = false;
    this.xrTableCell243.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell243.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell103
    // 
    this.xrTableCell103.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell103.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell103.Location = new System.Drawing.Point(661, 0);
    this.xrTableCell103.Name = "xrTableCell103";
    this.xrTableCell103.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell103.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell103.ParentStyleUsing.UseFont = false;
    this.xrTableCell103.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell257
    // 
    this.xrTableCell257.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell257.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell257.Location = new System.Drawing.Point(709, 0);
    this.xrTableCell257.Name = "xrTableCell257";
    this.xrTableCell257.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell257.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell257.ParentStyleUsing.UseFont = false;
    this.xrTableCell257.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell257.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell187
    // 
    this.xrTableCell187.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell187.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell187.Location = new System.Drawing.Point(757, 0);
    this.xrTableCell187.Name = "xrTableCell187";
    this.xrTableCell187.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell187.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell187.ParentStyleUsing.UseFont = false;
    this.xrTableCell187.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell187.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell201
    // 
    this.xrTableCell201.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell201.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell201.Location = new System.Drawing.Point(805, 0);
    this.xrTableCell201.Name = "xrTableCell201";
    this.xrTableCell201.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell201.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell201.ParentStyleUsing.UseFont = false;
    this.xrTableCell201.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell201.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell159
    // 
    this.xrTableCell159.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell159.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell159.Location = new System.Drawing.Point(853, 0);
    this.xrTableCell159.Name = "xrTableCell159";
    this.xrTableCell159.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell159.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell159.ParentStyleUsing.UseFont = false;
    this.xrTableCell159.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell285
    // 
    this.xrTableCell285.Location = new System.Drawing.Point(901, 0);
    this.xrTableCell285.Name = "xrTableCell285";
    this.xrTableCell285.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell285.ParentStyleUsing.UseBorders = false;
    this.xrTableCell285.Size = new System.Drawing.Size(149, 20);
    // 
    // xrTableRow31
    // 
    this.xrTableRow31.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrTableCell118,
            this.xrTableCell272,
            this.xrTableCell146,
            this.xrTableCell216,
            this.xrTableCell132,
            this.xrTableCell174,
            this.xrTableCell230,
            this.xrTableCell244,
            this.xrTableCell104,
            this.xrTableCell258,
            this.xrTableCell188,
            this.xrTableCell202,
            this.xrTableCell160,
            this.xrTableCell286});
    this.xrTableRow31.Name = "xrTableRow31";
    this.xrTableRow31.Size = new System.Drawing.Size(1050, 20);
    // 
    // xrTableCell78
    // 
    this.xrTableCell78.BackColor = System.Drawing.Color.LightSteelBlue;
    this.xrTableCell78.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell78.Location = new System.Drawing.Point(0, 0);
    this.xrTableCell78.Name = "xrTableCell78";
    this.xrTableCell78.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell78.ParentStyleUsing.UseBackColor = false;
    this.xrTableCell78.ParentStyleUsing.UseFont = false;
    this.xrTableCell78.Size = new System.Drawing.Size(100, 20);
    this.xrTableCell78.Text = "FUL/Loc";
    this.xrTableCell78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    // 
    // xrTableCell79
    // 
    this.xrTableCell79.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell79.Location = new System.Drawing.Point(100, 0);
    this.xrTableCell79.Name = "xrTableCell79";
    this.xrTableCell79.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell79.ParentStyleUsing.UseFont = false;
    this.xrTableCell79.Size = new System.Drawing.Size(167, 20);
    this.xrTableCell79.Text = "Fual Uplift in litres";
    this.xrTableCell79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
    // 
    // xrTableCell118
    // 
    this.xrTableCell118.Borders = DevExpress.XtraPrinting.BorderSide.Left;
    this.xrTableCell118.Location = new System.Drawing.Point(267, 0);
    this.xrTableCell118.Name = "xrTableCell118";
    this.xrTableCell118.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell118.ParentStyleUsing.UseBorders = false;
    this.xrTableCell118.Size = new System.Drawing.Size(58, 20);
    // 
    // xrTableCell272
    // 
    this.xrTableCell272.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell272.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell272.Location = new System.Drawing.Point(325, 0);
    this.xrTableCell272.Name = "xrTableCell272";
    this.xrTableCell272.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell272.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell272.ParentStyleUsing.UseFont = false;
    this.xrTableCell272.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell272.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell146
    // 
    this.xrTableCell146.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell146.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell146.Location = new System.Drawing.Point(373, 0);
    this.xrTableCell146.Name = "xrTableCell146";
    this.xrTableCell146.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell146.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell146.ParentStyleUsing.UseFont = false;
    this.xrTableCell146.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell216
    // 
    this.xrTableCell216.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell216.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell216.Location = new System.Drawing.Point(421, 0);
    this.xrTableCell216.Name = "xrTableCell216";
    this.xrTableCell216.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell216.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell216.ParentStyleUsing.UseFont = false;
    this.xrTableCell216.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell132
    // 
    this.xrTableCell132.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell132.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell132.Location = new System.Drawing.Point(469, 0);
    this.xrTableCell132.Name = "xrTableCell132";
    this.xrTableCell132.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell132.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell132.ParentStyleUsing.UseFont = false;
    this.xrTableCell132.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell132.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell174
    // 
    this.xrTableCell174.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell174.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell174.Location = new System.Drawing.Point(517, 0);
    this.xrTableCell174.Name = "xrTableCell174";
    this.xrTableCell174.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell174.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell174.ParentStyleUsing.UseFont = false;
    this.xrTableCell174.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell174.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell230
    // 
    this.xrTableCell230.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell230.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell230.Location = new System.Drawing.Point(565, 0);
    this.xrTableCell230.Name = "xrTableCell230";
    this.xrTableCell230.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell230.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell230.ParentStyleUsing.UseFont = false;
    this.xrTableCell230.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell230.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell244
    // 
    this.xrTableCell244.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell244.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell244.Location = new System.Drawing.Point(613, 0);
    this.xrTableCell244.Name = "xrTableCell244";
    this.xrTableCell244.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell244.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell244.ParentStyleUsing.UseFont = false;
    this.xrTableCell244.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell244.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell104
    // 
    this.xrTableCell104.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell104.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell104.Location = new System.Drawing.Point(661, 0);
    this.xrTableCell104.Name = "xrTableCell104";
    this.xrTableCell104.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell104.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell104.ParentStyleUsing.UseFont = false;
    this.xrTableCell104.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell258
    // 
    this.xrTableCell258.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell258.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell258.Location = new System.Drawing.Point(709, 0);
    this.xrTableCell258.Name = "xrTableCell258";
    this.xrTableCell258.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell258.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell258.ParentStyleUsing.UseFont = false;
    this.xrTableCell258.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell258.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell188
    // 
    this.xrTableCell188.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell188.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell188.Location = new System.Drawing.Point(757, 0);
    this.xrTableCell188.Name = "xrTableCell188";
    this.xrTableCell188.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell188.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell188.ParentStyleUsing.UseFont = false;
    this.xrTableCell188.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell188.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell202
    // 
    this.xrTableCell202.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell202.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell202.Location = new System.Drawing.Point(805, 0);
    this.xrTableCell202.Name = "xrTableCell202";
    this.xrTableCell202.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell202.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell202.ParentStyleUsing.UseFont = false;
    this.xrTableCell202.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
    // 
    // xrTableCell160
    // 
    this.xrTableCell160.BorderColor = System.Drawing.Color.Transparent;
    this.xrTableCell160.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.xrTableCell160.Location = new System.Drawing.Point(853, 0);
    this.xrTableCell160.Name = "xrTableCell160";
    this.xrTableCell160.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell160.ParentStyleUsing.UseBorderColor = false;
    this.xrTableCell160.ParentStyleUsing.UseFont = false;
    this.xrTableCell160.Size = new System.Drawing.Size(48, 20);
    this.xrTableCell160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
    // 
    // xrTableCell286
    // 
    this.xrTableCell286.Location = new System.Drawing.Point(901, 0);
    this.xrTableCell286.Name = "xrTableCell286";
    this.xrTableCell286.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
    this.xrTableCell286.ParentStyleUsing.UseBorders = false;
    this.xrTableCell286.Size = new System.Drawing.Size(149, 20);
    // 
    // rUNAircraftUsage
    // 
    this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.FlightScheduleItems,
            this.ghClient,
            this.GroupFooter2});
    this.Landscape = true;
    this.Margins = new System.Drawing.Printing.Margins(68, 48, 40, 100);
    this.PageHeight = 827;
    this.PageWidth = 1169;
    this.PaperKind = System.Drawing.Printing.PaperKind.A4;
    this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
    ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

}
}
}
