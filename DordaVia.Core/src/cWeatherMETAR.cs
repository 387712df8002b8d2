/*
 * Holds one decoded weather observation for a station and turns it into a drawn station model and
 * a text summary. Missing numeric readings are kept as sentinels (-273 for temperature and dew
 * point, -1 for the rest), which the display properties turn into blanks or skipped lines.
 * StationDiagram picks a cloud-cover symbol and a weather symbol by searching the raw observation
 * text for report codes, then draws a wind barb rotated to the wind direction on a 163-pixel
 * square bitmap. DrawText and RotateImage are its helpers, and HTML builds a multi-line text
 * summary from the same fields.
 */
using System;

namespace DordaVia
{
	// *****************************************************************************

	[System.Serializable()]
	public class cWeatherMETAR
	{
		/// <summary>
		/// The defaults below are the "no value" sentinels that the getters, HTML and the list
		/// loader all rely on; changing one means changing every comparison against it.
		/// </summary>
		private bool _cavok = false;
		private DateTime _observationTime;
		private string _icao;
		private float _latitude;
		private float _longitude;
		private string _observation = "";
		private int _temperature = -273;
		private int _dewPoint = -273;
		private float _humidity = -1;
		private string _clouds = "";
		private string _weather = "";
		private int _pressure = -1;
		private int _pressureSeaLevel = -1;
		private int _windDirection = -1;
		private float _windSpeed = -1;
		private float _windGusts = -1;
		private int _windVariationLow = -1;
		private int _windVariationHigh = -1;
		private string _visibility = "";
		private string _runwayVisibilityRange = "";
		private string _runwayConditions = "";
		private string _trendForecast = "";
		private string _remarks = "";

		// ---------------------------------------------------------------------------

		public cWeatherMETAR()
		{

		}

		// ---------------------------------------------------------------------------

		public cWeatherMETAR(string pObservation, DateTime pObservationTime, string pIcao, float pLatitude, float pLongitude, int pTemperature, int pDewPoint, float pHumidity, string pClouds, string pWeather, int pPressure, int pPressureSeaLevel, int pWindDirection, float pWindSpeed, float pWindGusts, int pWindVariationLow, int pWindVariationHigh, string pVisibility, string pRunwayVisibilityRange, string pRunwayConditions, string pTrendForecast, bool pCavok, string pRemarks)
		{
			_observation = pObservation;
			_observationTime = pObservationTime;
			_icao = pIcao;
			_latitude = pLatitude;
			_longitude = pLongitude;
			_temperature = pTemperature;
			_dewPoint = pDewPoint;
			_humidity = pHumidity;
			_clouds = pClouds;
			_weather = pWeather;
			_pressure = pPressure;
			_pressureSeaLevel = pPressureSeaLevel;
			_windDirection = pWindDirection;
			_windSpeed = pWindSpeed;
			_windGusts = pWindGusts;
			_windVariationLow = pWindVariationLow;
			_windVariationHigh = pWindVariationHigh;
			_visibility = pVisibility;
			_runwayVisibilityRange = pRunwayVisibilityRange;
			_runwayConditions = pRunwayConditions;
			_trendForecast = pTrendForecast;
			_cavok = pCavok;
			_remarks = pRemarks;
		}

		// ---------------------------------------------------------------------------

		public string ICAO
		{
			get
			{
				// A parameterless instance, such as the one returned by the list's lookup when
				// nothing matches, has no code, so this returns "" instead of attempting a lookup.
				if (_icao == null)
				{
					return "";
				}
				// Appends the known location's description when the lookup gives a cKnownLocation,
				// for example a code followed by " - " and its description; otherwise only the
				// code is returned.
				cKnownLocation oLocation = cGeneralFunctions.Locations[_icao] as cKnownLocation;
				return _icao + (oLocation == null ? "" : " - " + oLocation.Description);
			}
		}

		// ---------------------------------------------------------------------------

		public string ObservationTime
		{
			get
			{
				// The stored time is passed through the preferences-aware UTC conversion, so the
				// text depends on the user's settings rather than on the raw value.
				return cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _observationTime, "DateTime");
			}
		}

		// ---------------------------------------------------------------------------

		public float Latitude
		{
			get
			{
				return _latitude;
			}
		}

		// ---------------------------------------------------------------------------

		public float Longitude
		{
			get
			{
				return _longitude;
			}
		}

		// ---------------------------------------------------------------------------

		public string DewPoint
		{
			get
			{
				// -273 is the sentinel for a missing reading, shown as an empty label; the same
				// rule applies to Temperature below.
				if (_dewPoint == -273)
				{
					return "";
				}
				return _dewPoint.ToString();
			}
		}

		// ---------------------------------------------------------------------------

		public string Temperature
		{
			get
			{
				if (_temperature == -273)
				{
					return"";
				}
				return _temperature.ToString();
			}
		}

		// ---------------------------------------------------------------------------

		public string Pressure
		{
			get
			{
				if (_pressureSeaLevel == -1)
				{
					return "";
				}
				// Keeps the last three digits of the sea-level pressure for the station label, for
				// example 1013 gives "013" and 998 gives "998".
				string sPressure = _pressureSeaLevel.ToString().Replace(".", "");
				return sPressure.Substring(sPressure.Length - 3);
			}
		}

		// ---------------------------------------------------------------------------

		public int WindDirection
		{
			get
			{
				return _windDirection;
			}
		}

		// ---------------------------------------------------------------------------

		public int WindSpeed
		{
			get
			{
				// Rounds the stored float to the nearest integer, with midpoints going to the even
				// number, so 12.5 becomes 12; a missing speed stays -1.
				return Convert.ToInt32(_windSpeed);
			}
		}

		// ---------------------------------------------------------------------------

		public System.Drawing.Image StationDiagram(int pScale, bool pShowCode)
		{
			// All placements below are fixed pixel offsets on this 163x163 canvas, whose centre is
			// near (82, 82).
			System.Drawing.Bitmap result = new System.Drawing.Bitmap(163, 163);
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(result);
			System.Drawing.Image stationDiag;

			// Clear sky is the default; each later match overrides an earlier one, so "FEW020
			// OVC050" ends as overcast and any "VV" wins over all of them.
			stationDiag = DordaVia.Properties.Resources.weatherCLR;

			if (_observation.IndexOf("FEW") > -1)
			{
				stationDiag = DordaVia.Properties.Resources.weatherFEW;
			}
			if (_observation.IndexOf("SCT") > -1)
			{
				stationDiag = DordaVia.Properties.Resources.weatherSCT;
			}
			if (_observation.IndexOf("BKN") > -1)
			{
				stationDiag = DordaVia.Properties.Resources.weatherBKN;
			}
			if (_observation.IndexOf("OVC") > -1)
			{
				stationDiag = DordaVia.Properties.Resources.weatherOVC;
			}
			if (_observation.IndexOf("VV") > -1)
			{
				stationDiag = DordaVia.Properties.Resources.weatherVV;
			}

			// 16x16 is used for positioning if reading the symbol's size fails.
			int width = 16;
			int height = 16;
			try
			{
				width = stationDiag.Width;
				height = stationDiag.Height;
			}
			catch
			{
			}

			System.Drawing.Rectangle imageSrc = new System.Drawing.Rectangle(70, 74, width, height);
			g.DrawImage(stationDiag, imageSrc, 0, 0, width, height, System.Drawing.GraphicsUnit.Pixel);

			System.Drawing.Point drawCenter;

			if (pScale < 60)
			{
				// Labels and weather icons are only drawn at small scales
				drawCenter = new System.Drawing.Point(82 + width / 2 - 40, 82 - height / 2 - 14);
				// The four labels sit around the centre: temperature upper left, dew point lower
				// left, pressure upper right, code lower right; with a 16x16 symbol they start at
				// (50,60), (50,88), (90,60) and (90,88).
				if (Temperature != "")
				{
					DrawText(g, Temperature, drawCenter);
				}
				drawCenter = new System.Drawing.Point(82 + width / 2 - 40, 82 - height / 2 + 14);
				if (DewPoint != "")
				{
					DrawText(g, DewPoint, drawCenter);
				}
				drawCenter = new System.Drawing.Point(82 + width / 2, 82 - height / 2 - 14);
				if (Pressure != "")
				{
					DrawText(g, Pressure, drawCenter);
				}
				drawCenter = new System.Drawing.Point(82 + width / 2, 82 - height / 2 + 14);
				// Draws the bare station code from the field, not the ICAO property with its
				// description.
				if (pShowCode == true && _icao != "")
				{
					DrawText(g, _icao, drawCenter);
				}

				System.Drawing.Image weatherIcon = null;

				// Searches skip the first five characters of the observation. Every test is a
				// plain substring match, and a later match replaces an earlier one, so the order
				// of these checks sets the precedence and thunderstorms win over everything.
				string weatherObs = _observation.Substring(5);
				if (weatherObs.IndexOf("-DZ ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherlightDZ;
				}
				else if (weatherObs.IndexOf("+DZ ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherheavyDZ;
				}
				else if (weatherObs.IndexOf("DZ ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherDZ;
				}
				// Within each group the light and heavy forms are tested before the bare code
				// because "RA " also matches "-RA "; for example "FZRA " first picks rain here and
				// is then replaced by freezing rain further down.
				if (weatherObs.IndexOf("-RA ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherlightRA;
				}
				else if (weatherObs.IndexOf("+RA ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherheavyRA;
				}
				else if (weatherObs.IndexOf("RA ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherRA;
				}
				if (weatherObs.IndexOf("-SN ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherlightSN;
				}
				else if (weatherObs.IndexOf("+SN ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherheavySN;
				}
				else if (weatherObs.IndexOf("SN ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherSN;
				}
				// Unlike most codes this one has no trailing space, so any occurrence of "SH"
				// anywhere in the searched text selects the showers symbol.
				if (weatherObs.IndexOf("SH") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherSH;
				}
				if (weatherObs.IndexOf(" PO ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherPO;
				}
				if (weatherObs.IndexOf("SQ ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherSQ;
				}
				if (weatherObs.IndexOf("SA ") > -1 || weatherObs.IndexOf("VA ") > -1 || weatherObs.IndexOf("DU ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherSA;
				}
				if (weatherObs.IndexOf("SS ") > -1 || weatherObs.IndexOf("DS ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherSS;
				}
				if (weatherObs.IndexOf("HZ ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherHZ;
				}
				if (weatherObs.IndexOf("FU ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherFU;
				}
				if (weatherObs.IndexOf("FZDZ ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherFZDZ;
				}
				if (weatherObs.IndexOf("FZRA ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherFZRA;
				}
				if (weatherObs.IndexOf("BR ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherBR;
				}
				if (weatherObs.IndexOf("FG ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherFG;
				}
				if (weatherObs.IndexOf("IC ") > -1 || weatherObs.IndexOf("PL ") > -1 || weatherObs.IndexOf("GR ") > -1 || weatherObs.IndexOf("GS ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherIC;
				}
				if (weatherObs.IndexOf("VCTS ") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherVCTS;
				}
				if (weatherObs.IndexOf("TS ") > -1 || weatherObs.IndexOf("-TS") > -1 || weatherObs.IndexOf("+TS") > -1)
				{
					weatherIcon = DordaVia.Properties.Resources.weatherTS;
				}

				// The weather symbol is drawn at (50, 74), left of the cloud symbol, at its own
				// size, and it is disposed once drawn.
				if (weatherIcon != null)
				{
					imageSrc = new System.Drawing.Rectangle(50, 74, weatherIcon.Width, weatherIcon.Height);
					g.DrawImage(weatherIcon, imageSrc, 0, 0, weatherIcon.Width, weatherIcon.Height, System.Drawing.GraphicsUnit.Pixel);

					weatherIcon.Dispose();
				}
				weatherIcon = null;
			}

			System.Drawing.Image windBarb = DordaVia.Properties.Resources.wind00kts;
			if (WindSpeed > 0)
			{
				// Rounds up to the next 5-knot barb and caps it at 195, for example 12 knots gives
				// 15, 7 gives 10 and 240 gives 195; speeds of zero or less, including the -1
				// sentinel, take the calm branch.
				int speedKts = (int)Math.Ceiling(WindSpeed / 5.0) * 5;
				if (speedKts > 195)
				{
					speedKts = 195;
				}
				switch (speedKts)
				{
					case 5:
						windBarb = DordaVia.Properties.Resources.wind05kts;
						break;
					case 10:
						windBarb = DordaVia.Properties.Resources.wind10kts;
						break;
					case 15:
						windBarb = DordaVia.Properties.Resources.wind15kts;
						break;
					case 20:
						windBarb = DordaVia.Properties.Resources.wind20kts;
						break;
					case 25:
						windBarb = DordaVia.Properties.Resources.wind25kts;
						break;
					case 30:
						windBarb = DordaVia.Properties.Resources.wind30kts;
						break;
					case 35:
						windBarb = DordaVia.Properties.Resources.wind35kts;
						break;
					case 40:
						windBarb = DordaVia.Properties.Resources.wind40kts;
						break;
					case 45:
						windBarb = DordaVia.Properties.Resources.wind45kts;
						break;
					case 50:
						windBarb = DordaVia.Properties.Resources.wind50kts;
						break;
					case 55:
						windBarb = DordaVia.Properties.Resources.wind55kts;
						break;
					case 60:
						windBarb = DordaVia.Properties.Resources.wind60kts;
						break;
					case 65:
						windBarb = DordaVia.Properties.Resources.wind65kts;
						break;
					case 70:
						windBarb = DordaVia.Properties.Resources.wind70kts;
						break;
					case 75:
						windBarb = DordaVia.Properties.Resources.wind75kts;
						break;
					case 80:
						windBarb = DordaVia.Properties.Resources.wind80kts;
						break;
					case 85:
						windBarb = DordaVia.Properties.Resources.wind85kts;
						break;
					case 90:
						windBarb = DordaVia.Properties.Resources.wind90kts;
						break;
					case 95:
						windBarb = DordaVia.Properties.Resources.wind95kts;
						break;
					case 100:
						windBarb = DordaVia.Properties.Resources.wind100kts;
						break;
					case 105:
						windBarb = DordaVia.Properties.Resources.wind105kts;
						break;
					case 110:
						windBarb = DordaVia.Properties.Resources.wind110kts;
						break;
					case 115:
						windBarb = DordaVia.Properties.Resources.wind115kts;
						break;
					case 120:
						windBarb = DordaVia.Properties.Resources.wind120kts;
						break;
					case 125:
						windBarb = DordaVia.Properties.Resources.wind125kts;
						break;
					case 130:
						windBarb = DordaVia.Properties.Resources.wind130kts;
						break;
					case 135:
						windBarb = DordaVia.Properties.Resources.wind135kts;
						break;
					case 140:
						windBarb = DordaVia.Properties.Resources.wind140kts;
						break;
					case 145:
						windBarb = DordaVia.Properties.Resources.wind145kts;
						break;
					case 150:
						windBarb = DordaVia.Properties.Resources.wind150kts;
						break;
					case 155:
						windBarb = DordaVia.Properties.Resources.wind155kts;
						break;
					case 160:
						windBarb = DordaVia.Properties.Resources.wind160kts;
						break;
					case 165:
						windBarb = DordaVia.Properties.Resources.wind165kts;
						break;
					case 170:
						windBarb = DordaVia.Properties.Resources.wind170kts;
						break;
					case 175:
						windBarb = DordaVia.Properties.Resources.wind175kts;
						break;
					case 180:
						windBarb = DordaVia.Properties.Resources.wind180kts;
						break;
					case 185:
						windBarb = DordaVia.Properties.Resources.wind185kts;
						break;
					case 190:
						windBarb = DordaVia.Properties.Resources.wind190kts;
						break;
					default:
						windBarb = DordaVia.Properties.Resources.wind195kts;
						break;
				}
				// A missing direction (-1) is drawn as 0 degrees, and the rotation turns the barb
				// about its centre.
				windBarb = RotateImage(windBarb, WindDirection > -1 ? WindDirection : 0);
				// Draws the rotated barb 70 pixels narrower and shorter than its bitmap, scaled
				// into a box anchored at (33, 35).
				imageSrc = new System.Drawing.Rectangle(33, 35, windBarb.Width - 70, windBarb.Height - 70);
				g.DrawImage(windBarb, imageSrc, 0, 0, windBarb.Width, windBarb.Height, System.Drawing.GraphicsUnit.Pixel);
			}
			else
			{
				// Calm
				imageSrc = new System.Drawing.Rectangle(68, 72, windBarb.Width - 4, windBarb.Height - 5);
				// The calm symbol is drawn slightly shrunk near the centre without rotation.
				g.DrawImage(windBarb, imageSrc, 0, 0, windBarb.Width, windBarb.Height, System.Drawing.GraphicsUnit.Pixel);
			}
			// Disposes the barb and the cloud symbol once they have been drawn; result and g are
			// not disposed here.
			windBarb.Dispose();
			windBarb = null;
			stationDiag.Dispose();
			stationDiag = null;

			return result;
		}

		// ---------------------------------------------------------------------------

		private void DrawText(System.Drawing.Graphics g, string pText, System.Drawing.Point textPoint)
		{
			// Draws the text with a light outline: the glyph outline is stroked seven times in
			// translucent white with pens 1 to 7 pixels wide, and the overlapping strokes build up
			// a halo that is more opaque near the letters, before the black text is drawn on top.
			System.Drawing.FontFamily fontFamily = new System.Drawing.FontFamily("Arial");
			System.Drawing.StringFormat format = new System.Drawing.StringFormat();
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			path.AddString(pText, fontFamily, 0, (float)12.5, textPoint, format);
			// Each pen is disposed inside the loop, so one pen exists at a time.
			for (int n = 1; n < 8; n++)
			{
				System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(48, 255, 255, 255), n);
				pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
				g.DrawPath(pen, path);
				pen.Dispose();
			}
			fontFamily.Dispose();
			path.Dispose();

			// The black text uses Arial 10 bold at the same anchor point as the halo path, which
			// was built at em size 12.5 in regular style.
			using (System.Drawing.Font font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold))
			{
				using (System.Drawing.SolidBrush sb = new System.Drawing.SolidBrush(System.Drawing.Color.Black))
				{
					g.DrawString(pText, font, sb, textPoint);
				}
			}
		}

		// ---------------------------------------------------------------------------

		private System.Drawing.Bitmap RotateImage(System.Drawing.Image pSource, int pDegrees)
		{
			// Returns a new bitmap of the same size with the source drawn rotated by pDegrees
			// about its centre; corners that rotate outside the square are clipped, and the source
			// itself is not disposed.
			System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(pSource.Width, pSource.Height);
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);

			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			// Moving to the centre, rotating and moving back makes the rotation pivot on the image
			// centre and not on its top-left corner.
			g.TranslateTransform((float)pSource.Width / 2, (float)pSource.Height / 2);
			g.RotateTransform((float)pDegrees);
			g.TranslateTransform(-(float)pSource.Width / 2, -(float)pSource.Height / 2);

			System.Drawing.Rectangle imageSrc = new System.Drawing.Rectangle(0, 0, pSource.Width, pSource.Height);
			g.DrawImage(pSource, imageSrc, 0, 0, pSource.Width, pSource.Height, System.Drawing.GraphicsUnit.Pixel);

			return bmp;
		}

		// ---------------------------------------------------------------------------

		public string HTML
		{
			get
			{
				// Builds the summary as CRLF-separated lines; each reading with a sentinel value
				// is left out, while clouds and weather fall back to "n/a".
				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				sb.Append(this.ICAO + "\r\n");

				sb.Append("Observation Time: " + this.ObservationTime + "\r\n");
				// Treats the stored observation time as UTC; for example, an observation 90.4
				// minutes old reads "Observed: 90 minutes ago".
				sb.Append("Observed: " + Math.Round((DateTime.UtcNow - this._observationTime).TotalMinutes).ToString() + " minutes ago\r\n");

				if (_temperature != -273)
				{
					sb.Append("Temp: " + _temperature.ToString("#0.##") + "°C\r\n");
				}
				if (_dewPoint != -273)
				{
					sb.Append("Dew Point: " + _dewPoint.ToString("#0.##") + "°C\r\n");
				}
				if (_humidity != -1)
				{
					sb.Append("Humidity: " + _humidity.ToString("#0.##") + "%\r\n");
				}
				sb.Append("Clouds: " + (_clouds == "" ? "n/a" : _clouds) + "\r\n");
				sb.Append("Weather: " + (this._weather == "" ? "n/a" : this._weather) + "\r\n");
				if (_pressure != -1)
				{
					sb.Append("Pressure: " + _pressure.ToString() + " hPa\r\n");
				}
				if (_pressureSeaLevel != -1)
				{
					sb.Append("Pressure (Sea Level): " + _pressureSeaLevel.ToString() + " hPa\r\n");
				}
				// A missing direction with a speed above zero is reported as variable; a missing
				// direction with no speed adds no line.
				if (_windDirection != -1)
				{
					sb.Append("Wind Direction: " + _windDirection.ToString("#0.#") + "° True North\r\n");
				}
				else if (_windSpeed > 0.0F)
				{
					sb.Append("Wind Direction: Variable\r\n");
				}
				if (_windSpeed != -1)
				{
					sb.Append("Wind Speed: " + _windSpeed.ToString("#0.#") + " kts\r\n");
				}
				if (_windGusts > 0)
				{
					sb.Append("Wind Gusts: " + _windGusts.ToString("#0.#") + " kts\r\n");
				}
				// Only the low bound is checked, so the high bound is printed as stored.
				if (_windVariationLow != -1)
				{
					sb.Append("Wind varying between " + _windVariationLow.ToString() + " and " + _windVariationHigh.ToString() + "° True North\r\n");
				}
				if (_visibility != "")
				{
					sb.Append("Visibility: " + _visibility + "\r\n");
				}
				if (_runwayVisibilityRange != "")
				{
					sb.Append("RVR: " + _runwayVisibilityRange + "\r\n");
				}
				if (_runwayConditions != "")
				{
					sb.Append("Runway Conditions: " + _runwayConditions + "\r\n");
				}
				if (_trendForecast != "")
				{
					sb.Append(_trendForecast + "\r\n");
				}
				if (_cavok == true)
				{
					sb.Append("CAVOK conditions: Visibility 10 km or more, no cloud below 5,000 feet or below the MSA (whichever is greater), no cumulonimbus, and no significant weather phenomena in the aerodrome or its vicinity\r\n");
				}

				if (_remarks != "")
				{
					sb.Append(_remarks + "\r\n");
				}

				// The raw observation text is added last, after a blank line.
				if (_observation != "")
				{
					sb.Append("\r\nMETAR Observation: " + _observation + "\r\n");
				}
				return sb.ToString();
			}
		}
	}
}
