/*
 * Copies expiry dates from the form's date editors into the documents held by _aircraft.Contract,
 * and handles a few other form events. Each date handler writes its editor's DateTime into one
 * document object. For most documents it then stamps the subscription name as uploader once that
 * object reports changes. The button handlers empty their editor, and that change of value can
 * lead back into the matching date handler. The tab guard keeps the user on the current page until
 * a contract exists and has no unsaved changes, and two email buttons pass an address list through
 * a modal editor and back.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Security.AccessControl;
using DordaVia;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;

namespace DordaVia
{
	public partial class frmContractStart : System.Windows.Forms.Form
	{
		#region Control events

        /// <summary>
        /// Only the button at index 1, the editor's second button, acts here; clicks on any other
        /// button, such as index 0, fall through and do nothing in this handler.
        /// </summary>
        private void dtAirIns_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                // Setting EditValue to null empties the editor; as a change of value it raises the
                // editor's EditValueChanged event, so dtAirIns_EditValueChanged runs next if it is
                // hooked to this editor.
                dtAirIns.EditValue = null;
            }
        }

        /// <summary>
        /// Same pattern as the handler above, for dt3rdPIns.
        /// </summary>
        private void dt3rdPIns_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dt3rdPIns.EditValue = null;
            }
        }

        private void dtWorkIns_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dtWorkIns.EditValue = null;
            }
        }

        /// <summary>
        /// Same pattern again; the other emptying handlers below differ only in the editor they
        /// clear.
        /// </summary>
        private void dtRegClear_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dtRegClear.EditValue = null;
            }
        }

        private void dtAOC_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dtAOC.EditValue = null;
            }
        }

        private void dtELT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dtELT.EditValue = null;
            }
        }

        private void dtRadio_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dtRadio.EditValue = null;
            }
        }

        private void dtNoise_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dtNoise.EditValue = null;
            }
        }

        /// <summary>
        /// dtCarrier is emptied the same way; its change handler further down writes only the date.
        /// </summary>
        private void dtCarrier_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dtCarrier.EditValue = null;
            }
        }

        /// <summary>
        /// Runs on every value change of dtContractRef, whether typed by the user or set in code.
        /// </summary>
        private void dtContractRef_EditValueChanged(object sender, System.EventArgs e)
        {
            // Both the contract and this document object must exist; when either is null, the
            // editor's value is not stored anywhere.
            if ((_aircraft.Contract != null) && (_aircraft.Contract.ContractReference != null))
            {
                // The date is written before HasChanges is asked, so the check below already sees
                // this new expiry date.
                _aircraft.Contract.ContractReference.ExpiryDate = dtContractRef.DateTime;

                // UploadedBy is set only when the document object reports changes; when it reports
                // none, the existing uploader is kept.
                if (_aircraft.Contract.ContractReference.HasChanges())
                    _aircraft.Contract.ContractReference.UploadedBy = cGeneralFunctions.Subscription.Name;
            }
        }

        /// <summary>
        /// Same three steps as the handler above, for the certificate of registration.
        /// </summary>
        private void dtRegCert_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((_aircraft.Contract != null) && (_aircraft.Contract.CertificateOfRegistration != null))
            {
                _aircraft.Contract.CertificateOfRegistration.ExpiryDate = dtRegCert.DateTime;

                if (_aircraft.Contract.CertificateOfRegistration.HasChanges())
                    _aircraft.Contract.CertificateOfRegistration.UploadedBy = cGeneralFunctions.Subscription.Name;
            }
        }

        /// <summary>
        /// Same steps, for the certificate of airworthiness; each handler down to dtNoise follows
        /// this order of date first, then the change check, then the uploader.
        /// </summary>
        private void dtAirCert_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((_aircraft.Contract != null) && (_aircraft.Contract.CertificateOfAirworthiness != null))
            {
                _aircraft.Contract.CertificateOfAirworthiness.ExpiryDate = dtAirCert.DateTime;

                if (_aircraft.Contract.CertificateOfAirworthiness.HasChanges())
                    _aircraft.Contract.CertificateOfAirworthiness.UploadedBy = cGeneralFunctions.Subscription.Name;
            }
        }

        private void dtAirIns_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((_aircraft.Contract != null) && (_aircraft.Contract.AircraftInsurance != null))
            {
                _aircraft.Contract.AircraftInsurance.ExpiryDate = dtAirIns.DateTime;

                if (_aircraft.Contract.AircraftInsurance.HasChanges())
                    _aircraft.Contract.AircraftInsurance.UploadedBy = cGeneralFunctions.Subscription.Name;
            }
        }

        private void dt3rdPIns_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((_aircraft.Contract != null) && (_aircraft.Contract.ThirdPartyInsurance != null))
            {
                _aircraft.Contract.ThirdPartyInsurance.ExpiryDate = dt3rdPIns.DateTime;

                if (_aircraft.Contract.ThirdPartyInsurance.HasChanges())
                    _aircraft.Contract.ThirdPartyInsurance.UploadedBy = cGeneralFunctions.Subscription.Name;
            }
        }

        private void dtWorkIns_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((_aircraft.Contract != null) && (_aircraft.Contract.WorkerInsurance != null))
            {
                _aircraft.Contract.WorkerInsurance.ExpiryDate = dtWorkIns.DateTime;

                if (_aircraft.Contract.WorkerInsurance.HasChanges())
                    _aircraft.Contract.WorkerInsurance.UploadedBy = cGeneralFunctions.Subscription.Name;
            }
        }

        private void dtRegClear_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((_aircraft.Contract != null) && (_aircraft.Contract.RegionalClearance != null))
            {
                _aircraft.Contract.RegionalClearance.ExpiryDate = dtRegClear.DateTime;

                if (_aircraft.Contract.RegionalClearance.HasChanges())
                    _aircraft.Contract.RegionalClearance.UploadedBy = cGeneralFunctions.Subscription.Name;
            }
        }

        private void dtAOC_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((_aircraft.Contract != null) && (_aircraft.Contract.AOC != null))
            {
                _aircraft.Contract.AOC.ExpiryDate = dtAOC.DateTime;

                if (_aircraft.Contract.AOC.HasChanges())
                    _aircraft.Contract.AOC.UploadedBy = cGeneralFunctions.Subscription.Name;
            }
        }

        private void dtELT_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((_aircraft.Contract != null) && (_aircraft.Contract.ELTCertificate != null))
            {
                _aircraft.Contract.ELTCertificate.ExpiryDate = dtELT.DateTime;

                if (_aircraft.Contract.ELTCertificate.HasChanges())
                    _aircraft.Contract.ELTCertificate.UploadedBy = cGeneralFunctions.Subscription.Name;
            }

        }

        private void dtRadio_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((_aircraft.Contract != null) && (_aircraft.Contract.RadioLicense != null))
            {
                _aircraft.Contract.RadioLicense.ExpiryDate = dtRadio.DateTime;

                if (_aircraft.Contract.RadioLicense.HasChanges())
                    _aircraft.Contract.RadioLicense.UploadedBy = cGeneralFunctions.Subscription.Name;
            }
        }

        private void dtNoise_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((_aircraft.Contract != null) && (_aircraft.Contract.NoiseCertificate != null))
            {
                _aircraft.Contract.NoiseCertificate.ExpiryDate = dtNoise.DateTime;

                if (_aircraft.Contract.NoiseCertificate.HasChanges())
                    _aircraft.Contract.NoiseCertificate.UploadedBy = cGeneralFunctions.Subscription.Name;
            }
        }

        /// <summary>
        /// Unlike the other date handlers, this one writes only the expiry date of CSP and does not
        /// touch its UploadedBy.
        /// </summary>
        private void dtCarrier_EditValueChanged(object sender, System.EventArgs e)
        {
            if ((_aircraft.Contract != null) && (_aircraft.Contract.CSP != null))
            {
                _aircraft.Contract.CSP.ExpiryDate = dtCarrier.DateTime;
            }
        }

        /// <summary>
        /// Raised before the tab control switches page; setting e.Cancel to true keeps the current
        /// page selected.
        /// </summary>
        private void tabContract_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // The test ignores which page is the target, so any page change is refused while the
            // contract is null or has unsaved changes; once the contract exists and is saved,
            // every page can be reached.
            if ((_aircraft.Contract == null) || (_aircraft.Contract.HasChanges()))
            {
                MessageBox.Show(this, "You must complete the contract details and save the changes before the Documents page is available.", "Unsaved Changes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Cancelling after the message box means the user stays on the page where the
                // unsaved details can be completed.
                e.Cancel = true;
            }
        }

		/// <summary>
		/// Pressing F1 opens help only when the form's Tag holds a value; the Tag's text is
		/// appended to a help article address and handed to Process.Start.
		/// </summary>
		private void frmContractStart_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.F1) && (this.Tag != null))
				Process.Start("http://helpdesk.example/hc/en-us/articles/" + this.Tag.ToString());    // Help
		}

		/// <summary>
		/// Passes the current text of txtSpEmail to the email editor and takes its list back only
		/// when the dialog ends with OK; Cancel or closing the dialog leaves the text box
		/// unchanged.
		/// </summary>
		private void btnSPEmail_Click(object sender, EventArgs e)
		{
			// Edit the email addresses
			frmEmailBuilder frmEmailEdit = new frmEmailBuilder();

			// The editor is filled before it is shown, so it opens with the addresses already in
			// the text box.
			frmEmailEdit.EmailAddressList = txtSpEmail.Text;

			// ShowDialog(this) makes this form the owner and blocks here until the editor closes.
			if (frmEmailEdit.ShowDialog(this) == DialogResult.OK)
				txtSpEmail.Text = frmEmailEdit.EmailAddressList;

			// A form shown with ShowDialog is not disposed when it closes, so it stays usable
			// after the dialog returns and its result can be read before it is disposed.
			frmEmailEdit.Dispose();
		}

		/// <summary>
		/// Same round trip as btnSPEmail_Click, for the operator address box txtOpEmail.
		/// </summary>
		private void btnOEmail_Click(object sender, EventArgs e)
		{
			// Edit the email addresses
			frmEmailBuilder frmEmailEdit = new frmEmailBuilder();

			frmEmailEdit.EmailAddressList = txtOpEmail.Text;

			if (frmEmailEdit.ShowDialog(this) == DialogResult.OK)
				txtOpEmail.Text = frmEmailEdit.EmailAddressList;

			// Disposed only after its EmailAddressList has been read back.
			frmEmailEdit.Dispose();
		}

		#endregion

	}
}
