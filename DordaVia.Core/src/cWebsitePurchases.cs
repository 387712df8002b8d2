/*
 * Fetches website purchase records from a web service as XML and holds them in a list of
 * cWebsitePurchase for binding. The parameterless constructor loads the rows of the delete-request
 * fetch, filling only each transaction reference and marking each row as delete-requested. The
 * other constructor loads the detail rows of one transaction and builds readable aircraft license
 * text from registration, license type and period. Both constructors handle service errors the
 * same way: an "Unable to find" error triggers a re-logon and one more fetch, a timeout leaves the
 * list empty, and any other error throws. RequestReversal and ReversePurchase act on the
 * transaction reference stored by the second constructor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;
using System.Web.Mail;

namespace DordaVia
{
    #region cWebsitePurchase class

    [Serializable]
	public class cWebsitePurchase
	{
        private bool _deleteRequested;
        /// <summary>
        /// String fields start as "", so a purchase made by the parameterless constructor has empty
        /// strings rather than nulls.
        /// </summary>
        private string _txnReference = "";
        private string _client = "";
        private string _requestedBy = "";
        private string _reason = "";
        private string _airtimePurchase = "";
        private string _fixedLicense = "";
        private string _aircraftLicense = "";
        
        public cWebsitePurchase()
        {
        }

        public cWebsitePurchase(string pTxnReference, string pClient, bool pDeleteRequested, string pRequestedBy, string pReason, string pAirtimePurchase, string pFixedLicense, string pAircraftLicense)
        {
            _txnReference = pTxnReference;
            _client = pClient;
            _deleteRequested = pDeleteRequested;
            _reason = pReason;
            _requestedBy = pRequestedBy;
            _airtimePurchase = pAirtimePurchase;
            _fixedLicense = pFixedLicense;
            _aircraftLicense = pAircraftLicense;
        }

        public string TxnReference { get { return _txnReference; } }
        public string Client { get { return _client; } }
        public bool DeleteRequested { get { return _deleteRequested; } }
        public string RequestedBy { get { return _requestedBy; } }
        /// <summary>
        /// The only settable property; every other value is fixed by the constructor.
        /// </summary>
        public string Reason { get { return _reason; } set { _reason = value; } }
        public string AirtimePurchase { get { return _airtimePurchase; } }
        public string FixedLicense { get { return _fixedLicense; } }
        public string AircraftLicense { get { return _aircraftLicense; } }
    }

    #endregion
    #region cWebsitePurchases class

    [Serializable]
	public class cWebsitePurchases : ArrayList, IBindingList, DevExpress.Data.IRelationList
	{
        /// <summary>
        /// Set only by the single-transaction constructor and stays null after the parameterless
        /// one. The reversal methods send this value, so they depend on which constructor built the
        /// list.
        /// </summary>
        string _txnReference;

        #region Constructors

        public cWebsitePurchases()
        {
            string vDeleteRequests;
            vDeleteRequests = ApexServices.WS.fetchPurchaseDeleteRequests(cGeneralFunctions.Subscription.Key);
            // A null reply leaves the list empty. No try block wraps these constructors, so XML
            // and attribute errors reach the caller unwrapped.
            if (vDeleteRequests != null)
            {
                if (vDeleteRequests.IndexOf("ERROR:") != -1) 
                {
                // After a re-logon, the second reply is parsed without checking it again for
                // "ERROR:".
                if (vDeleteRequests.IndexOf("Unable to find") != -1)
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        vDeleteRequests = ApexServices.WS.fetchPurchaseDeleteRequests(cGeneralFunctions.Subscription.Key);
                    }
                    else if (vDeleteRequests.IndexOf("timeout") == -1)
                        throw (new Exception("Error in cWebsitePurchases constructor - " + vDeleteRequests));
                    else
                        return;
                }
                    
                XmlDocument vXml = new XmlDocument();
                vXml.XmlResolver = null;
                vXml.LoadXml(vDeleteRequests);

                int i = 0;
                foreach (XmlNode vNode in vXml.DocumentElement.SelectNodes("row"))
                {	
                    // Only Transaction_Reference is read from each row; the delete flag is forced
                    // to true, and client, requester, reason and all license text stay "".
                    Add(new cWebsitePurchase(vNode.Attributes["Transaction_Reference"].Value, "", true, "", "", "", "", ""));
                    i++;
                }			
            }
        }


        public cWebsitePurchases(string pTxnReference)
        {
            string vPurchaseDetails;
            vPurchaseDetails = ApexServices.WS.fetchPurchase(cGeneralFunctions.Subscription.Key, pTxnReference);
            // Stored before the reply is checked, so the reference is kept even when a timeout or
            // null reply leaves the list empty.
            _txnReference = pTxnReference;
            if (vPurchaseDetails != null)
            {
                if (vPurchaseDetails.IndexOf("ERROR:") != -1) 
                {
                if (vPurchaseDetails.IndexOf("Unable to find") != -1)
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        vPurchaseDetails = ApexServices.WS.fetchPurchase(cGeneralFunctions.Subscription.Key, pTxnReference);
                    }
                    else if (vPurchaseDetails.IndexOf("timeout") == -1)
                        throw (new Exception("Error in cWebsitePurchases constructor - " + vPurchaseDetails));
                    else
                        return;
                }
                    
                XmlDocument vXml = new XmlDocument();
                vXml.XmlResolver = null;
                vXml.LoadXml(vPurchaseDetails);

                int i = 0;
                foreach (XmlNode vNode in vXml.DocumentElement.SelectNodes("row"))
                {
                    string vAircraftLicense = "";
                    // An empty Registration gives empty aircraft license text and skips the type
                    // and period suffixes. A missing Registration attribute throws a
                    // NullReferenceException.
                    if (vNode.Attributes["Registration"].Value != "")
                    {
                        vAircraftLicense = vNode.Attributes["Registration"].Value;
                        // A license type not listed here adds no type suffix. Example:
                        // registration "REG1" with type Standard gives "REG1 - Standard".
                        switch ((eLicenseType)Convert.ToInt32(vNode.Attributes["License_Type"].Value))
                        {
                            case eLicenseType.FlightFollowing: vAircraftLicense += " - Flight Following"; break;
                            case eLicenseType.Enterprise: vAircraftLicense += " - Enterprise"; break;
                            case eLicenseType.Lite: vAircraftLicense += " - Lite"; break;
                            case eLicenseType.Standard: vAircraftLicense += " - Standard"; break;
                            case eLicenseType.Professional: vAircraftLicense += " - Professional"; break;
                            case eLicenseType.AFF: vAircraftLicense += " - AFF Only"; break;
                            default: break;
                        }
                        // Any period other than "A" is treated as monthly, and Months must parse
                        // as an integer. For example, "3" gives "REG1 - Standard (Monthly 3
                        // months)" and "1" gives "(Monthly 1 month)".
                        if (vNode.Attributes["License_Period"].Value == "A")
                        {
                            vAircraftLicense += " (Annual)";
                        }
                        else
                        {
                            vAircraftLicense += " (Monthly " + vNode.Attributes["Months"].Value + " month" + (Convert.ToInt32(vNode.Attributes["Months"].Value) > 1 ? "s)" : ")");
                        }
                    }
                    // Every row gets the constructor's reference rather than a value from the row.
                    // Delete_Requested goes through Convert.ToBoolean, so "True" or "false" parse
                    // but "1" throws a FormatException. Airtime_Package fills AirtimePurchase and
                    // Monthly_License fills FixedLicense.
                    Add(new cWebsitePurchase(pTxnReference, vNode.Attributes["Client"].Value, Convert.ToBoolean(vNode.Attributes["Delete_Requested"].Value), vNode.Attributes["Requested_By"].Value, vNode.Attributes["Reason"].Value, vNode.Attributes["Airtime_Package"].Value, vNode.Attributes["Monthly_License"].Value, vAircraftLicense));
                    i++;
                }			
            }
        }

        #endregion

        #region IBindingList interface implementations

        /// <summary>
        /// Returns the first purchase whose reference equals the key, or null. In a list from the
        /// single-transaction constructor, every row shares one reference, so this returns the
        /// first row.
        /// </summary>
        public cWebsitePurchase this[string itemKey]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                    if (((cWebsitePurchase)this[i]).TxnReference.ToString() == itemKey)
                        return (cWebsitePurchase)this[i];

                return null;
            }
        }

        /// <summary>
        /// Records the delete request with the service first, and then emails a high-priority
        /// notice from the subscription's email or, when that is blank, from its name. If the
        /// service call throws, no email is sent.
        /// </summary>
        public void RequestReversal(string pReason)
        {
            ApexServices.WS.maintPurchaseRequestDelete(cGeneralFunctions.Subscription.Key, _txnReference, pReason, cGeneralFunctions.Subscription.Logon);
            string vRequestMessage = cGeneralFunctions.Subscription.Name + " has requested the reversal of web purchase transaction reference " + _txnReference + " - please review and take the neccessary action in IndigoTrack to complete the reversal.";
            ApexServices.WS.SendEmail(cGeneralFunctions.Subscription.Key.Token, (cGeneralFunctions.Subscription.Email == "" ? cGeneralFunctions.Subscription.Name : cGeneralFunctions.Subscription.Email), "accounts@vendor.example", "", "", "Website Purchase Reversal Request", vRequestMessage, MailPriority.High);
        }

        /// <summary>
        /// Same order as RequestReversal: the service delete runs first, then the completion notice
        /// is emailed with the same sender rule. No reason is passed.
        /// </summary>
        public void ReversePurchase()
        {
            ApexServices.WS.maintPurchaseDelete(cGeneralFunctions.Subscription.Key, _txnReference, cGeneralFunctions.Subscription.Logon);
            string vReversalNotice = cGeneralFunctions.Subscription.Name + " has completed the reversal of web purchase transaction reference " + _txnReference;
            ApexServices.WS.SendEmail(cGeneralFunctions.Subscription.Key.Token, (cGeneralFunctions.Subscription.Email == "" ? cGeneralFunctions.Subscription.Name : cGeneralFunctions.Subscription.Email), "accounts@vendor.example", "", "", "Website Purchase Reversal Completed", vReversalNotice, MailPriority.High);
        }

        bool System.ComponentModel.IBindingList.AllowEdit
        {
            get { return true; }
        }

        /// <summary>
        /// AllowNew is false, so grids offer no new row, yet AddNew below still appends a blank
        /// purchase when it is called directly.
        /// </summary>
        bool System.ComponentModel.IBindingList.AllowNew
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.AllowRemove
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }

        bool System.ComponentModel.IBindingList.SupportsSearching
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsSorting
        {
            get { return false; }
        }

        event ListChangedEventHandler onListChanged;

        public event System.ComponentModel.ListChangedEventHandler ListChanged
        {
            add
            {
                this.onListChanged += value;
            }
            remove
            {
                this.onListChanged -= value;
            }
        }
        object System.ComponentModel.IBindingList.AddNew()
        {
            cWebsitePurchase vNewWebsitePurchase = new cWebsitePurchase();
            this.Add(vNewWebsitePurchase);
            return vNewWebsitePurchase;
        }

        /// <summary>
        /// These sort and index members always throw; because SupportsSorting is false, callers
        /// must check that flag before using them.
        /// </summary>
        bool System.ComponentModel.IBindingList.IsSorted
        {
            get { throw new System.NotSupportedException(); }
        }

        System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection
        {
            get { throw new System.NotSupportedException(); }
        }

        System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty
        {
            get { throw new System.NotSupportedException(); }
        }

        void System.ComponentModel.IBindingList.AddIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        void System.ComponentModel.IBindingList.ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            throw new System.NotSupportedException();
        }

        int System.ComponentModel.IBindingList.Find(System.ComponentModel.PropertyDescriptor property, object key)
        {
            throw new System.NotSupportedException();
        }

        void System.ComponentModel.IBindingList.RemoveIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        void System.ComponentModel.IBindingList.RemoveSort()
        {
            throw new System.NotSupportedException();
        }

        string DevExpress.Data.IRelationList.GetRelationName(int index,
          int relationIndex)
        {
            return "";
        }

        /// <summary>
        /// Zero relations means no detail views are offered. The other relation members return an
        /// empty name, a null list and "empty" for any index.
        /// </summary>
        int DevExpress.Data.IRelationList.RelationCount
        {
            get { return (0); }
        }

        System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index,
          int relationIndex)
        {
            return true;
        }

        #endregion
    }

	
	#endregion
}
