/*
 * Holds one aircraft hidden from the subscriber, with its id, registration, callsign and type as
 * read-only values. RequestAccess lets the user ask the web service for access to it.
 */
#region

using System;
using DevExpress.Data;

#endregion

namespace DordaVia
{
    [Serializable()]
    public class cHiddenAircraft
    {
        private int _aircraftId;
        private string _registration;
        private string _callsign;
        private string _type;

        public cHiddenAircraft(int pAircraftId, string pRegistration, string pCallsign, string pType)
        {
            _aircraftId = pAircraftId;
            _registration = pRegistration;
            _callsign = pCallsign;
            _type = pType;
        }

        public int AircraftId
        {
            get { return _aircraftId; }
        }

        public string Registration
        {
            get { return _registration; }
        }

        public string Callsign
        {
            get { return _callsign; }
        }

        public string AircraftType
        {
            get { return _type; }
        }

        public bool RequestAccess()
        {
            // Sends the subscriber's name and email with the registration. The service result is
            // ignored, and true is returned unless the call throws.
            ApexServices.WS.demandAircraftAccess(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Name, cGeneralFunctions.Subscription.Email, _registration);
            return true;
        }

    }
}
