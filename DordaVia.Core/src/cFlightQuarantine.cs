/*
 * Loads a per-aircraft flight date and flight count for a date range from the web service as XML.
 * The list constructor calls the service and handles error replies by logging on and retrying
 * once, or by returning empty. It turns each row into a read-only cFlightQuarantineAircraft. A
 * string indexer finds an item by aircraft id or registration.
 */
using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data;


namespace DordaVia
{
    /// <summary>
    /// A read-only record of one aircraft row. The parameterless constructor leaves AircraftId 0,
    /// the text fields null, FlightDate at default(DateTime) and Flights at 0.
    /// </summary>
    [Serializable()]
    public class cFlightQuarantineAircraft {
        private int _aircraftId;
        private string _registration;
        private string _client;
        private DateTime _flightDate;
        private int _flights;

        public cFlightQuarantineAircraft() {
        }

        public cFlightQuarantineAircraft(int pAircraftId, string pRegistration, string pClient, DateTime pFlightDate, int pFlights) {
            _aircraftId = pAircraftId;
            _registration = pRegistration;
            _client = pClient;
            _flightDate = pFlightDate;
            _flights = pFlights;
        }

        public int AircraftId { 
            get { return _aircraftId; } 
        }

        public string Registration { 
            get { return _registration; } 
        }

        public string Client { 
            get { return _client; } 
        }
        
        public DateTime FlightDate { 
            get { return _flightDate; } 
        }
        
        public int Flights { 
            get { return _flights; } 
        }
    }


    /// <summary>
    /// A bindable list filled once by the constructor. AddNew appends an empty record, and since
    /// every property is get-only, its fields keep their defaults.
    /// </summary>
    [Serializable()]
    public class cFlightQuarantineAircrafts : ArrayList, IBindingList {
        private ListChangedEventHandler onListChanged;

        public cFlightQuarantineAircrafts(DateTime pStartDate, DateTime pEndDate) {
            String vReply = ApexServices.WS.fetchFlightQuarantineAircraft(cGeneralFunctions.Subscription.Key, pStartDate, pEndDate);
            // A null reply returns with an empty list.
            if (vReply == null) {
                return;
            }

            // Here "Security Failure" also counts as an error. "ERROR: timeout", or a "Security
            // Failure" reply without "Unable to find", returns an empty list. A reply with "Unable
            // to find" logs on and repeats the call once, and any other error throws.
            if (vReply.IndexOf("ERROR:") != -1 || vReply.IndexOf("Security Failure") != -1) {
                if (vReply.IndexOf("Unable to find") == -1) {
                    if (vReply.IndexOf("timeout") == -1 && vReply.IndexOf("Security Failure") == -1) {
                        throw new Exception("Error in cFlightQuarantineAircrafts.ProcessWebservice - " + vReply);
                    }
                    return;
                }
               
                #region Logon
                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                vReply = ApexServices.WS.fetchFlightQuarantineAircraft(cGeneralFunctions.Subscription.Key, pStartDate, pEndDate);
                #endregion
            }

            XmlDocument vXml = new XmlDocument();
            vXml.XmlResolver = null;
            vXml.LoadXml(vReply);

            // Empty attributes get fallbacks: Aircraft_ID "" becomes -1, Flight_Date "" becomes
            // default(DateTime) and Flights "" becomes 0. Convert.ToDateTime parses Flight_Date
            // using the current culture.
            foreach (XmlNode vTempNode in vXml.DocumentElement.SelectNodes("row")) {
                Add(new cFlightQuarantineAircraft(
                   (vTempNode.Attributes["Aircraft_ID"].Value == "") ? -1 : Convert.ToInt32(vTempNode.Attributes["Aircraft_ID"].Value),
                    vTempNode.Attributes["Registration"].Value,
                    vTempNode.Attributes["Client"].Value,
                    (vTempNode.Attributes["Flight_Date"].Value == "") ? new DateTime() : Convert.ToDateTime(vTempNode.Attributes["Flight_Date"].Value),
                    (vTempNode.Attributes["Flights"].Value == "") ? 0 : Convert.ToInt32(vTempNode.Attributes["Flights"].Value)));
            }
        }

        /// <summary>
        /// Matches either the aircraft id as text or the registration, so a row with AircraftId 17
        /// or with registration "17" matches key "17". The first hit in list order wins, and a miss
        /// returns a new empty record that is not added to the list.
        /// </summary>
        public cFlightQuarantineAircraft this[string itemKey] {
            get {
                for (int i = 0; i < this.Count; i++) {
                    if (((cFlightQuarantineAircraft)this[i]).AircraftId.ToString() == itemKey ||
                        ((cFlightQuarantineAircraft)this[i]).Registration == itemKey) {
                        return (cFlightQuarantineAircraft)this[i];
                    }
                }
                return new cFlightQuarantineAircraft();
            }
        }

        #region IBindingList

        bool IBindingList.AllowEdit {
            get { return true; }
        }

        bool IBindingList.AllowNew {
            get { return true; }
        }

        bool IBindingList.AllowRemove {
            get { return true; }
        }

        bool IBindingList.SupportsChangeNotification {
            get { return true; }
        }

        bool IBindingList.SupportsSearching {
            get { return false; }
        }

        bool IBindingList.SupportsSorting {
            get { return false; }
        }

        public event ListChangedEventHandler ListChanged {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        object IBindingList.AddNew() {
            cFlightQuarantineAircraft vAircraft = new cFlightQuarantineAircraft();
            Add(vAircraft);
            return vAircraft;
        }

        bool IBindingList.IsSorted {
            get { throw new NotSupportedException(); }
        }

        ListSortDirection IBindingList.SortDirection {
            get { throw new NotSupportedException(); }
        }

        PropertyDescriptor IBindingList.SortProperty {
            get { throw new NotSupportedException(); }
        }

        void IBindingList.AddIndex(PropertyDescriptor property) {
            throw new NotSupportedException();
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            throw new NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key) {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property) {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveSort() {
            throw new NotSupportedException();
        }
        #endregion
    }
}
