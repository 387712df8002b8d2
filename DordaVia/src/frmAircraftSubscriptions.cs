/*
 * A dialog for linking subscriptions to a parent record: the left grid lists subscriptions not yet
 * linked and the right grid lists the linked ones. LinkedSubscriptions must be set before use,
 * because it fills both lists. Row buttons and the Add All / Remove All toolbar items then move
 * entries between the two lists. Adds stay in memory as Added rows until Save persists them, while
 * removals of stored rows are persisted as soon as they happen. The _result field records whether
 * a save occurred and becomes the DialogResult when the form closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data;
using Microsoft.VisualBasic;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
    public partial class frmAircraftSubscriptions : System.Windows.Forms.Form
    {
        public frmAircraftSubscriptions()
        {
            InitializeComponent();
            InitializeLanguage();
            // Set after InitializeComponent, so the designer's own scaling settings do not replace
            // this mode.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }
        #region " Constructor"

        /// <summary>
        /// Chooses which security function the Aircraft setter and the two row-button handlers
        /// check: the aircraft association right when true, the staff association right when false.
        /// </summary>
        private bool _aircraftMode = true;

        /// <summary>
        /// Write-only. Save, Add All, Remove All and both action columns all follow
        /// btnSave.Enabled, so a user without the chosen right sees no way to change links.
        /// </summary>
        public bool Aircraft
        {
            set
            {
                _aircraftMode = value;
                if (value)
                {
                    btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Subscriptions_Association_of_Aircraft_to_Subscription);
                    btnAdd.Enabled = btnSave.Enabled;
                    btnRemove.Enabled = btnSave.Enabled;
                    this.gcAvAction.Visible = btnSave.Enabled;
                    this.gcLnAction.Visible = btnSave.Enabled;
                }
                else
                {
                    btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Subscriptions_Association_of_Staff_to_Subscription);
                    btnAdd.Enabled = btnSave.Enabled;
                    btnRemove.Enabled = btnSave.Enabled;
                    this.gcAvAction.Visible = btnSave.Enabled;
                    this.gcLnAction.Visible = btnSave.Enabled;
                }
            }
        }

        #endregion

        private void InitializeLanguage()
        {
        }

        /// <summary>
        /// Used only by gvLinked_RowStyle to colour rows that belong to a different client.
        /// </summary>
        public int ClientId
        {
            set
            {
                _clientId = value;
            }
        }

        /// <summary>
        /// Builds both grids. The setter loads the full subscription list and removes every entry
        /// whose Name matches a linked one, so the two lists stay disjoint. Other handlers read
        /// _linked and _available, so this must be set before the user acts.
        /// </summary>
        public cAircraftSubscriptions LinkedSubscriptions
        {
            set
            {
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    _linked = value;

                    _available = new cSubscriptions(true);

                    int index = 0;
                    // For each linked entry, only the first available entry with the same Name is
                    // removed. If there are duplicate names, the others remain in the available
                    // list.
                    foreach (cAircraftSubscription subscription in _linked)
                    {
                        for (index = 0; index < _available.Count; index++)
                        {
                            if (((cSubscription)_available[index]).Name == subscription.Name)
                            {
                                _available.RemoveAt(index);
                                break;
                            }
                        }
                    }

                    grdLinked.DataSource = _linked;
                    grdAvailable.DataSource = _available;
                }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // _linked is null when the form is closed before LinkedSubscriptions was set. In
                // that case it closes without a prompt.
                if (_linked != null)
                {
                    if (_linked.HasChanges() == true)
                    {
                        // Button2 (No) is the default, so pressing Enter keeps the form open and
                        // the unsaved changes.
                        if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }

                // _result stays No unless a save ran earlier, which tells the caller whether
                // anything was written.
                this.DialogResult = _result;
                this.Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // With no pending changes, nothing is persisted and the form just closes with the
                // current _result.
                if (_linked.HasChanges() == true)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // Set before Persist. If Persist throws, the catch reports the error, the form
                    // stays open, and _result is already Yes.
                    _result = DialogResult.Yes;

                    _linked.Persist();

                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                this.DialogResult = _result;
                this.Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void repBtnAvAction_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The permission is checked again here because the action column may still be
                // reachable even when the Aircraft setter hid it.
                if (cGeneralFunctions.Subscription.HasSecurityFunction(_aircraftMode ? eSecurity.Subscriptions_Association_of_Aircraft_to_Subscription : eSecurity.Subscriptions_Association_of_Staff_to_Subscription) == false)
                {
                    return;
                }

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Moves focus off the grid onto the hidden-by-layout label before the focused row
                // is read.
                this.label1.Focus();
                // Negative handles are special rows such as the auto-filter row, so they are
                // skipped.
                if (this.gvAvailable.FocusedRowHandle >= 0)
                {
                    cSubscription availableAircraft = this.gvAvailable.GetRow(this.gvAvailable.FocusedRowHandle) as cSubscription;
                    if (availableAircraft != null)
                    {
                        _available.Remove(availableAircraft);
                        // The new link starts today, and its end is new DateTime(), which is
                        // DateTime.MinValue. It is marked Added, so it is written only when Save
                        // calls _linked.Persist.
                        _linked.Add(new cAircraftSubscription(_linked.Parent, availableAircraft.Id, availableAircraft.Name, availableAircraft.Logon, availableAircraft.ClientId, availableAircraft.Client, cGeneralFunctions.Today(), new DateTime(), eState.Added));
                    }

                    grdAvailable.RefreshDataSource();
                    grdLinked.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
        }

        private void repBtnLnAction_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (cGeneralFunctions.Subscription.HasSecurityFunction(_aircraftMode ? eSecurity.Subscriptions_Association_of_Aircraft_to_Subscription : eSecurity.Subscriptions_Association_of_Staff_to_Subscription) == false)
                {
                    return;
                }

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                this.label1.Focus();
                if (this.gvLinked.FocusedRowHandle >= 0)
                {
                    cAircraftSubscription linkedAircraft = this.gvLinked.GetRow(this.gvLinked.FocusedRowHandle) as cAircraftSubscription;
                    if (linkedAircraft != null)
                    {
                        // Rows still marked Added were never stored, so they are only dropped from
                        // the list. Stored rows are marked Deleted and persisted immediately,
                        // without waiting for Save.
                        if (linkedAircraft.State != eState.Added)
                        {
                            linkedAircraft.State = eState.Deleted;
                            linkedAircraft.Persist();
                        }

                        _linked.Remove(linkedAircraft);
                        // The entry is returned to the available grid as a new cSubscription built
                        // from the logon alone.
                        _available.Add(new cSubscription(linkedAircraft.Logon));
                    }

                    grdAvailable.RefreshDataSource();
                    grdLinked.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
        }

        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                cSubscription availableAircraft = null;
                // Work on a copy so that removals do not change _available while its grid rows are
                // still being walked.
                cSubscriptions availableAircrafts = new cSubscriptions(true);

                availableAircrafts.CopyFrom(_available);

                // RowCount and the row handles reflect the current auto-filter, so Add All moves
                // only the rows that are visible after filtering.
                for (int index = 0; index < gvAvailable.RowCount; index++)
                {
                    if (!this.gvAvailable.IsFilterRow(index))
                    {
                        string logon = this.gvAvailable.GetRowCellDisplayText(index, "Logon");
                        // The logon text shown in the row looks the entry up in _available. If no
                        // entry matches, the lookup yields null and the row is skipped.
                        availableAircraft = _available[logon];
                        if (availableAircraft != null)
                        {
                            availableAircrafts.Remove(availableAircraft);
                            _linked.Add(new cAircraftSubscription(_linked.Parent, availableAircraft.Id, availableAircraft.Name, availableAircraft.Logon, availableAircraft.ClientId, availableAircraft.ClientFull, cGeneralFunctions.Today(), new DateTime(), eState.Added));
                        }
                    }
                }

                // The copy, which now lacks the moved entries, replaces _available, and both grids
                // are rebound to the current collections.
                _available = availableAircrafts;

                grdAvailable.DataSource = _available;
                grdLinked.DataSource = _linked;

                grdAvailable.RefreshDataSource();
                grdLinked.RefreshDataSource();

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                cAircraftSubscription linkedAircraft = null;
                // The index advances only when a row is kept, because Remove shifts later items
                // down. For example, with [demo.user, A, B], index 0 is kept so index becomes 1. A
                // is then removed and B moves to index 1. B is removed next, leaving a count of 1,
                // and the loop ends.
                for (int index = 0; index < _linked.Count;)
                {
                    linkedAircraft = _linked[index] as cAircraftSubscription;
                    // Rows whose Logon equals this literal are never removed by Remove All.
                    if (linkedAircraft.Logon != "demo.user")
                    {
                        // Each removed row is persisted as Deleted at once, even a row still in
                        // the Added state.
                        linkedAircraft.State = eState.Deleted;
                        linkedAircraft.Persist();

                        _linked.Remove(linkedAircraft);
                        _available.Add(new cSubscription(linkedAircraft.Logon));
                    }
                    else
                    {
                        index += 1;
                    }
                }

                grdAvailable.RefreshDataSource();
                grdLinked.RefreshDataSource();

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void gvLinked_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                cAircraftSubscription aircraftSubscription = (cAircraftSubscription)view.GetRow(e.RowHandle);
                if (aircraftSubscription != null)
                {
                    // Only rows whose ClientId differs from the form's client are coloured. For
                    // example, with _clientId 5, a row with ClientId 7 turns red and a row with
                    // ClientId 1 turns indigo.
                    if (aircraftSubscription.ClientId != _clientId)
                    {
                        e.Appearance.ForeColor = aircraftSubscription.ClientId > 1 ? System.Drawing.Color.Red : System.Drawing.Color.Indigo;
                    }
                }

            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void frmAircraftSubscriptions_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F1 opens a help article whose address ends with the form's Tag. KeyPreview is set on
            // the form, so this works whichever control has focus.
            if (e.KeyCode == System.Windows.Forms.Keys.F1 && this.Tag != null)
            {
                System.Diagnostics.Process.Start(@"http://help.example/hc/en-us/articles/" + this.Tag.ToString());
            }
        }
    }
}
