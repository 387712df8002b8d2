/*
 * Lists the groups of the current subscription's client in a grid for editing. Rows are added,
 * deleted, named and saved there. _client and _groups are shared by all handlers and are replaced
 * each time FetchGroups runs, once on load and again after every save. New rows stay local until
 * Save, which sends the whole list in one Persist call. Deleting a stored group persists that
 * deletion at once, apart from Save.
 */
using System;
using System.Windows.Forms;

namespace DordaVia
{
    public partial class frmClientGroups : Form
    {
        private cClient _client;
        private cClientGroups _groups;

        public frmClientGroups()
        {
            InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        private void frmClientGroups_Load(object sender, EventArgs e)
        {
            FetchGroups();
        }

        // The groups of the logged-on subscription's client are loaded from the web service.
        private void FetchGroups()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                _client = cGeneralFunctions.Subscription.ClientObj;
                _groups = new cClientGroups(_client, "");
                grdGroups.DataSource = _groups;
                // The caption shows the client name so the user can tell whose groups are listed.
                this.Text = "Manage Groups" + " - " + _client.Name;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new group is bound to the current client and stays only in the list until Save.
            _groups.Add(new cClientGroup(_client));
            grdGroups.RefreshDataSource();
            // Focuses the last row, assuming the grid shows rows in list order.
            gvGroups.FocusedRowHandle = _groups.Count - 1;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                cClientGroup group = gvGroups.GetRow(gvGroups.FocusedRowHandle) as cClientGroup;
                if (group == null) { return; }
                // The default button is No, so pressing Enter cancels the delete.
                if (MessageBox.Show(this, "Are you sure you want to remove this group?", "Delete Group", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) { return; }
                this.Cursor = Cursors.WaitCursor;
                // A group never saved has nothing stored to remove.
                if (group.State != eState.New)
                {
                    group.State = eState.Delete;
                    group.Persist();
                }
                // The row leaves the local list in both cases, so a new row simply disappears.
                _groups.Remove(group);
                grdGroups.RefreshDataSource();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (cClientGroup group in _groups)
                {
                    // The check stops at the first unnamed group and returns before Persist, so
                    // nothing is saved while any name is blank.
                    if (group.Name.Trim() == "") { this.Cursor = Cursors.Default; MessageBox.Show(this, "Every group needs a name.", "Missing Name", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                }
                _groups.Persist();
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading rebuilds _groups from stored data, so the grid and HasChanges reflect
                // what was actually saved.
                FetchGroups();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // _groups is still null if FetchGroups failed before assigning it, so the form then
            // closes without asking.
            if (_groups != null && _groups.HasChanges())
            {
                if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) { return; }
            }
            this.Close();
        }
    }
}
