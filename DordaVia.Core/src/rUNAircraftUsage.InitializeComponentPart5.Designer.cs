#pragma warning disable 1591

namespace DordaVia
{
    partial class rUNAircraftUsage
    {
        private void InitializeComponentPart5()
        {
            // 
            // xrTableCell248
            // 
            this.xrTableCell248.Location = new System.Drawing.Point(709, 0);
            this.xrTableCell248.Name = "xrTableCell248";
            this.xrTableCell248.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell248.ParentStyleUsing.UseFont = false;
            this.xrTableCell248.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell248.Text = "43";
            this.xrTableCell248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell178
            // 
            this.xrTableCell178.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell178.Location = new System.Drawing.Point(757, 0);
            this.xrTableCell178.Name = "xrTableCell178";
            this.xrTableCell178.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell178.ParentStyleUsing.UseFont = false;
            this.xrTableCell178.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell178.Text = "0.72";
            this.xrTableCell178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell192
            // 
            this.xrTableCell192.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell192.Location = new System.Drawing.Point(805, 0);
            this.xrTableCell192.Name = "xrTableCell192";
            this.xrTableCell192.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell192.ParentStyleUsing.UseFont = false;
            this.xrTableCell192.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell192.Text = "53";
            this.xrTableCell192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell150.Location = new System.Drawing.Point(853, 0);
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell150.ParentStyleUsing.UseFont = false;
            this.xrTableCell150.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell150.Text = "0.88";
            this.xrTableCell150.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell276
            // 
            this.xrTableCell276.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell276.Location = new System.Drawing.Point(901, 0);
            this.xrTableCell276.Name = "xrTableCell276";
            this.xrTableCell276.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell276.ParentStyleUsing.UseBorders = false;
            this.xrTableCell276.Size = new System.Drawing.Size(149, 20);
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell64,
            this.xrTableCell65,
            this.xrTableCell109,
            this.xrTableCell263,
            this.xrTableCell137,
            this.xrTableCell207,
            this.xrTableCell123,
            this.xrTableCell165,
            this.xrTableCell221,
            this.xrTableCell235,
            this.xrTableCell88,
            this.xrTableCell249,
            this.xrTableCell179,
            this.xrTableCell193,
            this.xrTableCell151,
            this.xrTableCell277});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Size = new System.Drawing.Size(1050, 20);
            // 
            // xrTableCell64
            // 
            this.xrTableCell64.BackColor = System.Drawing.Color.LightSteelBlue;
            this.xrTableCell64.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell64.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell64.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell64.ParentStyleUsing.UseFont = false;
            this.xrTableCell64.Size = new System.Drawing.Size(100, 20);
            this.xrTableCell64.Text = "ATD";
            this.xrTableCell64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell65
            // 
            this.xrTableCell65.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell65.Location = new System.Drawing.Point(100, 0);
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell65.ParentStyleUsing.UseFont = false;
            this.xrTableCell65.Size = new System.Drawing.Size(167, 20);
            this.xrTableCell65.Text = "Actual Time of Departure";
            this.xrTableCell65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell109
            // 
            this.xrTableCell109.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell109.Location = new System.Drawing.Point(267, 0);
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell109.ParentStyleUsing.UseBorders = false;
            this.xrTableCell109.Size = new System.Drawing.Size(58, 20);
            // 
            // xrTableCell263
            // 
            this.xrTableCell263.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell263.Location = new System.Drawing.Point(325, 0);
            this.xrTableCell263.Name = "xrTableCell263";
            this.xrTableCell263.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell263.ParentStyleUsing.UseFont = false;
            this.xrTableCell263.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell263.Text = "4";
            this.xrTableCell263.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell137
            // 
            this.xrTableCell137.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell137.Location = new System.Drawing.Point(373, 0);
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell137.ParentStyleUsing.UseFont = false;
            this.xrTableCell137.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell137.Text = "0.07";
            this.xrTableCell137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell207
            // 
            this.xrTableCell207.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell207.Location = new System.Drawing.Point(421, 0);
            this.xrTableCell207.Name = "xrTableCell207";
            this.xrTableCell207.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell207.ParentStyleUsing.UseFont = false;
            this.xrTableCell207.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell207.Text = "14";
            this.xrTableCell207.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell123.Location = new System.Drawing.Point(469, 0);
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell123.ParentStyleUsing.UseFont = false;
            this.xrTableCell123.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell123.Text = "0.23";
            this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell165
            // 
            this.xrTableCell165.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell165.Location = new System.Drawing.Point(517, 0);
            this.xrTableCell165.Name = "xrTableCell165";
            this.xrTableCell165.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell165.ParentStyleUsing.UseFont = false;
            this.xrTableCell165.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell165.Text = "24";
            this.xrTableCell165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell221
            // 
            this.xrTableCell221.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell221.Location = new System.Drawing.Point(565, 0);
            this.xrTableCell221.Name = "xrTableCell221";
            this.xrTableCell221.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell221.ParentStyleUsing.UseFont = false;
            this.xrTableCell221.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell221.Text = "0.40";
            this.xrTableCell221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell235
            // 
            this.xrTableCell235.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell235.Location = new System.Drawing.Point(613, 0);
            this.xrTableCell235.Name = "xrTableCell235";
            this.xrTableCell235.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell235.ParentStyleUsing.UseFont = false;
            this.xrTableCell235.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell235.Text = "34";
            this.xrTableCell235.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell88
            // 
            this.xrTableCell88.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell88.Location = new System.Drawing.Point(661, 0);
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell88.ParentStyleUsing.UseFont = false;
            this.xrTableCell88.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell88.Text = "0.57";
            this.xrTableCell88.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell249
            // 
            this.xrTableCell249.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell249.Location = new System.Drawing.Point(709, 0);
            this.xrTableCell249.Name = "xrTableCell249";
            this.xrTableCell249.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell249.ParentStyleUsing.UseFont = false;
            this.xrTableCell249.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell249.Text = "44";
            this.xrTableCell249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell179
            // 
            this.xrTableCell179.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell179.Location = new System.Drawing.Point(757, 0);
            this.xrTableCell179.Name = "xrTableCell179";
            this.xrTableCell179.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell179.ParentStyleUsing.UseFont = false;
            this.xrTableCell179.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell179.Text = "0.73";
            this.xrTableCell179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell193
            // 
            this.xrTableCell193.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell193.Location = new System.Drawing.Point(805, 0);
            this.xrTableCell193.Name = "xrTableCell193";
            this.xrTableCell193.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell193.ParentStyleUsing.UseFont = false;
            this.xrTableCell193.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell193.Text = "54";
            this.xrTableCell193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell151.Location = new System.Drawing.Point(853, 0);
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell151.ParentStyleUsing.UseFont = false;
            this.xrTableCell151.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell151.Text = "0.90";
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell277
            // 
            this.xrTableCell277.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell277.Location = new System.Drawing.Point(901, 0);
            this.xrTableCell277.Name = "xrTableCell277";
            this.xrTableCell277.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell277.ParentStyleUsing.UseBorders = false;
            this.xrTableCell277.Size = new System.Drawing.Size(149, 20);
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell68,
            this.xrTableCell69,
            this.xrTableCell110,
            this.xrTableCell264,
            this.xrTableCell138,
            this.xrTableCell208,
            this.xrTableCell124,
            this.xrTableCell166,
            this.xrTableCell222,
            this.xrTableCell236,
            this.xrTableCell89,
            this.xrTableCell250,
            this.xrTableCell180,
            this.xrTableCell194,
            this.xrTableCell152,
            this.xrTableCell278});
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Size = new System.Drawing.Size(1050, 20);
            // 
            // xrTableCell68
            // 
            this.xrTableCell68.BackColor = System.Drawing.Color.LightSteelBlue;
            this.xrTableCell68.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell68.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell68.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell68.ParentStyleUsing.UseFont = false;
            this.xrTableCell68.Size = new System.Drawing.Size(100, 20);
            this.xrTableCell68.Text = "ETA";
            this.xrTableCell68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell69
            // 
            this.xrTableCell69.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell69.Location = new System.Drawing.Point(100, 0);
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell69.ParentStyleUsing.UseFont = false;
            this.xrTableCell69.Size = new System.Drawing.Size(167, 20);
            this.xrTableCell69.Text = "Estimated Time of Arrival";
            this.xrTableCell69.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell110.Location = new System.Drawing.Point(267, 0);
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell110.ParentStyleUsing.UseBorders = false;
            this.xrTableCell110.Size = new System.Drawing.Size(58, 20);
            // 
            // xrTableCell264
            // 
            this.xrTableCell264.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell264.Location = new System.Drawing.Point(325, 0);
            this.xrTableCell264.Name = "xrTableCell264";
            this.xrTableCell264.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell264.ParentStyleUsing.UseFont = false;
            this.xrTableCell264.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell264.Text = "5";
            this.xrTableCell264.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell138
            // 
            this.xrTableCell138.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell138.Location = new System.Drawing.Point(373, 0);
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell138.ParentStyleUsing.UseFont = false;
            this.xrTableCell138.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell138.Text = "0.08";
            this.xrTableCell138.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell208
            // 
            this.xrTableCell208.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell208.Location = new System.Drawing.Point(421, 0);
            this.xrTableCell208.Name = "xrTableCell208";
            this.xrTableCell208.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell208.ParentStyleUsing.UseFont = false;
            this.xrTableCell208.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell208.Text = "15";
            this.xrTableCell208.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell124
            // 
            this.xrTableCell124.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell124.Location = new System.Drawing.Point(469, 0);
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell124.ParentStyleUsing.UseFont = false;
            this.xrTableCell124.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell124.Text = "0.25";
            this.xrTableCell124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell166.Location = new System.Drawing.Point(517, 0);
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell166.ParentStyleUsing.UseFont = false;
            this.xrTableCell166.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell166.Text = "25";
            this.xrTableCell166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell222
            // 
            this.xrTableCell222.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell222.Location = new System.Drawing.Point(565, 0);
            this.xrTableCell222.Name = "xrTableCell222";
            this.xrTableCell222.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell222.ParentStyleUsing.UseFont = false;
            this.xrTableCell222.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell222.Text = "0.42";
            this.xrTableCell222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell236
            // 
            this.xrTableCell236.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell236.Location = new System.Drawing.Point(613, 0);
            this.xrTableCell236.Name = "xrTableCell236";
            this.xrTableCell236.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell236.ParentStyleUsing.UseFont = false;
            this.xrTableCell236.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell236.Text = "35";
            this.xrTableCell236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell89
            // 
            this.xrTableCell89.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell89.Location = new System.Drawing.Point(661, 0);
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell89.ParentStyleUsing.UseFont = false;
            this.xrTableCell89.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell89.Text = "0.58";
            this.xrTableCell89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell250
            // 
            this.xrTableCell250.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell250.Location = new System.Drawing.Point(709, 0);
            this.xrTableCell250.Name = "xrTableCell250";
            this.xrTableCell250.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell250.ParentStyleUsing.UseFont = false;
            this.xrTableCell250.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell250.Text = "45";
            this.xrTableCell250.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell180
            // 
            this.xrTableCell180.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell180.Location = new System.Drawing.Point(757, 0);
            this.xrTableCell180.Name = "xrTableCell180";
            this.xrTableCell180.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell180.ParentStyleUsing.UseFont = false;
            this.xrTableCell180.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell180.Text = "0.75";
            this.xrTableCell180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell194
            // 
            this.xrTableCell194.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell194.Location = new System.Drawing.Point(805, 0);
            this.xrTableCell194.Name = "xrTableCell194";
            this.xrTableCell194.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell194.ParentStyleUsing.UseFont = false;
            this.xrTableCell194.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell194.Text = "55";
            this.xrTableCell194.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell152
            // 
            this.xrTableCell152.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell152.Location = new System.Drawing.Point(853, 0);
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell152.ParentStyleUsing.UseFont = false;
            this.xrTableCell152.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell152.Text = "0.92";
            this.xrTableCell152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell278
            // 
            this.xrTableCell278.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell278.Location = new System.Drawing.Point(901, 0);
            this.xrTableCell278.Name = "xrTableCell278";
            this.xrTableCell278.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell278.ParentStyleUsing.UseBorders = false;
            this.xrTableCell278.Size = new System.Drawing.Size(149, 20);
            // 
            // xrTableRow29
            // 
            this.xrTableRow29.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell74,
            this.xrTableCell75,
            this.xrTableCell111,
            this.xrTableCell265,
            this.xrTableCell139,
            this.xrTableCell209,
            this.xrTableCell125,
            this.xrTableCell167,
            this.xrTableCell223,
            this.xrTableCell237,
            this.xrTableCell90,
            this.xrTableCell251,
            this.xrTableCell181,
            this.xrTableCell195,
            this.xrTableCell153,
            this.xrTableCell279});
            this.xrTableRow29.Name = "xrTableRow29";
            this.xrTableRow29.Size = new System.Drawing.Size(1050, 20);
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.BackColor = System.Drawing.Color.LightSteelBlue;
            this.xrTableCell74.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell74.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell74.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell74.ParentStyleUsing.UseFont = false;
            this.xrTableCell74.Size = new System.Drawing.Size(100, 20);
            this.xrTableCell74.Text = "ATA";
            this.xrTableCell74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell75.Location = new System.Drawing.Point(100, 0);
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell75.ParentStyleUsing.UseFont = false;
            this.xrTableCell75.Size = new System.Drawing.Size(167, 20);
            this.xrTableCell75.Text = "Actual Time of Arrival";
            this.xrTableCell75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell111
            // 
            this.xrTableCell111.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell111.Location = new System.Drawing.Point(267, 0);
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell111.ParentStyleUsing.UseBorders = false;
            this.xrTableCell111.Size = new System.Drawing.Size(58, 20);
            // 
            // xrTableCell265
            // 
            this.xrTableCell265.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell265.Location = new System.Drawing.Point(325, 0);
            this.xrTableCell265.Name = "xrTableCell265";
            this.xrTableCell265.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell265.ParentStyleUsing.UseFont = false;
            this.xrTableCell265.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell265.Text = "6";
            this.xrTableCell265.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell139.Location = new System.Drawing.Point(373, 0);
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell139.ParentStyleUsing.UseFont = false;
            this.xrTableCell139.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell139.Text = "0.10";
            this.xrTableCell139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell209
            // 
            this.xrTableCell209.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell209.Location = new System.Drawing.Point(421, 0);
            this.xrTableCell209.Name = "xrTableCell209";
            this.xrTableCell209.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell209.ParentStyleUsing.UseFont = false;
            this.xrTableCell209.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell209.Text = "16";
            this.xrTableCell209.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell125
            // 
            this.xrTableCell125.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell125.Location = new System.Drawing.Point(469, 0);
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell125.ParentStyleUsing.UseFont = false;
            this.xrTableCell125.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell125.Text = "0.27";
            this.xrTableCell125.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell167.Location = new System.Drawing.Point(517, 0);
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell167.ParentStyleUsing.UseFont = false;
            this.xrTableCell167.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell167.Text = "26";
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell223
            // 
            this.xrTableCell223.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell223.Location = new System.Drawing.Point(565, 0);
            this.xrTableCell223.Name = "xrTableCell223";
            this.xrTableCell223.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell223.ParentStyleUsing.UseFont = false;
            this.xrTableCell223.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell223.Text = "0.43";
            this.xrTableCell223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell237
            // 
            this.xrTableCell237.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell237.Location = new System.Drawing.Point(613, 0);
            this.xrTableCell237.Name = "xrTableCell237";
            this.xrTableCell237.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell237.ParentStyleUsing.UseFont = false;
            this.xrTableCell237.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell237.Text = "36";
            this.xrTableCell237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell90.Location = new System.Drawing.Point(661, 0);
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell90.ParentStyleUsing.UseFont = false;
            this.xrTableCell90.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell90.Text = "0.60";
            this.xrTableCell90.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell251
            // 
            this.xrTableCell251.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell251.Location = new System.Drawing.Point(709, 0);
            this.xrTableCell251.Name = "xrTableCell251";
            this.xrTableCell251.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell251.ParentStyleUsing.UseFont = false;
            this.xrTableCell251.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell251.Text = "46";
            this.xrTableCell251.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell181
            // 
            this.xrTableCell181.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell181.Location = new System.Drawing.Point(757, 0);
            this.xrTableCell181.Name = "xrTableCell181";
            this.xrTableCell181.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell181.ParentStyleUsing.UseFont = false;
            this.xrTableCell181.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell181.Text = "0.77";
            this.xrTableCell181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell195
            // 
            this.xrTableCell195.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell195.Location = new System.Drawing.Point(805, 0);
            this.xrTableCell195.Name = "xrTableCell195";
            this.xrTableCell195.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell195.ParentStyleUsing.UseFont = false;
            this.xrTableCell195.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell195.Text = "56";
            this.xrTableCell195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell153
            // 
            this.xrTableCell153.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell153.Location = new System.Drawing.Point(853, 0);
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell153.ParentStyleUsing.UseFont = false;
            this.xrTableCell153.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell153.Text = "0.93";
            this.xrTableCell153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell279
            // 
            this.xrTableCell279.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell279.Location = new System.Drawing.Point(901, 0);
            this.xrTableCell279.Name = "xrTableCell279";
            this.xrTableCell279.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell279.ParentStyleUsing.UseBorders = false;
            this.xrTableCell279.Size = new System.Drawing.Size(149, 20);
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell76,
            this.xrTableCell77,
            this.xrTableCell112,
            this.xrTableCell266,
            this.xrTableCell140,
            this.xrTableCell210,
            this.xrTableCell126,
            this.xrTableCell168,
            this.xrTableCell224,
            this.xrTableCell238,
            this.xrTableCell91,
            this.xrTableCell252,
            this.xrTableCell182,
            this.xrTableCell196,
            this.xrTableCell154,
            this.xrTableCell280});
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Size = new System.Drawing.Size(1050, 20);
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.BackColor = System.Drawing.Color.LightSteelBlue;
            this.xrTableCell76.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell76.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell76.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell76.ParentStyleUsing.UseFont = false;
            this.xrTableCell76.Size = new System.Drawing.Size(100, 20);
            this.xrTableCell76.Text = "ESD";
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell77.Location = new System.Drawing.Point(100, 0);
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell77.ParentStyleUsing.UseFont = false;
            this.xrTableCell77.Size = new System.Drawing.Size(167, 20);
            this.xrTableCell77.Text = "Engine Shutdown Time";
            this.xrTableCell77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell112
            // 
            this.xrTableCell112.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableCell112.Location = new System.Drawing.Point(267, 0);
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell112.ParentStyleUsing.UseBorders = false;
            this.xrTableCell112.Size = new System.Drawing.Size(58, 20);
            // 
            // xrTableCell266
            // 
            this.xrTableCell266.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell266.Location = new System.Drawing.Point(325, 0);
            this.xrTableCell266.Name = "xrTableCell266";
            this.xrTableCell266.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell266.ParentStyleUsing.UseFont = false;
            this.xrTableCell266.Size = new System.Drawing.Size(48, 20);
            this.xrTableCell266.Text = "7";
            this.xrTableCell266.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell140.Location = new System.Drawing.Point(373, 0);
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        }
    }
}

#pragma warning restore 1591
