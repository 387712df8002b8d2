/*
 * Lets the user move aircraft between two grids: those of the subscription not yet linked (left)
 * and those linked to the owner held in the linked collection's Parent (right). The caller sets
 * Aircraft first, because it fixes the mode and permissions, and then sets LinkedAircraft, which
 * builds the available list by filtering on that mode. The action buttons move one row at a time,
 * and Add All and Remove All move every row. New links are persisted only by Save, but unlinking a
 * stored row persists the deletion at once. Save and Close queue a notification email when
 * anything was persisted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ServiceProcess;
using DevExpress.XtraBars;
using DevExpress.XtraExport;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Commands;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Skins;

namespace DordaVia
{
  public partial class frmSubscriptionAircrafts : System.Windows.Forms.Form
  {
    #region Fields

    /// <summary>
    /// Left-grid list, built in LinkedAircraft; Add All swaps it for a new collection, so the grid
    /// must be rebound afterwards.
    /// </summary>
    cAircrafts _available = null;
    /// <summary>
    /// Right-grid list; its Parent supplies the security checks, the email details and the owner of
    /// every new link row.
    /// </summary>
    cSubscriptionAircrafts _linked = null;
    int _clientId = 0;
    /// <summary>
    /// Set once anything has been written to storage, by Save or by an immediate unlink; it makes
    /// Save and Close queue the notification email.
    /// </summary>
    bool _changed = false;
    /// <summary>
    /// Returned as DialogResult when the form closes; it stays No unless Save persisted pending
    /// changes.
    /// </summary>
    DialogResult _result = DialogResult.No;

    #endregion

    #region Constructors

    public frmSubscriptionAircrafts()
    {
      // Must come before InitializeLanguage, which overwrites captions on the controls created
      // here.
      InitializeComponent();

      InitializeLanguage();

      this.AutoScaleMode = AutoScaleMode.Dpi;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Chooses which aircraft are listed and matched: those without a vessel name (true) or those
    /// with one (false).
    /// </summary>
    bool _aircraftOnly = true;
    /// <summary>
    /// Picks the save right for the mode and uses it to enable the toolbar buttons and show the
    /// per-row action columns; set it before LinkedAircraft, which reads _aircraftOnly.
    /// </summary>
    public bool Aircraft
    {
      set
      {
        _aircraftOnly = value;
        if (value)
        {
          btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftAircraftAssociateSave);
          btnAdd.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftAircraftAssociateSave);
          btnRemove.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftAircraftAssociateSave);

          gcAvAction.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftAircraftAssociateSave);
          gcLnAction.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftAircraftAssociateSave);
        }
        else
        {
          btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftVesselAssociateSave);
          btnAdd.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftVesselAssociateSave);
          btnRemove.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftVesselAssociateSave);

          gcAvAction.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftVesselAssociateSave);
          gcLnAction.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftVesselAssociateSave);
        }
      }
    }

    #endregion

    #region Localisation

    /// <summary>
    /// Only these captions are localised; the client, callsign and hardware columns keep their
    /// designer text.
    /// </summary>
    private void InitializeLanguage()
    {
      gcAvRegistration.Caption = cGeneralFunctions.ResourceString("Registration");
      gcAvType.Caption = cGeneralFunctions.ResourceString("Aircraft Type");
      btnClose.Caption = cGeneralFunctions.ResourceString("Close");
      btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");
      gcLnRegistration.Caption = cGeneralFunctions.ResourceString("Registration");
      gcLnType.Caption = cGeneralFunctions.ResourceString("Aircraft Type");
      gcLnStartDate.Caption = cGeneralFunctions.ResourceString("Start");
      gcLnEnd.Caption = cGeneralFunctions.ResourceString("End");

      this.Text = cGeneralFunctions.ResourceString("Aircraft Association");
    }
    #endregion

    #region Initialisation

    public int ClientId
    {
      set
      {
        _clientId = value;
      }
    }

    /// <summary>
    /// Loads every aircraft of the subscription, keeps only active, unarchived ones of the current
    /// kind, and then removes those already linked so that no aircraft shows in both grids.
    /// </summary>
    public cSubscriptionAircrafts LinkedAircraft
    {
      set
      {
        try
        {
          this.Cursor = Cursors.WaitCursor;

          _linked = value;
          
          _available = new cAircrafts("", cGeneralFunctions.Subscription.Id, true);
          int i = 0;
          // The index advances only when nothing is removed, because RemoveAt shifts the next item
          // into slot i; for example, with [A deactivated, B], A is removed at i=0 and B is then
          // checked at i=0.
          while (i < _available.Count)
          {
            if (((cAircraft)_available[i]).Deactivated || ((cAircraft)_available[i]).Archived)
              _available.RemoveAt(i);
            else if (_aircraftOnly && ((cAircraft)_available[i]).VesselName != "")
              _available.RemoveAt(i);
            else if (!_aircraftOnly && ((cAircraft)_available[i]).VesselName == "")
              _available.RemoveAt(i);
            else
              i++;
          }

          i = 0;
          foreach (cSubscriptionAircraft aircraft in _linked)
          {
            i = 0;
            // In aircraft mode a link matches on Registration; in vessel mode the linked row's
            // Registration is compared with the aircraft's VesselName.
            while (i < _available.Count)
            {
              if (_aircraftOnly)
              {
                if (((cAircraft)_available[i]).Registration == aircraft.Registration)
                {
                  if (((cAircraft)_available[i]).Deactivated || ((cAircraft)_available[i]).Archived)
                    aircraft.State = eState.Deleted;
                  // Each match is removed, so a duplicate linked row finds nothing on its later
                  // pass.
                  _available.RemoveAt(i);
                }
                else
                  i++;
              }
              else
              {
                if (((cAircraft)_available[i]).VesselName == aircraft.Registration)
                {
                  if (((cAircraft)_available[i]).Deactivated || ((cAircraft)_available[i]).Archived)
                    aircraft.State = eState.Deleted;
                  _available.RemoveAt(i);
                }
                else
                  i++;
              }
            }
          }

          grdLinked.DataSource = _linked;

          grdAvailable.DataSource = _available;
        }
        finally
        {
          this.Cursor = Cursors.Default;
        }
      }
    }

    #endregion

    /// <summary>
    /// If unsaved changes exist and the user answers No, the form stays open. Otherwise a
    /// notification is queued when something was persisted earlier, and the form closes with
    /// _result; any exception is reported and the form stays open.
    /// </summary>
    private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        // The null check covers a form closed before LinkedAircraft was set; _changed is then
        // false, so _linked is not touched below.
        if (_linked != null && _linked.HasChanges())
          if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"),
            cGeneralFunctions.ResourceString("Unsaved Changes"),
            MessageBoxButtons.YesNo,
            MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button2) == DialogResult.No)
            return;

        if (_changed)
        {
          // Each entry is a "placeholder|value" pair filled in by the queued email.
          String[] parameters = new String[2];
          parameters[0] = "$username$|" + _linked.Parent.Name;
          parameters[1] = "$admin$|" + _linked.Parent.ClientObj.PrimaryLogin;

          // The email kind is "Vessels" when the parent holds VesselAircraftAssociate, otherwise
          // "Aircraft".
          ApexServices.WS.queueEmail(cGeneralFunctions.Subscription.Key.Token, _linked.Parent.Id, _linked.Parent.HasSecurityFunction(eSecurity.VesselAircraftAssociate) ? "Vessels" : "Aircraft", _linked.Parent.Email, "", parameters);
        }

        DialogResult = _result;
        Close();
      }
      catch (Exception error)
      {
        cGeneralFunctions.ApplicationError(error);
      }
    }

    /// <summary>
    /// Persists only when there are pending changes, but always closes; it also queues the email
    /// when earlier immediate unlinks set _changed, even if nothing was pending.
    /// </summary>
    private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        if (_linked.HasChanges())
        {
          this.Cursor = Cursors.WaitCursor;

          // Set before Persist, so if Persist throws, the form stays open with the result already
          // Yes.
          _result = DialogResult.Yes;
          _linked.Persist();

          _changed = true;

          this.Cursor = Cursors.Default;

          MessageBox.Show(this,
            cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."),
            cGeneralFunctions.ResourceString("Save Successful"),
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
        }

        if (_changed)
        {
          String[] parameters = new String[2];
          parameters[0] = "$username$|" + _linked.Parent.Name;
          parameters[1] = "$admin$|" + _linked.Parent.ClientObj.PrimaryLogin;

          ApexServices.WS.queueEmail(cGeneralFunctions.Subscription.Key.Token, _linked.Parent.Id, _linked.Parent.HasSecurityFunction(eSecurity.VesselAircraftAssociate) ? "Vessels" : "Aircraft", _linked.Parent.Email, "", parameters);
        }

        DialogResult = _result;
        Close();
      }
      catch (Exception error)
      {
        cGeneralFunctions.ApplicationError(error);
      }
      finally
      {
        // Restores the cursor if Persist or the email call throws before the explicit reset.
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Moves the focused available aircraft into the linked list as a Created row, dated today,
    /// with no end date; nothing is stored until Save.
    /// </summary>
    private void repBtnAvAction_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      try
      {
        // The block applies only when the parent holds AircraftAircraftAssociate and the user
        // lacks AircraftAircraftAssociateSave.
        if (_linked.Parent.HasSecurityFunction(eSecurity.AircraftAircraftAssociate) && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftAircraftAssociateSave))
        {
          MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
            cGeneralFunctions.ResourceString("Security Restriction"),
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
          return;
        }
   
        this.Cursor = Cursors.WaitCursor;
        // Takes focus off the grid's button editor before the bound lists change under it.
        label1.Focus();
        // Negative handles, such as the auto-filter row, move nothing.
        if (gvAvailable.FocusedRowHandle >= 0)
        {
          cAircraft aircraft = gvAvailable.GetRow(gvAvailable.FocusedRowHandle) as cAircraft;
          if (aircraft != null)
          {
            _available.Remove(aircraft);
            // new DateTime() is DateTime.MinValue, used here as the unset end date.
            _linked.Add(new cSubscriptionAircraft(_linked.Parent, aircraft.AircraftId, aircraft.Registration, aircraft.CallSign,
              aircraft.ClientId, aircraft.ClientFull, aircraft.AircraftType, aircraft.SerialNumber, aircraft.Year,
              aircraft.HardwareModel, cGeneralFunctions.Today(), new DateTime(), eState.Created));
          }
          grdAvailable.RefreshDataSource();
          grdLinked.RefreshDataSource();
        }
      }
      catch (Exception error)
      {
        cGeneralFunctions.ApplicationError(error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// A row added in this session is simply dropped. A stored row needs confirmation and is then
    /// marked Deleted and persisted at once, before Save. Either way the aircraft goes back to the
    /// available list.
    /// </summary>
    private void repBtnLnAction_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      try
      {
        if (_linked.Parent.HasSecurityFunction(eSecurity.AircraftAircraftAssociate) && !cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.AircraftAircraftAssociateSave))
        {
          MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
            cGeneralFunctions.ResourceString("Security Restriction"),
            MessageBoxButtons.OK,
            MessageBoxIcon.Information);
          return;
        }
 
        this.Cursor = Cursors.WaitCursor;
        label1.Focus();
        if (gvLinked.FocusedRowHandle >= 0)
        {
          cSubscriptionAircraft subscriptionAircraft = gvLinked.GetRow(gvLinked.FocusedRowHandle) as cSubscriptionAircraft;
          if (subscriptionAircraft != null)
          { 
            if (subscriptionAircraft.State != eState.Created)
            {
              if (MessageBox.Show(this, cGeneralFunctions.ResourceString("Unlink Aircraft") + " " + _linked.Parent.Name + "?",
                cGeneralFunctions.ResourceString("Unlink Aircraft"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No)
              {
                // Reset here as well as in finally, because the dialog closed with No.
                this.Cursor = Cursors.Default;
                return;
              }
              
              subscriptionAircraft.State = eState.Deleted;
              _changed = true;

              subscriptionAircraft.Persist();
            }

            _linked.Remove(subscriptionAircraft);
            // A fresh cAircraft is built from the id, not the object removed earlier, so the
            // available row reflects what is stored now.
            _available.Add(new cAircraft(_available, "", subscriptionAircraft.AircraftId));
          }
          grdAvailable.RefreshDataSource();
          grdLinked.RefreshDataSource();
        }
      }
      catch (Exception error)
      {
        cGeneralFunctions.ApplicationError(error);
      }
      finally
      {
        this.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Links every row the available view currently shows, so the auto filter limits the move: if
    /// the filter shows 2 of 5 aircraft, 2 are linked and 3 stay available.
    /// </summary>
    private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        cAircraft aircraft = null;
        cAircrafts tempAircraft = new cAircrafts();
        // Removals go to a copy, so _available stays whole for the registration lookups inside the
        // loop.
        tempAircraft.CopyFrom(_available);

        // RowCount counts the rows visible after filtering, and IsFilterRow skips the filter row
        // itself.
        for (int i = 0; i < gvAvailable.RowCount; i++)
        {
          if (!gvAvailable.IsFilterRow(i))
          {
            // The lookup uses the cell's display text, so it depends on that text equalling a
            // stored registration.
            String registration = gvAvailable.GetRowCellDisplayText(i, "Registration");
            aircraft = _available[registration, eAircraftLookup.Registration];
            if (aircraft != null)
            {
              tempAircraft.Remove(aircraft);
              _linked.Add(new cSubscriptionAircraft(_linked.Parent, aircraft.AircraftId, aircraft.Registration, aircraft.CallSign,
                aircraft.ClientId, aircraft.ClientFull, aircraft.AircraftType, aircraft.SerialNumber, aircraft.Year,
                aircraft.HardwareModel, cGeneralFunctions.Today(), new DateTime(), eState.Created));
            }
          }
        }

        // _available now points to a new collection, so both grids are rebound before refreshing.
        _available = tempAircraft;
        grdAvailable.DataSource = _available;
        grdLinked.DataSource = _linked;

        grdAvailable.RefreshDataSource();
        grdLinked.RefreshDataSource();

        this.Cursor = Cursors.Default;
      }
      catch (Exception error)
      {
        cGeneralFunctions.ApplicationError(error);
      }
    }

    /// <summary>
    /// Always takes the first row until the list is empty, which avoids index shifts as rows are
    /// removed. Stored rows are deleted and persisted immediately, unlike Add All, which waits for
    /// Save.
    /// </summary>
    private void btnRemove_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        this.Cursor = Cursors.WaitCursor;

        cSubscriptionAircraft subscriptionAircraft = null;

        while (_linked.Count > 0)
        {
          subscriptionAircraft = _linked[0] as cSubscriptionAircraft;

          if (subscriptionAircraft.State != eState.Created)
          {
            subscriptionAircraft.State = eState.Deleted;
            _changed = true;
            subscriptionAircraft.Persist();
          }

          _linked.Remove(subscriptionAircraft);
          _available.Add(new cAircraft(_available, "", subscriptionAircraft.AircraftId));
        }

        grdAvailable.RefreshDataSource();
        grdLinked.RefreshDataSource();

        this.Cursor = Cursors.Default;
      }
      catch (Exception error)
      {
        cGeneralFunctions.ApplicationError(error);
      }
    }

    private void gvLinked_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
    }

    /// <summary>
    /// F1 opens the online help article keyed by the form's Tag, through the system's default
    /// handler for the address.
    /// </summary>
    private void frmSubscriptionAircrafts_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F1 && this.Tag != null)
        System.Diagnostics.Process.Start("http://help.example/hc/en-us/articles/" + this.Tag.ToString());
    }
  }
}
