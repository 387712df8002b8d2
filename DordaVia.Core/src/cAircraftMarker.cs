/*
 * Holds the sixteen marker strings of one aircraft as a single record that is fetched from the web
 * service and written back to it. The unit-id constructor asks ApexServices for the markers, sorts
 * error replies by their text, and copies the attributes of each row element into the fields. The
 * marker setters track edits through the state. Persist sends all sixteen values with the aircraft
 * id in one call when the record is not Clean, then marks it Clean.
 */
using System;
using System.Xml;

namespace DordaVia
{
    [Serializable] 
    public class cAircraftMarker
    {
        private int _aircraftId;
        /// <summary>
        /// Has no initializer, so until a constructor or a loaded row sets it, it holds the default
        /// value of eState.
        /// </summary>
        private eState _state;
        /// <summary>
        /// Markers start as empty strings rather than null, so a record whose markers are never
        /// assigned sends empty strings.
        /// </summary>
        private string _marker1 = "";
        private string _marker2 = "";
        private string _marker3 = "";
        private string _marker4 = "";
        private string _marker5 = "";
        private string _marker6 = "";
        private string _marker7 = "";
        private string _marker8 = "";
        private string _marker9 = "";
        private string _marker10 = "";
        private string _marker11 = "";
        private string _marker12 = "";
        private string _marker13 = "";
        private string _marker14 = "";
        private string _marker15 = "";
        private string _marker16 = "";

		#region Constructor
		
        /// <summary>
        /// Empty record with aircraft id 0, all markers empty and the state at the eState default.
        /// </summary>
        public cAircraftMarker()
        {
        }

        /// <summary>
        /// Loads by unit id, not aircraft id; the aircraft id comes from the reply's Aircraft_ID
        /// attribute. A null reply leaves every field at its default.
        /// </summary>
        public cAircraftMarker(string pUnitId)
        {
            string result = ApexServices.WS.fetchAircraftMarker(cGeneralFunctions.Subscription.Key, pUnitId);

            if (result != null)
            {
                // Test for an error occurring
                if (result.IndexOf("ERROR:") !=  -1)
                {
                    // An Unable to find reply triggers a fresh log-on and one more fetch. A
                    // timeout returns with the record still holding its defaults. Any other error
                    // throws, naming the unit id in brackets.
                    if (result.IndexOf("Unable to find") ==  -1)
                    {
                        if (result.IndexOf("timeout") ==  -1)
                        {
                            throw new Exception ("Error in cAircraftMarker constructor - [" + 
                                pUnitId + "] - " + result);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, 
                            cGeneralFunctions.Subscription.Key.Token,
                            cGeneralFunctions.Subscription.Phrase, false);
                        // The second reply is parsed without repeating the error checks.
                        result = ApexServices.WS.fetchAircraftMarker(cGeneralFunctions.Subscription.Key, 
                            pUnitId);
                    }
                }

                // Convert to XML
                XmlDocument myDoc = new XmlDocument();
                XmlNodeList myNodeList;
                XmlNode myNode;

                myDoc.LoadXml(result);

                // Get the root element and see if we have a result
                myNodeList = myDoc.DocumentElement.SelectNodes("row");
                // Each row overwrites every field, so with several rows only the last one
                // survives. With no rows the fields keep their defaults and the state is never set
                // to Clean. All seventeen attributes must be present, or the .Value access throws.
                foreach (XmlNode myNode_loopVariable in myNodeList)
                {
                    myNode = myNode_loopVariable;

                    _aircraftId = Convert.ToInt32(myNode.Attributes["Aircraft_ID"].Value);
                    _marker1 = myNode.Attributes["Marker_1"].Value;
                    _marker2 = myNode.Attributes["Marker_2"].Value;
                    _marker3 = myNode.Attributes["Marker_3"].Value;
                    _marker4 = myNode.Attributes["Marker_4"].Value;
                    _marker5 = myNode.Attributes["Marker_5"].Value;
                    _marker6 = myNode.Attributes["Marker_6"].Value;
                    _marker7 = myNode.Attributes["Marker_7"].Value;
                    _marker8 = myNode.Attributes["Marker_8"].Value;
                    _marker9 = myNode.Attributes["Marker_9"].Value;
                    _marker10 = myNode.Attributes["Marker_10"].Value;
                    _marker11 = myNode.Attributes["Marker_11"].Value;
                    _marker12 = myNode.Attributes["Marker_12"].Value;
                    _marker13 = myNode.Attributes["Marker_13"].Value;
                    _marker14 = myNode.Attributes["Marker_14"].Value;
                    _marker15 = myNode.Attributes["Marker_15"].Value;
                    _marker16 = myNode.Attributes["Marker_16"].Value;
                    _state = eState.Clean;
                 }
            }
        }

        /// <summary>
        /// Builds a record from known values, with the caller choosing the state. Null markers are
        /// kept as null here, unlike the empty-string defaults.
        /// </summary>
        public cAircraftMarker(int pAircraftId,
                               string pMarker1,
                               string pMarker2,
                               string pMarker3,
                               string pMarker4,
                               string pMarker5,
                               string pMarker6,
                               string pMarker7,
                               string pMarker8,
                               string pMarker9,
                               string pMarker10,
                               string pMarker11,
                               string pMarker12,
                               string pMarker13,
                               string pMarker14,
                               string pMarker15,
                               string pMarker16,
                               eState pState)
        {
            _aircraftId = pAircraftId;
            _marker1 = pMarker1;
            _marker2 = pMarker2;
            _marker3 = pMarker3;
            _marker4 = pMarker4;
            _marker5 = pMarker5;
            _marker6 = pMarker6;
            _marker7 = pMarker7;
            _marker8 = pMarker8;
            _marker9 = pMarker9;
            _marker10 = pMarker10;
            _marker11 = pMarker11;
            _marker12 = pMarker12;
            _marker13 = pMarker13;
            _marker14 = pMarker14;
            _marker15 = pMarker15;
            _marker16 = pMarker16;
            _state = pState;

        }
		#endregion

		#region Properties
        /// <summary>
        /// Read-only: only the constructors set the aircraft id, and Persist sends it unchanged.
        /// </summary>
        public int AircraftId 
        {
            get {return _aircraftId;}
        }
        public string Marker1 
        {
            get {return _marker1;}
            // Marks Dirty only on a real change from a state other than New or Delete. For
            // example, a Clean record changed from "A" to "B" becomes Dirty, while setting "A"
            // again leaves it Clean. Marker2 to Marker16 follow the same rule.
            set { if (_marker1 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker1 = value; }
        }

        public string Marker2 
        {
            get {return _marker2;}
            set { if (_marker2 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker2 = value; }

        }

        public string Marker3 
        {
            get {return _marker3;}
            set { if (_marker3 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker3 = value; }

        }

        public string Marker4 
        {
            get {return _marker4;}
            set { if (_marker4 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker4 = value; }

        }

        public string Marker5 
        {
            get {return _marker5;}
            set { if (_marker5 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker5 = value; }

        }

        public string Marker6 
        {
            get {return _marker6;}
            set { if (_marker6 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker6 = value; }

        }

        public string Marker7 
        {
            get {return _marker7;}
            set { if (_marker7 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker7 = value; }

        }

        public string Marker8 
        {
            get {return _marker8;}
            set { if (_marker8 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker8 = value; }

        }

        public string Marker9 
        {
            get {return _marker9;}
            set { if (_marker9 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker9 = value; }

        }

        public string Marker10 
        {
            get {return _marker10;}
            set { if (_marker10 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker10 = value; }

        }

        public string Marker11 
        {
            get {return _marker11;}
            set { if (_marker11 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker11 = value; }

        }

        public string Marker12 
        {
            get {return _marker12;}
            set { if (_marker12 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker12 = value; }

        }

        public string Marker13 
        {
            get {return _marker13;}
            set { if (_marker13 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker13 = value; }

        }

        public string Marker14 
        {
            get {return _marker14;}
            set { if (_marker14 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker14 = value; }

        }

        public string Marker15 
        {
            get {return _marker15;}
            set { if (_marker15 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker15 = value; }

        }

        public string Marker16 
        {
            get {return _marker16;}
            // Last of the sixteen markers. Persist passes the markers to maintAircraftMarker
            // positionally, so this must stay the final argument there.
            set { if (_marker16 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _marker16 = value; }

        }

        /// <summary>
        /// Written without any check, so callers can force Clean to skip the service call in
        /// Persist.
        /// </summary>
        public eState State 
        {
            get {return _state;}
            set {_state = value;}
        }

        /// <summary>
        /// Any state other than Clean counts as a change, New and Delete included.
        /// </summary>
        public bool HasChanges()
        {
            if (_state != eState.Clean)
                return true;
            else
                return false;
        }
       #endregion

		#region Interface Implementation
		/// <summary>
		/// Calls the service only when not Clean, passing the id and the sixteen markers in field
		/// order. Because the state is set afterwards, a throwing call leaves the record unchanged
		/// so it can be sent again. A call that is skipped still ends with the record Clean.
		/// </summary>
		public void Persist()
		{   
			if (_state != eState.Clean)
            {
                ApexServices.WS.maintAircraftMarker(cGeneralFunctions.Subscription.Key, _aircraftId, 
                                                _marker1, _marker2, _marker3, _marker4, 
                                                _marker5, _marker6, _marker7, _marker8, 
                                                _marker9, _marker10, _marker11, _marker12, 
                                                _marker13, _marker14, _marker15, _marker16);
            }
            
            _state = eState.Clean;
        }
        #endregion
    }
}
