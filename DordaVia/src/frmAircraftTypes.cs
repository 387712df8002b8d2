/*
 * Maintains the list of aircraft types held in the shared cGeneralFunctions.AircraftTypes
 * collection, which the grid is bound to and which is rebuilt on load and after each save. A
 * details popup on each grid row copies the focused cAircraftType into its editors. Every editor
 * change handler then writes straight back into that same object through the _aircraftType field,
 * so edits reach the collection with no separate apply step. The row is refreshed when the popup
 * closes, Save persists the whole collection and reloads it, and Close asks before discarding
 * changes the collection reports.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
    public partial class frmAircraftTypes : Form
    {
        /// <summary>
        /// The aircraft type the popup editors write into. FocusedRowChanged and Popup set it, and
        /// each change handler falls back to the focused row when it is null; it is null when no
        /// data row is focused.
        /// </summary>
        private cAircraftType _aircraftType;

        public frmAircraftTypes()
        {
            // InitializeLanguage must run after InitializeComponent, because the designer sets the
            // literal captions it overwrites.
            InitializeComponent();
            InitializeLanguage();
            AutoScaleMode = AutoScaleMode.Dpi;
        }

        private void InitializeLanguage()
        {
            // The captions are passed through cGeneralFunctions.ResourceString, while the ICAO
            // column and the popup labels keep their designer text.
            gcDescription.Caption = cGeneralFunctions.ResourceString("Description");

            gcFixedWing.Caption = cGeneralFunctions.ResourceString("Fixed Wing");

            btnClose.Caption = cGeneralFunctions.ResourceString("Close");
            btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");

            gvAircraftTypes.NewItemRowText = cGeneralFunctions.ResourceString("Click here to add a new row");

            Text = cGeneralFunctions.ResourceString("Aircraft Type Maintenance");
        }

        private void frmAircraftTypes_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // Replaces the shared collection with a fresh instance rather than reusing an
                    // existing one, so other code holding the old reference no longer sees what
                    // this form edits.
                    cGeneralFunctions.AircraftTypes = new cAircraftTypes();
                    
                    // The same MODIFY_ACARS_TYPES check decides two things. Without it there is no
                    // new-item row and Save is disabled, though existing cells can still be
                    // edited.
                    gvAircraftTypes.OptionsView.NewItemRowPosition = cGeneralFunctions.Subscription.HasSecurityFunction(
                        eSecurity.MODIFY_ACARS_TYPES) ? NewItemRowPosition.Top : NewItemRowPosition.None;
                    btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MODIFY_ACARS_TYPES);

                    grdAircraftTypes.DataSource = cGeneralFunctions.AircraftTypes;
                }
                catch (Exception ex)
                {
                    cGeneralFunctions.ApplicationError(ex);
                }
            }
            finally
            {
                // The cursor is reset in finally, so a failure while loading does not leave the
                // wait cursor showing.
                Cursor = Cursors.Default;
            }
        }

        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The prompt appears only when the collection exists and reports changes. A null
                // collection or no changes closes at once. Button2 makes No the default, so
                // pressing Enter keeps the form open.
                if (cGeneralFunctions.AircraftTypes != null && cGeneralFunctions.AircraftTypes.HasChanges() &&
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are " +
                        "you sure you want to close and lose these changes?"), 
                        cGeneralFunctions.ResourceString("Unsaved Changes"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;

                Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                try
                {
                    // label1 is used only as a focus target here, before the collection is
                    // persisted.
                    label1.Focus();

                    Cursor = Cursors.WaitCursor;
                    
                    // Persists every change in the shared collection with an empty string
                    // argument. If it throws, the catch reports the error and the old collection
                    // stays bound with its edits intact.
                    cGeneralFunctions.AircraftTypes.Persist("");

                    // After a successful persist, the collection is rebuilt and rebound so the
                    // grid shows the stored state rather than the edited objects.
                    cGeneralFunctions.AircraftTypes = new cAircraftTypes();
                    grdAircraftTypes.DataSource = cGeneralFunctions.AircraftTypes;

                    // The cursor is reset before the confirmation box so the wait cursor is not
                    // shown while it waits. The finally block covers the error path.
                    Cursor = Cursors.Default;

                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."), 
                                    cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                catch (Exception ex)
                {
                    cGeneralFunctions.ApplicationError(ex);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Cancels editing on any data row whose Id is 0. The details column is also a grid editor,
        /// so its popup cannot open for such a row either. Negative handles, such as the new-item
        /// row, skip the check and stay editable.
        /// </summary>
        private void gvAircraftTypes_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                var gridView = sender as GridView;

                if (gridView.FocusedRowHandle >= 0)
                {
                    var aircraftType = gridView.GetRow(gridView.FocusedRowHandle) as cAircraftType;

                    e.Cancel = aircraftType.Id == 0;
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnClosePopup_Click(object sender, EventArgs e)
        {
            popDetails.Hide();
        }

        /// <summary>
        /// Setting each editor below raises its change handler, which writes the same value back
        /// into _aircraftType. Loading a row therefore round-trips every field through the same
        /// conversions used for user edits.
        /// </summary>
        private void repPopDetails_Popup(object sender, EventArgs e)
        {
            if (gvAircraftTypes.FocusedRowHandle > -1)
            {
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;

                // A focused row that is not a cAircraftType leaves the editors showing the
                // previous row's values.
                if (_aircraftType == null)
                    return;

                txtDescription.Text = _aircraftType.Description;
                chkFixedWing.Checked = _aircraftType.FixedWing;
                txtICAO.Text = _aircraftType.ICAO;
                txtClassification.Text = _aircraftType.Classification;
                txtCategory.Text = _aircraftType.Category;
                spnEngines.Value = _aircraftType.Engines;
                spnWingspan.Value = (decimal)_aircraftType.Width;
                spnHeight.Value = (decimal)_aircraftType.Height;
                spnLength.Value = (decimal)_aircraftType.Length;
                spnTakeoffDistance.Value = _aircraftType.TakeoffDistance;
                spnLandingDistance.Value = _aircraftType.LandingDistance;
                // Altitudes are stored in feet but edited in hundreds of feet (the "x 100ft"
                // labels). For example, 41000 ft shows as 410, and the handler writes 410 * 100 =
                // 41000 back.
                spnMaxAltitude.Value = (decimal)(_aircraftType.MaxAltitude / 100f);
                spnCruiseAltitude.Value = (decimal)(_aircraftType.CruiseAltitude / 100f);
                spnVMO.Value = _aircraftType.MaxVelocity;
                spnVC.Value = _aircraftType.CruiseVelocity;
                spnFuelCapacity.Value = _aircraftType.FuelCapacity;
                spnFuelConsumption.Value = (decimal)_aircraftType.FuelConsumption;
                spnRange.Value = _aircraftType.Range;
                spnMTOW.Value = _aircraftType.MTOW;
                
                // Moves the popup panel's left edge to x = 2 each time it opens.
                repPopDetails.PopupControl.Left = 2;
            }
        }

        /// <summary>
        /// The popup edits the row object directly rather than through grid cells, so the row is
        /// refreshed to redraw the changed Description, Fixed Wing and ICAO columns.
        /// </summary>
        private void repPopDetails_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (gvAircraftTypes.FocusedRowHandle > -1)
                gvAircraftTypes.RefreshRow(gvAircraftTypes.FocusedRowHandle);
        }

        /// <summary>
        /// All the text handlers follow one pattern: take the focused row if no target is cached,
        /// then store the trimmed text. A value of "  abc " is stored as "abc", while the editor
        /// still shows the spaces.
        /// </summary>
        private void txtICAO_TextChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.ICAO = txtICAO.Text.Trim();
        }

        private void txtClassification_TextChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.Classification = txtClassification.Text.Trim();
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.Description = txtDescription.Text.Trim();
        }

        /// <summary>
        /// Also runs when the popup loads a row, so the flag is rewritten with its own value.
        /// </summary>
        private void chkFixedWing_CheckedChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.FixedWing = chkFixedWing.Checked;
        }

        private void txtCategory_TextChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.Category = txtCategory.Text.Trim();
        }

        /// <summary>
        /// Convert.ToInt32 on a decimal rounds half to even. The Engines spinner allows only whole
        /// values from 1 to 8, so the range check happens in the control rather than here.
        /// </summary>
        private void spnEngines_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.Engines = Convert.ToInt32(spnEngines.Value);
        }

        /// <summary>
        /// The wingspan editor is stored in the Width property. ConvertCultureSingle turns the
        /// decimal into the single-precision value the object holds, for example 35.8 from the
        /// "#0.00#" editor.
        /// </summary>
        private void spnWingspan_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.Width = cGeneralFunctions.ConvertCultureSingle(spnWingspan.Value);
        }

        private void spnLength_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.Length = cGeneralFunctions.ConvertCultureSingle(spnLength.Value);
        }

        private void spnHeight_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.Height = cGeneralFunctions.ConvertCultureSingle(spnHeight.Value);
        }

        private void spnTakeoffDistance_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.TakeoffDistance = Convert.ToInt32(spnTakeoffDistance.Value);
        }

        private void spnLandingDistance_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.LandingDistance = Convert.ToInt32(spnLandingDistance.Value);
        }

        private void spnMaxAltitude_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            // Converts the spinner back to feet. A value of 350 becomes 35000. The spinner has no
            // maximum set, so the result grows with whatever the user enters.
            if (_aircraftType != null)
                _aircraftType.MaxAltitude = (Convert.ToInt32(spnMaxAltitude.Value) * 100);
        }

        private void spnCruiseAltitude_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            // Uses the same hundreds-of-feet scaling as maximum altitude. A value of 120 is stored
            // as 12000 ft.
            if (_aircraftType != null)
                _aircraftType.CruiseAltitude = (Convert.ToInt32(spnCruiseAltitude.Value) * 100);
        }

        private void spnVMO_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.MaxVelocity = Convert.ToInt32(spnVMO.Value);
        }

        private void spnVC_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.CruiseVelocity = Convert.ToInt32(spnVC.Value);
        }

        private void spnFuelCapacity_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.FuelCapacity = Convert.ToInt32(spnFuelCapacity.Value);
        }

        /// <summary>
        /// This is the only engine or fuel field kept as a fraction. A value of 312.5 l/hr passes
        /// through ConvertCultureSingle instead of being rounded to an integer.
        /// </summary>
        private void spnFuelConsumption_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.FuelConsumption = cGeneralFunctions.ConvertCultureSingle(spnFuelConsumption.Value);
        }

        private void spnRange_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.Range = Convert.ToInt32(spnRange.Value);
        }

        private void spnMTOW_ValueChanged(object sender, EventArgs e)
        {
            if (_aircraftType == null && gvAircraftTypes.FocusedRowHandle > -1)
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            
            if (_aircraftType != null)
                _aircraftType.MTOW = Convert.ToInt32(spnMTOW.Value);
        }

        /// <summary>
        /// Keeps _aircraftType pointing at the focused row, so popup edits go to the right object.
        /// When the focus moves to a negative handle, the field is cleared, and the change handlers
        /// then look up the focused row themselves.
        /// </summary>
        private void gvAircraftTypes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gvAircraftTypes.FocusedRowHandle > -1)
            {
                _aircraftType = gvAircraftTypes.GetRow(gvAircraftTypes.FocusedRowHandle) as cAircraftType;
            }
            else
            {
                _aircraftType = null;
            }
        }

        private void frmAircraftTypes_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form lets F1 arrive here even when a child control has focus. The
            // form's Tag value is appended to the help article address and opened with the
            // system's default handler. Nothing is opened when Tag is null.
            if (e.KeyCode == Keys.F1 && Tag != null)
                System.Diagnostics.Process.Start("http://help.example/hc/en-us/articles/" + Tag);
        }
    }
}
