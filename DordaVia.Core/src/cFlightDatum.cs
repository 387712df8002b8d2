/*
 * Holds one aircraft position and message record and sends changes for it to the ApexServices web
 * service, using the current subscription key on each call. Values come either from the full
 * constructor, as cFlightData uses while parsing, or from the empty constructor plus setters
 * before Create. Persist and DeleteMessage use the message id, while PersistPosition and Delete
 * use the position id. Create sends a new position built from the coordinates, the message and the
 * write-only unit, message number and firmware values.
 */
using System;
using System.Data.SqlClient;

namespace DordaVia
{
	/// <summary>
	/// Summary description for cFlightDatum.
	/// </summary>

	[Serializable]
	public class cFlightDatum
	{
		/// <summary>
		/// An instance built here has zero ids, default dates, empty strings, and the message
		/// number and firmware defaults set below.
		/// </summary>
		public cFlightDatum() 
		{
		}

		public cFlightDatum(int pPositionId, int pMessageId, DateTime pPositionDate, DateTime pMessageDate, string pMessage, string pPositionText, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing)
		{
			_positionId = pPositionId;
			_messageId = pMessageId;
			_positionDate = pPositionDate;
			_messageDate = pMessageDate;
			_message = pMessage;
			_positionText = pPositionText;
			_latitude = pLatitude;
			_longitude = pLongitude;
			_speed = pSpeed;
			_altitude = pAltitude;
			_bearing = pBearing;
		}

		/// <summary>
		/// The ids and PositionText have no setters, so only the full constructor can set them.
		/// </summary>
		public int PositionId
		{
			get 
			{
				return _positionId;
			}
		}

		public int MessageId
		{
			get 
			{
				return _messageId;
			}
		}

		public DateTime PositionDate
		{
			get 
			{
				return _positionDate;
			}
			set
			{
				_positionDate = value;
			}
		}

		public DateTime MessageDate
		{
			get 
			{
				return _messageDate;
			}
			set
			{
				_messageDate = value;
			}
		}

		public string Message
		{
			get 
			{
				return _message;
			}
			set 
			{
				_message = value;
			}
		}

		public string PositionText
		{
			get 
			{
				return _positionText;
			}
		}

		public float Latitude
		{
			get 
			{
				return _latitude;
			}
			set
			{
				_latitude = value;
			}
		}

		public float Longitude
		{
			get 
			{
				return _longitude;
			}
			set
			{
				_longitude = value;
			}
		}

		public float Speed
		{
			get 
			{
				return _speed;
			}
			set
			{
				_speed = value;
			}
		}

		public float Altitude
		{
			get 
			{
				return _altitude;
			}
			set
			{
				_altitude = value;
			}
		}

		public float Bearing
		{
			get 
			{
				return _bearing;
			}
			set
			{
				_bearing = value;
			}
		}

		/// <summary>
		/// UnitId, MessageNumber and Firmware are write-only and are read only by Create.
		/// </summary>
		public string UnitId
		{
			set 
			{
				_unitId = value;
			}			
		}

		public int MessageNumber
		{
			set 
			{
				_messageNumber = value;
			}			
		}

		public int Firmware
		{ 
			set 
			{
				_firmware = value;
			}
		}

		/// <summary>
		/// Sends only the message id and MessageDate; other edited fields are not part of this
		/// call.
		/// </summary>
		public void Persist()
		{
			DordaVia.ApexServices.WS.maintAircraftMessage(cGeneralFunctions.Subscription.Key, _messageId, _messageDate);
		}

		/// <summary>
		/// Sends only the position id and PositionDate.
		/// </summary>
		public void PersistPosition()
		{
			DordaVia.ApexServices.WS.maintAircraftPosition(cGeneralFunctions.Subscription.Key, _positionId, _positionDate);
		}

		public void Delete()
		{
			DordaVia.ApexServices.WS.eraseAircraftPosition(cGeneralFunctions.Subscription.Key, _positionId);
		}

		public void DeleteMessage()
		{
			DordaVia.ApexServices.WS.eraseMessage(cGeneralFunctions.Subscription.Key, _messageId);
		}

		/// <summary>
		/// Uses Key.Token rather than the whole key and sends the values given to the setters,
		/// together with the coordinates and the message.
		/// </summary>
		public void Create()
		{
			DordaVia.ApexServices.WS.setAircraftPositionCreate(cGeneralFunctions.Subscription.Key.Token, _unitId, _positionDate, _latitude, _longitude, _speed, _altitude, _bearing, _message, _messageNumber, _firmware);
		}

		#region privateMembers
		private int _positionId;
		private int _messageId;
		private DateTime _positionDate;
		private DateTime _messageDate;
		private float _latitude;
		private float _longitude;
		private float _speed;
		private float _altitude;
		private float _bearing;
		private string _message = "";
		private string _positionText = "";
		private string _unitId = "";
		/// <summary>
		/// Create sends these defaults when the MessageNumber and Firmware setters were never
		/// called.
		/// </summary>
		private int _messageNumber = 1;
		private int _firmware = 1207;

		#endregion

	}
}
