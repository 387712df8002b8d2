/*
 * Builds a read-only set of device settings for one hardware type from an XML string fetched from
 * a web service, with all fetching and parsing done in the constructor. The constructor asks the
 * service for the settings; if the reply reports that they could not be found, it logs on again
 * with the stored subscription credentials and fetches once more, while any other error reply is
 * thrown. The reply is then read node by node, and each recognised element name fills one field
 * from its text content. The properties only return those fields, so values never change after
 * construction, and any failure surfaces as one wrapped exception naming the hardware type.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;

namespace DordaVia
{
	/// <summary>
	/// Marked serializable, so the private fields, parsed values included, take part in binary
	/// serialization.
	/// </summary>
	[Serializable]
	public class cFactorySettingsOld
	{
		/// <summary>
		/// Stays InmarsatD2 when the reply is null or holds no Satellite_Service element; every
		/// other field keeps its type default in the same cases.
		/// </summary>
		private eSatelliteService _service = eSatelliteService.InmarsatD2;
		private string _hardwareType;		
		private bool _trackingEnabled;
		private int _trackingInterval;
		private bool _pilotDisableEnabled;
		private bool _pilotAudioEnabled;
		private bool _powerupEnabled;
		private bool _engineStartupEnabled;
		private bool _blockStartEnabled;
		private int _blockStartSpeed;
		private bool _weightOffWheelsEnabled;
		private bool _takeoffEnabled;
		private int _takeoffSpeed;
		private bool _landingEnabled;
		private int _landingSpeed;
		private bool _weightOnWheelsEnabled;
		private bool _blockEndEnabled;
		private int _blockEndSpeed;
		private bool _engineShutdownEnabled;
		private bool _powerdownEnabled;
		private bool _excessGEnabled;
		private float _excessGPositive;
		private float _excessGNegative;
		private bool _lowVoltageEnabled;
		private int _lowVoltageLevel;
		private bool _highVoltageEnabled;
		private int _highVoltageLevel;
		private bool _pilotPINRequest;

		/// <summary>
		/// A null reply skips parsing entirely, leaving only the hardware type set and all other
		/// fields at their defaults.
		/// </summary>
		public cFactorySettingsOld(string pHardwareType)
		{
			_hardwareType = pHardwareType;
			try
			{
				string sFactorySettings = ApexServices.WS.fetchFactorySettings(cGeneralFunctions.Subscription.Key, pHardwareType);
				if (sFactorySettings != null)
				{
					// Errors are detected by the "ERROR:" marker appearing anywhere in the reply
					// text.
					if (sFactorySettings.IndexOf("ERROR:") != -1)
					{
						// Only a reply containing "Unable to find" is treated as recoverable; any
						// other error text is thrown here and then wrapped by the catch below.
						if (sFactorySettings.IndexOf("Unable to find") == -1)
						{
							throw new Exception(sFactorySettings);
						}

						// Logs on again with the subscription id, token and phrase, then retries
						// the fetch once; the retried reply goes straight to parsing.
						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
							cGeneralFunctions.Subscription.Key.Token,
							cGeneralFunctions.Subscription.Phrase,
							false);
						sFactorySettings = ApexServices.WS.fetchFactorySettings(cGeneralFunctions.Subscription.Key, pHardwareType);
					}

					byte[] byteArray = new byte[sFactorySettings.Length];
					System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
					// ASCII encoding turns any non-ASCII character into '?' before the XML reader
					// sees it.
					byteArray = enc.GetBytes(sFactorySettings);
					MemoryStream oStream = new MemoryStream(byteArray);
					oStream.Seek(0, SeekOrigin.Begin);
					XmlTextReader oReader = new XmlTextReader(oStream);
					// With no resolver, the reader does not fetch external DTDs or entities named
					// in the reply.
					oReader.XmlResolver = null;
					// Skipping whitespace nodes means a Read after an element's start tag lands
					// directly on its text node.
					oReader.WhitespaceHandling = WhitespaceHandling.None;

					// Moves past the XML declaration and any comments to the root element.
					oReader.MoveToContent();

					// If nothing follows the root start tag, the constructor returns with default
					// values.
					if (!oReader.Read()) return;
					while (oReader.Read())
					{
						// Text nodes and end tags are skipped here, and element names not listed
						// in the switch match no case and are ignored.
						if (oReader.NodeType != XmlNodeType.Element) continue;
						switch (oReader.Name)
						{
							// Each case follows one pattern: Read moves to the text node, its
							// value is converted, and a second Read moves onto the end tag so the
							// loop's next Read reaches the following element. For example,
							// <Satellite_Service>2</Satellite_Service> sets enum value 2. An empty
							// element gives Value "", which makes Convert.ToInt32 and
							// Convert.ToBoolean throw FormatException.
							case "Satellite_Service":
								oReader.Read();
								_service = (eSatelliteService)Convert.ToInt32(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;							
							case "Tracking_Enabled":
								oReader.Read();
								// Convert.ToBoolean accepts "True" or "False" in any letter case;
								// text such as "1" throws FormatException.
								_trackingEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "Tracking_Interval":
								oReader.Read();
								// Needs plain integer text; the value is stored unchanged, with no
								// range check.
								_trackingInterval = Convert.ToInt32(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "Pilot_Disable":
								oReader.Read();
								_pilotDisableEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "Pilot_Audio":
								oReader.Read();
								_pilotAudioEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "Powerup_Notification":
								oReader.Read();
								_powerupEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "EngineStartup_Notification":
								oReader.Read();
								_engineStartupEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "BlockStart_Notification":
								oReader.Read();
								_blockStartEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "BlockStart_Speed":
								oReader.Read();
								_blockStartSpeed = Convert.ToInt32(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "WeightOffWheels_Notification":
								oReader.Read();
								_weightOffWheelsEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "Takeoff_Notification":
								oReader.Read();
								_takeoffEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "Takeoff_Speed":
								oReader.Read();
								_takeoffSpeed = Convert.ToInt32(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "WeightOnWheels_Notification":
								oReader.Read();
								_weightOnWheelsEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "Landing_Notification":
								oReader.Read();
								_landingEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "Landing_Speed":
								oReader.Read();
								_landingSpeed = Convert.ToInt32(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "BlockEnd_Notification":
								oReader.Read();
								_blockEndEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "BlockEnd_Speed":
								oReader.Read();
								_blockEndSpeed = Convert.ToInt32(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "EngineShutdown_Notification":
								oReader.Read();
								_engineShutdownEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "Powerdown_Notification":
								oReader.Read();
								_powerdownEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "ExcessG_Notification":
								oReader.Read();
								_excessGEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "ExcessG_Positive":
								oReader.Read();
								// The service sends the threshold in tenths as an integer, so "35"
								// becomes 3.5f; text like "3.5" fails Convert.ToInt32 and throws.
								_excessGPositive = Convert.ToInt32(oReader.Value) / (float)10;
								if (oReader.Value != "") oReader.Read();
								break;
							case "ExcessG_Negative":
								oReader.Read();
								// Same scaling as the positive threshold, with the sign kept, so
								// "-20" becomes -2.0f.
								_excessGNegative = Convert.ToInt32(oReader.Value) / (float)10;
								if (oReader.Value != "") oReader.Read();
								break;
							case "LowVoltage_Notification":
								oReader.Read();
								_lowVoltageEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "LowVoltage_Level":
								oReader.Read();
								_lowVoltageLevel = Convert.ToInt32(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "HighVoltage_Notification":
								oReader.Read();
								_highVoltageEnabled = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "HighVoltage_Level":
								oReader.Read();
								_highVoltageLevel = Convert.ToInt32(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
							case "PilotPIN_Request":
								oReader.Read();
								_pilotPINRequest = Convert.ToBoolean(oReader.Value);
								if (oReader.Value != "") oReader.Read();
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Wraps every failure, including the service's own error text, conversion errors
				// and XML errors, with the original kept as InnerException.
				throw new Exception("Error in cFactorySettingsOld constructor for hardware [" + pHardwareType + "]", ex);
			}
		}

		/// <summary>
		/// Either the value parsed from Satellite_Service or the InmarsatD2 default.
		/// </summary>
		public eSatelliteService Service
		{
			get { return _service; }
		}

		/// <summary>
		/// The hardware type passed to the constructor, set before the fetch, so it is present even
		/// when parsing is skipped.
		/// </summary>
		public string HardwareType
		{
			get { return _hardwareType; }
		}
		public bool TrackingEnabled
		{
			get { return _trackingEnabled; }
		}
		public int TrackingInterval
		{
			get { return _trackingInterval; }
		}
		/// <summary>
		/// Returns the value read from the Pilot_Disable element.
		/// </summary>
		public bool PilotDisableAllowedEnabled
		{
			get { return _pilotDisableEnabled; }
		}
		public bool PilotAudioEnabled
		{
			get { return _pilotAudioEnabled; }
		}
		public bool PowerupEnabled
		{
			get { return _powerupEnabled; }
		}
		public bool EngineStartupEnabled
		{
			get { return _engineStartupEnabled; }
		}
		public bool BlockStartEnabled
		{
			get { return _blockStartEnabled; }
		}
		public int BlockStartSpeed
		{
			get { return _blockStartSpeed; }
		}
		public bool WeightOffWheelsEnabled
		{
			get { return _weightOffWheelsEnabled; }
		}
		public bool TakeoffEnabled
		{
			get { return _takeoffEnabled; }
		}
		public int TakeoffSpeed
		{
			get { return _takeoffSpeed; }
		}
		public bool LandingEnabled
		{
			get { return _landingEnabled; }
		}
		public int LandingSpeed
		{
			get { return _landingSpeed; }
		}
		public bool WeightOnWheelsEnabled
		{
			get { return _weightOnWheelsEnabled; }
		}
		public bool BlockEndEnabled
		{
			get { return _blockEndEnabled; }
		}
		public int BlockEndSpeed
		{
			get { return _blockEndSpeed; }
		}
		public bool EngineShutdownEnabled
		{
			get { return _engineShutdownEnabled; }
		}
		public bool PowerdownEnabled
		{
			get { return _powerdownEnabled; }
		}
		public bool ExcessGEnabled
		{
			get { return _excessGEnabled; }
		}
		/// <summary>
		/// Already divided by ten, so this is the scaled value rather than the raw integer from the
		/// reply.
		/// </summary>
		public float ExcessGPositive
		{
			get { return _excessGPositive; }
		}
		/// <summary>
		/// Holds the scaled negative threshold, typically below zero when the service sends a
		/// negative integer.
		/// </summary>
		public float ExcessGNegative
		{
			get { return _excessGNegative; }
		}
		public bool LowVoltageEnabled
		{
			get { return _lowVoltageEnabled; }
		}
		public int LowVoltageLevel
		{
			get { return _lowVoltageLevel; }
		}
		public bool HighVoltageEnabled
		{
			get { return _highVoltageEnabled; }
		}
		public int HighVoltageLevel
		{
			get { return _highVoltageLevel; }
		}
		/// <summary>
		/// Read from the PilotPIN_Request element, and false when that element is absent from the
		/// reply.
		/// </summary>
		public bool PilotPINRequest
		{
			get { return _pilotPINRequest; }
		}
	}
}
