/*
 * A dialog for closing one flight schedule leg by recording its actual departure and arrival. The
 * caller assigns FlightScheduleItem, which stores the leg in _fsi and fills the editors with local
 * wall-clock times. Save rebuilds each date from its date and time editors, validates it, converts
 * it back to UTC and writes it onto the leg. It then moves the leg's status forward and persists
 * it. Close asks for confirmation only when the leg reports changes.
 */
using System;
using System.Windows.Forms;
using DordaVia.Properties;

namespace DordaVia
{
    public class frmFlightScheduleClose : Form
    {
        /// <summary>
        /// The leg being closed. It stays null until the FlightScheduleItem setter runs, and both
        /// the save and close handlers check for that.
        /// </summary>
        private cFlightScheduleItem _fsi;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraEditors.TimeEdit tmArrival;
        private DevExpress.XtraEditors.DateEdit dtArrival;
        private Label label4;
        private Label label12;
        private Label lblTracking1;
        private DevExpress.XtraEditors.TextEdit txtDestination;
        private DevExpress.XtraEditors.TextEdit txtOrigin;
        private DevExpress.XtraEditors.ComboBoxEdit cmbArrivalTimezone;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepartureTimezone;
        private DevExpress.XtraEditors.TimeEdit tmDeparture;
        private DevExpress.XtraEditors.DateEdit dtDeparture;
        private Label label1;

        public frmFlightScheduleClose()
        {
            InitializeComponent();
            // DPI scaling replaces the Font mode set by InitializeComponent, so this must run
            // after it.
            AutoScaleMode = AutoScaleMode.Dpi;
        }

        /// <summary>
        /// This write-only property must be set before the form is shown. OriginObj is dereferenced
        /// without a null check, while a null DestinationObj is allowed throughout.
        /// </summary>
        public cFlightScheduleItem FlightScheduleItem
        {
            set
            {
                _fsi = value;
                txtOrigin.Text = _fsi.Origin;
                // DateTime.MinValue marks a departure that has not been recorded yet.
                if (_fsi.ActualDeparture != DateTime.MinValue)
                {
                    // Stored actuals are UTC, so the origin's zone offset, the one the zone box
                    // is set to and save takes off again, is added back to show local time.
                    // Example: 09:00 UTC at offset 5.5 shows 14:30.
                    dtDeparture.DateTime = _fsi.ActualDeparture.AddHours(_fsi.OriginObj.Timezone);
                    tmDeparture.Time = _fsi.ActualDeparture.AddHours(_fsi.OriginObj.Timezone);
                    // Once a departure is recorded it is locked unless the subscription Id is 1;
                    // save then skips the departure checks and keeps the stored value.
                    if (cGeneralFunctions.Subscription.Id != 1)
                    {
                        dtDeparture.Enabled = false;
                        tmDeparture.Enabled = false;
                        cmbDepartureTimezone.Enabled = false;
                    }
                }
                else
                {
                    // The date comes from cGeneralFunctions.Today, while the time is taken
                    // separately from the shifted UTC clock. The time editor's handler later
                    // merges the two.
                    dtDeparture.DateTime = cGeneralFunctions.Today();
                    // With no recorded departure, the default is now at the origin's zone offset.
                    tmDeparture.Time = DateTime.UtcNow.AddHours(_fsi.OriginObj.Timezone);
                }
                // The departure zone box is set from the origin even when the departure editors
                // are locked. Save reads the offset back from this box, not from the leg.
                cGeneralFunctions.SetTimezone(_fsi.OriginObj.Timezone, ref cmbDepartureTimezone);
                txtDestination.Text = _fsi.Destination;
                if (_fsi.ActualArrival != DateTime.MinValue)
                {
                    // A recorded arrival is shown at the destination offset, or unchanged when
                    // there is no destination object.
                    dtArrival.DateTime = _fsi.ActualArrival.AddHours(_fsi.DestinationObj == null ? 0 : _fsi.DestinationObj.Timezone);
                    tmArrival.Time = _fsi.ActualArrival.AddHours(_fsi.DestinationObj == null ? 0 : _fsi.DestinationObj.Timezone);
                }
                else
                {
                    dtArrival.DateTime = cGeneralFunctions.Today();
                    // A leg without a destination object falls back to offset 0, so the default
                    // arrival time and zone are UTC.
                    tmArrival.Time = DateTime.UtcNow.AddHours(_fsi.DestinationObj == null ? 0 : _fsi.DestinationObj.Timezone);
                }

                cGeneralFunctions.SetTimezone(_fsi.DestinationObj == null ? 0 : _fsi.DestinationObj.Timezone, ref cmbArrivalTimezone);
            }
        }

        /// <summary>
        /// The dialog closes without setting a DialogResult, so a caller using ShowDialog gets the
        /// form's default result.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_fsi != null)
                {
                    // Closing only asks for confirmation when the leg reports unsaved changes; the
                    // default button is No so Enter keeps the dialog open.
                    if (_fsi.HasChanges())
                    {
                        if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                // This point is reached when no leg is assigned, when the leg has no changes, or
                // when the user answered Yes.
                Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// The handler is wired to the time editor and is also called directly by save with null
        /// arguments, so it must not use sender or e. Only hour and minute are copied from the time
        /// editor.
        /// </summary>
        private void tmArrival_EditValueChanged(object sender, EventArgs e)
        {
            // Seconds are forced to zero and the date part is kept, so the stored value has minute
            // precision. Example: date 22 Jul with time 23:15 becomes 22 Jul 23:15:00.
            dtArrival.DateTime = new DateTime(dtArrival.DateTime.Year, dtArrival.DateTime.Month, dtArrival.DateTime.Day, tmArrival.Time.Hour, tmArrival.Time.Minute, 0);
        }

        /// <summary>
        /// This works the same way for departure. Example: date 5 Mar with time 07:42 becomes 5 Mar
        /// 07:42:00.
        /// </summary>
        private void tmDeparture_EditValueChanged(object sender, EventArgs e)
        {
            dtDeparture.DateTime = new DateTime(dtDeparture.DateTime.Year, dtDeparture.DateTime.Month, dtDeparture.DateTime.Day, tmDeparture.Time.Hour, tmDeparture.Time.Minute, 0);
        }

        /// <summary>
        /// Checks run in order: departure (when enabled), then arrival. The first failure shows a
        /// warning and returns, leaving the dialog open with nothing persisted. A departure that
        /// passed is already written onto the leg object even if arrival then fails.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_fsi != null)
                {
                    if (tmDeparture.Enabled)
                    {
                        // The time editor's change event may not have fired yet, so the date is
                        // rebuilt from both editors before validating; otherwise a just-typed time
                        // could be ignored.
                        tmDeparture_EditValueChanged(null, null);
                        // The zone box lets the user pick only from its list, so null here means
                        // nothing has been chosen.
                        if (cmbDepartureTimezone.SelectedItem == null)
                        {
                            MessageBox.Show(this, cGeneralFunctions.ResourceString("You must select a timezone for this departure."), cGeneralFunctions.ResourceString("Invalid Departure Timezone"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Date and time must be both set or both empty; a lone date or lone time
                        // is refused.
                        if ((dtDeparture.DateTime != DateTime.MinValue && tmDeparture.Time == DateTime.MinValue) || (dtDeparture.DateTime == DateTime.MinValue && tmDeparture.Time != DateTime.MinValue))
                        {
                            MessageBox.Show(this, cGeneralFunctions.ResourceString("You must enter both a date and a time for the departure."), cGeneralFunctions.ResourceString("Invalid Actual Departure"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The future check compares local entry against current UTC shifted by the
                        // chosen zone, so both sides are in the same local frame. Example: at
                        // 10:00 UTC with offset +2, anything after 12:00 is rejected.
                        if (dtDeparture.DateTime > DateTime.UtcNow.AddHours(cGeneralFunctions.GetTimezone(ref cmbDepartureTimezone)))
                        {
                            MessageBox.Show(this, cGeneralFunctions.ResourceString("You cannot enter a future time for an actual departure."), cGeneralFunctions.ResourceString("Invalid Actual Departure"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The fields hold local wall-clock time; subtracting the selected zone
                        // offset stores UTC. Example: 14:30 local at offset +5.5 is saved as 09:00
                        // UTC.
                        _fsi.ActualDeparture = dtDeparture.DateTime.AddHours(-cGeneralFunctions.GetTimezone(ref cmbDepartureTimezone));

                    }
                    // Arrival is always validated and stored, unlike departure, which is only
                    // handled while its editors are enabled.
                    tmArrival_EditValueChanged(null, null);
                    // Arrival uses the same three checks as departure, in the same order.
                    if (cmbArrivalTimezone.SelectedItem == null)
                    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("You must select a timezone for this arrival."), cGeneralFunctions.ResourceString("Invalid Arrival Timezone"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if ((dtArrival.DateTime != DateTime.MinValue && tmArrival.Time == DateTime.MinValue) || (dtArrival.DateTime == DateTime.MinValue && tmArrival.Time != DateTime.MinValue))
                    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("You must enter both a date and a time for the arrival."), cGeneralFunctions.ResourceString("Invalid Actual Arrival"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Example with a negative offset: at 10:00 UTC with offset -5, any arrival
                    // after 05:00 local is rejected.
                    if (dtArrival.DateTime > DateTime.UtcNow.AddHours(cGeneralFunctions.GetTimezone(ref cmbArrivalTimezone)))
                    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("You cannot enter a future time for an actual arrival."), cGeneralFunctions.ResourceString("Invalid Actual Arrival"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Example: 18:00 local at offset -5 is saved as 23:00 UTC.
                    _fsi.ActualArrival = dtArrival.DateTime.AddHours(-cGeneralFunctions.GetTimezone(ref cmbArrivalTimezone));

                    // Only Scheduled or Departed legs move to Arrived; any other status is kept as
                    // it stands while the actual times are still saved.
                    if (_fsi.Status == eFlightScheduleStatus.Scheduled || _fsi.Status == eFlightScheduleStatus.Departed)
                    {
                        _fsi.Status = eFlightScheduleStatus.Arrived;
                    }

                    // The status change comes before Persist so that it is saved together with the
                    // actual times. If Persist throws, the error goes to ApplicationError and the
                    // dialog stays open.
                    _fsi.Persist(true, "");
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Flight Schedule has been closed manually."), cGeneralFunctions.ResourceString("Details Saved"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                {
                    // With no leg assigned the dialog closes with Cancel and nothing is saved.
                    DialogResult = DialogResult.Cancel;
                }
                // This close is reached after the Cancel branch as well as after a successful
                // save.
                Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Keys other than F1 are ignored, and F1 does nothing when Tag is null.
        /// </summary>
        private void frmFlightScheduleClose_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (Tag != null)
                {
                    // F1 opens the help article whose id is held in the form's Tag; KeyPreview
                    // lets the form see the key before the focused editor does.
                    System.Diagnostics.Process.Start("http://help.example/hc/en-us/articles/" + Tag);
                }

            }
        }

        /// <summary>
        /// The components container owns barManager1, so disposing it releases the bar and its
        /// items along with the form's other controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It creates a top bar holding Close and Save, time editors masked to
        /// HH:mm, zone boxes with typing disabled so only list entries can be chosen, and
        /// read-only, unfocusable origin and destination boxes. It also wires the bar, time-editor
        /// and key handlers, turns on KeyPreview and sets the Tag that F1 reads.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlightScheduleClose));
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            btnClose = new DevExpress.XtraBars.BarButtonItem();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            tmArrival = new DevExpress.XtraEditors.TimeEdit();
            dtArrival = new DevExpress.XtraEditors.DateEdit();
            label4 = new Label();
            label12 = new Label();
            lblTracking1 = new Label();
            txtOrigin = new DevExpress.XtraEditors.TextEdit();
            txtDestination = new DevExpress.XtraEditors.TextEdit();
            cmbArrivalTimezone = new DevExpress.XtraEditors.ComboBoxEdit();
            label1 = new Label();
            dtDeparture = new DevExpress.XtraEditors.DateEdit();
            tmDeparture = new DevExpress.XtraEditors.TimeEdit();
            cmbDepartureTimezone = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tmArrival.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtArrival.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOrigin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDestination.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbArrivalTimezone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtDeparture.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tmDeparture.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbDepartureTimezone.Properties).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnClose, btnSave });
            barManager1.MaxItemId = 2;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(btnClose),
                new DevExpress.XtraBars.LinkPersistInfo(btnSave, true)});
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Custom 2";
            // 
            // btnClose
            // 
            btnClose.Caption = "Close";
            btnClose.Glyph = Resources.close16;
            btnClose.Id = 0;
            btnClose.Name = "btnClose";
            btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnClose_ItemClick);
            // 
            // btnSave
            // 
            btnSave.Caption = "Save Details";
            btnSave.Glyph = Resources.Save16;
            btnSave.Id = 1;
            btnSave.Name = "btnSave";
            btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSave_ItemClick);
            // 
            // tmArrival
            // 
            tmArrival.EditValue = new DateTime(2009, 7, 22, 23, 0, 0, 0);
            tmArrival.Location = new System.Drawing.Point(195, 142);
            tmArrival.Name = "tmArrival";
            tmArrival.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            tmArrival.Properties.DisplayFormat.FormatString = "HH:mm";
            tmArrival.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tmArrival.Properties.EditFormat.FormatString = "HH:mm";
            tmArrival.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tmArrival.Properties.Mask.EditMask = "HH:mm";
            tmArrival.Size = new System.Drawing.Size(64, 20);
            tmArrival.TabIndex = 6;
            tmArrival.EditValueChanged += new EventHandler(tmArrival_EditValueChanged);
            // 
            // dtArrival
            // 
            dtArrival.EditValue = null;
            dtArrival.Location = new System.Drawing.Point(89, 142);
            dtArrival.Name = "dtArrival";
            dtArrival.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtArrival.Size = new System.Drawing.Size(100, 20);
            dtArrival.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(3, 145);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(69, 13);
            label4.TabIndex = 13;
            label4.Text = "Actual Arrival";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Location = new System.Drawing.Point(3, 40);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(34, 13);
            label12.TabIndex = 15;
            label12.Text = "Origin";
            // 
            // lblTracking1
            // 
            lblTracking1.AutoSize = true;
            lblTracking1.BackColor = System.Drawing.Color.Transparent;
            lblTracking1.Location = new System.Drawing.Point(3, 118);
            lblTracking1.Name = "lblTracking1";
            lblTracking1.Size = new System.Drawing.Size(60, 13);
            lblTracking1.TabIndex = 14;
            lblTracking1.Text = "Destination";
            // 
            // txtOrigin
            // 
            txtOrigin.Location = new System.Drawing.Point(89, 37);
            txtOrigin.Name = "txtOrigin";
            txtOrigin.Properties.AllowFocused = false;
            txtOrigin.Properties.ReadOnly = true;
            txtOrigin.Size = new System.Drawing.Size(315, 20);
            txtOrigin.TabIndex = 0;
            // 
            // txtDestination
            // 
            txtDestination.Location = new System.Drawing.Point(89, 115);
            txtDestination.Name = "txtDestination";
            txtDestination.Properties.AllowFocused = false;
            txtDestination.Properties.ReadOnly = true;
            txtDestination.Size = new System.Drawing.Size(315, 20);
            txtDestination.TabIndex = 4;
            // 
            // cmbArrivalTimezone
            // 
            cmbArrivalTimezone.Location = new System.Drawing.Point(89, 168);
            cmbArrivalTimezone.Name = "cmbArrivalTimezone";
            cmbArrivalTimezone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbArrivalTimezone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbArrivalTimezone.Size = new System.Drawing.Size(315, 20);
            cmbArrivalTimezone.TabIndex = 7;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(3, 66);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(87, 13);
            label1.TabIndex = 13;
            label1.Text = "Actual Departure";
            // 
            // dtDeparture
            // 
            dtDeparture.EditValue = null;
            dtDeparture.Location = new System.Drawing.Point(89, 63);
            dtDeparture.Name = "dtDeparture";
            dtDeparture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtDeparture.Size = new System.Drawing.Size(100, 20);
            dtDeparture.TabIndex = 1;
            // 
            // tmDeparture
            // 
            tmDeparture.EditValue = new DateTime(2009, 7, 22, 23, 0, 0, 0);
            tmDeparture.Location = new System.Drawing.Point(195, 63);
            tmDeparture.Name = "tmDeparture";
            tmDeparture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            tmDeparture.Properties.DisplayFormat.FormatString = "HH:mm";
            tmDeparture.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tmDeparture.Properties.EditFormat.FormatString = "HH:mm";
            tmDeparture.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tmDeparture.Properties.Mask.EditMask = "HH:mm";
            tmDeparture.Size = new System.Drawing.Size(64, 20);
            tmDeparture.TabIndex = 2;
            tmDeparture.EditValueChanged += new EventHandler(tmDeparture_EditValueChanged);
            // 
            // cmbDepartureTimezone
            // 
            cmbDepartureTimezone.Location = new System.Drawing.Point(89, 89);
            cmbDepartureTimezone.Name = "cmbDepartureTimezone";
            cmbDepartureTimezone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbDepartureTimezone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbDepartureTimezone.Size = new System.Drawing.Size(315, 20);
            cmbDepartureTimezone.TabIndex = 3;
            // 
            // frmFlightScheduleClose
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.CarbonFibreLight;
            ClientSize = new System.Drawing.Size(413, 195);
            Controls.Add(cmbDepartureTimezone);
            Controls.Add(cmbArrivalTimezone);
            Controls.Add(txtDestination);
            Controls.Add(txtOrigin);
            Controls.Add(label12);
            Controls.Add(lblTracking1);
            Controls.Add(tmDeparture);
            Controls.Add(tmArrival);
            Controls.Add(dtDeparture);
            Controls.Add(label1);
            Controls.Add(dtArrival);
            Controls.Add(label4);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmFlightScheduleClose";
            StartPosition = FormStartPosition.CenterParent;
            Tag = "201470940";
            Text = "Close Flight Schedule Leg";
            KeyDown += new KeyEventHandler(frmFlightScheduleClose_KeyDown);
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tmArrival.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtArrival.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOrigin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDestination.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbArrivalTimezone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtDeparture.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tmDeparture.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbDepartureTimezone.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
}
}
