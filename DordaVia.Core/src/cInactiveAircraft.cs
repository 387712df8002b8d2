/*
 * Holds one row of the inactive-aircraft report as an immutable record. All eight values are set
 * once by the constructor and exposed only through getters.
 */
using System;
using System.Xml.Serialization;
using DevExpress.Data;

namespace DordaVia
{
	[Serializable]
	public class cInactiveAircraft
	{
		private string _registration;
		private string _client;
		private string _clientGroup;
		private string _callSign;
		private string _operator;
		private string _aircraftType;
		private DateTime _lastReport;
		private int _daysSince;
		/// <summary>
		/// The parameter order matches the report columns. Values are stored as given with no
		/// checks, so text may be "" where the database path found NULL.
		/// </summary>
		public cInactiveAircraft(string pRegistration, string pClient, string pClientGroup, string pCallSign
			, string pOperator, string pAircraftType, DateTime pLastReport, int pDaysSince){
			this._registration	= pRegistration;
			this._client		= pClient;
			this._clientGroup	= pClientGroup;
			this._callSign		= pCallSign;
			this._operator		= pOperator;
			this._aircraftType	= pAircraftType;
			this._lastReport	= pLastReport;
			this._daysSince		= pDaysSince;
		}
		public string Registration{
			get{ return _registration;}
		}
		public string Client{
			get{ return _client;}
		}
		public string ClientGroup{
			get{ return _clientGroup;}
		}
		public string CallSign{
			get{ return _callSign;}
		}
		public string Operator{
			get{ return _operator;}
		}
		public string AircraftType{
			get{ return _aircraftType;}
		}
		public DateTime LastReport{
			get{ return _lastReport;}
		}
		/// <summary>
		/// Day count as supplied by the report source; it is not computed from LastReport.
		/// </summary>
		public int DaysSince{
			get{ return _daysSince;}
		}
	}
}
