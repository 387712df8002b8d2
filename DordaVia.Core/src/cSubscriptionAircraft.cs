/*
 * Holds one aircraft's entry in a subscription and tracks whether it needs saving through an
 * eState value. The editable properties mark the record Dirty when a new value differs from the
 * old one, but leave New and Delete unchanged so that the pending insert or removal is kept.
 * Persist sends the record to the web service only when the state is not Clean, then resets it to
 * Clean. Callers may set State directly, which skips the change checks.
 */
using System;

namespace DordaVia
{
	// *****************************************************************************

	[Serializable()]
	public class cSubscriptionAircraft
	{
		/// <summary>
		/// Owning subscription; Persist reads only its Id, so it must be set before Persist runs on
		/// a record that is not Clean.
		/// </summary>
		private cSubscription _parent;
		private int _aircraftId;
		private string _registration;
		private string _callSign;
		private int _clientId;
		private string _client;
		private string _type;
		private string _serial;
		private int _year;
		private string _hardwareModel;
		private DateTime _startDate;
		private DateTime _endDate;
		/// <summary>
		/// Change-tracking state; the parameterless constructor starts it at Empty, and the full
		/// constructor takes it from the caller.
		/// </summary>
		private eState _state;

		// ---------------------------------------------------------------------------

		public cSubscriptionAircraft()
		{
			_state = eState.Empty;
		}

		// ---------------------------------------------------------------------------

		public cSubscriptionAircraft(cSubscription pParent, int pAircraftId, string pRegistration, string pCallSign, int pClientId, string pClient, string pType, string pSerial, int pYear, string pHardwareModel, DateTime pStartDate, DateTime pEndDate, eState pState)
		{
			_parent = pParent;
			_aircraftId = pAircraftId;
			_registration = pRegistration;
			_callSign = pCallSign;
			_clientId = pClientId;
			_client = pClient;
			_type = pType;
			_serial = pSerial;
			_year = pYear;
			_hardwareModel = pHardwareModel;
			_startDate = pStartDate;
			_endDate = pEndDate;
			_state = pState;
		}

		// ---------------------------------------------------------------------------

		public int AircraftId
		{
			get
			{
				return _aircraftId;
			}
		}

		// ---------------------------------------------------------------------------

		public string Registration
		{
			get
			{
				return _registration;
			}

			set
			{
				// Every setter follows this rule: an unchanged value leaves the state as it is; a
				// changed value turns Clean into Dirty, while New and Delete stay as they are; the
				// field is assigned in either case.
				if (!(_registration == value))
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_registration = value;
			}
		}

		// ---------------------------------------------------------------------------

		public string CallSign
		{
			get
			{
				return _callSign;
			}

			set
			{
				if (!(_callSign == value))
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_callSign = value;
			}
		}

		// ---------------------------------------------------------------------------

		public int ClientId
		{
			get
			{
				return _clientId;
			}
		}

		// ---------------------------------------------------------------------------

		public string Client
		{
			get
			{
				return _client;
			}

			set
			{
				if (!(_client == value))
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_client = value;
			}
		}

		// ---------------------------------------------------------------------------

		public string AircraftType
		{
			get
			{
				return _type;
			}
		}

		// ---------------------------------------------------------------------------

		public string Serial
		{
			get
			{
				return _serial;
			}

			set
			{
				if (!(_serial == value))
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_serial = value;
			}
		}

		// ---------------------------------------------------------------------------

		public int Year
		{
			get
			{
				return _year;
			}

			set
			{
				if (!(_year == value))
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_year = value;
			}
		}

		// ---------------------------------------------------------------------------

		public string HardwareModel
		{
			get
			{
				return _hardwareModel;
			}
		}

		// ---------------------------------------------------------------------------

		public DateTime StartDate
		{
			get
			{
				return _startDate;
			}

			set
			{
				if (!(_startDate == value))
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_startDate = value;
			}
		}

		// ---------------------------------------------------------------------------

		public string EndDate
		{
			// Exposes the end date as text, with default(DateTime) meaning no end date; for
			// example, an unset end date reads as "" and a set one reads in the current culture's
			// format.
			get
			{
				if (_endDate == default(DateTime))
				{
					return "";
				}
				return _endDate.ToString();
			}

			set
			{
				// The check compares the current culture's text form of the stored date with the
				// incoming string, so a string for the same date in another format still counts as
				// a change.
				if (!(_endDate.ToString() == value))
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
                // An empty string clears the end date back to default(DateTime), which the getter
                // turns back into "".
                if (value == "")
                {
                    _endDate = new DateTime();
                }
                else
                {
				    _endDate = cGeneralFunctions.ConvertCultureDateTime(value);
                }
			}
		}

		// ---------------------------------------------------------------------------

		public DateTime EndDateObj
		{
			get
			{
				return _endDate;
			}

			set
			{
				if (!(_endDate == value))
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_endDate = value;
			}
		}

		// ---------------------------------------------------------------------------

		public eState State
		{
			get
			{
				return _state;
			}

			// Assigns the state without any of the setters' rules, so a caller can mark the record
			// Clean after loading it or Delete before calling Persist.
			set
			{
				_state = value;
			}
		}

		// ---------------------------------------------------------------------------

		public bool HasChanges()
		{
			// True for every state except Clean, so Empty, New, Dirty and Delete all count as
			// pending.
			if (_state != eState.Clean)
			{
				return true;
			}
			return false;
		}

		// ---------------------------------------------------------------------------

		public void Persist()
		{
			if (_state != eState.Clean)
			{
				// Sends only the subscription id, aircraft id, both dates and a flag that is true
				// for Delete; the other properties are not among the values passed. The state
				// becomes Clean only after the call returns without throwing.
				ApexServices.WS.maintSubscriptionAircraft(cGeneralFunctions.Subscription.Key, _parent.Id, _aircraftId, _startDate, _endDate, _state == eState.Delete);
				_state = eState.Clean;
			}
		}
	}
}
