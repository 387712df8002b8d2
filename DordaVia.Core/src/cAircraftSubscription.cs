/*
 * Holds one aircraft's subscription period and tracks whether it needs saving through an eState
 * flag. The editable setters switch the state to Dirty only when a value really changes and the
 * record is not already New or Delete. Persist sends the record to the web service while the state
 * is not Clean, then marks it Clean.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using static DordaVia.ApexServices;

namespace DordaVia
{
	/// <summary>
	/// A subscription period of an aircraft.
	/// </summary>
	[Serializable]
	public class cAircraftSubscription
	{
		private cAircraftMaint _parent;
		private int _subscriptionId;
		private string _name;	
		private string _logon;
		private int _clientId;
		private string _client;
		private DateTime _startDate;
		private DateTime _endDate;
		/// <summary>
		/// Change flag read by HasChanges and Persist; Empty after the parameterless constructor,
		/// otherwise whatever the caller passes in.
		/// </summary>
		private eState _state;

		//Standard Constructor
		public cAircraftSubscription()
		{
			_state = eState.Empty;
		}

		public cAircraftSubscription( cAircraftMaint pParent,
			int pSubscriptionId,
			string pName,
			string pLogon,
			int pClientId,
			string pClient,
			DateTime pStartDate,
			DateTime pEndDate,
			eState pState )
		{
			_parent = pParent;
			_subscriptionId = pSubscriptionId;
			_name = pName;
			_logon = pLogon;
			_clientId = pClientId;
			_client = pClient;
			_startDate = pStartDate;
			_endDate = pEndDate;
			_state = pState;
		}

		public int SubscriptionId
		{
			get { return _subscriptionId; }
		}

		public string Name
		{
			get { return _name; }
			set 
			{
				// New and Delete are left in place so that a pending insert or removal is not
				// turned into a plain update; Persist asks for deletion only while the state is
				// Delete.
				if( _name != value && _state != eState.Delete && _state != eState.New )
				{
					_state = eState.Dirty;
				}
				_name = value;
			}
		}

		public string Logon 
		{
			get { return _logon; }
			set 
			{
				if( _logon != value && _state != eState.Delete && _state != eState.New )
				{
					_state = eState.Dirty;
				}
				_logon = value;
			}
		}
		
		
		public int ClientId
		{
			get { return _clientId; }
		}
		
		public string Client
		{
			get { return _client; }
			set 
			{
				if( _client != value && _state != eState.Delete && _state != eState.New )
				{
					_state = eState.Dirty;
				}
				_client = value;
			}
		}
	
		public DateTime StartDate
		{
			get { return _startDate; }
			set 
			{
				if( _startDate != value && _state != eState.Delete && _state != eState.New )
				{
					_state = eState.Dirty;
				}
				_startDate = value;
			}
		}
	
		public string EndDate
		{
			get 
			{ 
				// An unset end date, the DateTime default, is shown as an empty string, and the
				// setter turns an empty string back into that default.
				if( _endDate == default(DateTime) )
					return "";
				else
					return _endDate.ToString(); 
			}
			set 
			{
				if( _endDate.ToString() != value && _state != eState.Delete && _state != eState.New )
				{
					_state = eState.Dirty;
				}
				if( value == "" )
					_endDate = default( DateTime );
				else
					_endDate = cGeneralFunctions.ConvertCultureDateTime( value );
			}
		}

		public DateTime EndDateObj
		{
			get { return _endDate; }		
			set 
			{
				if( _endDate != value && _state != eState.Delete  && _state != eState.New )
				{
					_state = eState.Dirty;
				}
				_endDate = value;
			}
		}

		public eState State
		{
			get { return _state; }
			// Assigns directly with no change check, so callers can force Delete or Clean.
			set { _state = value; }
		}

		/// <summary>
		/// Any state other than Clean counts, so Empty, New, Dirty and Delete all report changes.
		/// </summary>
		public bool HasChanges()
		{
			if( _state != eState.Clean )
				return true;
			else
				return false;
		}

		public void Persist()
		{
			if( _state != eState.Clean )
			{
				// Sends the id, the parent's Id and the two dates; the last argument is true only
				// for a Delete state.
				WS.maintAircraftSubscription( cGeneralFunctions.Subscription.Key,
					_subscriptionId,
					_parent.Id,
					_startDate,
					_endDate,
					( _state == eState.Delete ) );
				// After this, a second Persist call does nothing until a setter or State marks the
				// record again.
				_state = eState.Clean;
			}
		}

	}
}
