/*
 * Builds and caches a composite map image for tracking aircraft and vessels. A 3×3 grid of map
 * tiles around a centre tile is stitched into a base bitmap. Two transparent layers go on top: a
 * misc layer (clouds, METAR station diagrams, known locations, geofences) and a route layer (flown
 * paths, planned legs, vehicle icons and labels). Tile rows come from SQL procedures, or in
 * direct-data mode from web-service XML; RestoreMap, FetchMap, ZoomMap and ExtendMap each replace
 * the tiles and the degree frame (_left, _top, _width, _height) that the pixel conversions use.
 * Each layer is built lazily by OverlayMap and kept until a Reset method or a display-flag setter
 * clears it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Imaging;
using DordaVia.Properties;

namespace DordaVia
{
	/// <summary>
	/// Every field is per instance, but drawing also reads shared state from cGeneralFunctions
	/// (Preferences, Locations, MissingMaps, StartIcon) and Config, so two maps can differ only in
	/// what is held here. Image layers are built in the pixel space of the current base map, which
	/// is why any change of tiles or frame has to drop them.
	/// </summary>
	[Serializable]
	public class cRouteMap
	{
		/// <summary>
		/// Random value from 0 to 999, drawn afresh on every RestoreMap call.
		/// </summary>
		private int _id = -1;

		/// <summary>
		/// Null until the first AddAircraft; GenerateRouteOverlay draws nothing for vehicles while
		/// it is null.
		/// </summary>
		private cAircrafts _aircrafts;

		/// <summary>
		/// Width of one tile in degrees of longitude; the grid is three of these wide. The exact
		/// values 60, 90 and 180 shrink icons and fonts throughout the drawing methods, so scales
		/// between those values keep full-size icons.
		/// </summary>
		private float _longScale = 20f;

		/// <summary>
		/// Height of one tile in degrees of latitude. Several drawing methods use it as a detail
		/// switch: below 10 they draw location icons and geofence labels, below 60 they may draw
		/// arrows on tracks.
		/// </summary>
		private float _latScale = 20f;

		/// <summary>
		/// Longitude of the west edge of the whole 3×3 grid: the centre tile's Left minus one tile
		/// width, moved up by 360 when that falls below −180.
		/// </summary>
		private float _left = -200f;

		/// <summary>
		/// Latitude of the north edge of the grid, one tile height above the centre tile's Top. The
		/// south edge is this minus _height.
		/// </summary>
		private float _top = -100f;

		/// <summary>
		/// Pixel size of the base map, written by the path, schedule and geofence drawing methods;
		/// 2470 is stored when the base map can't be read.
		/// </summary>
		private double _picWidth = 0.0;

		private double _picHeight = 0.0;

		/// <summary>
		/// When true, tracks and icons are drawn from each vehicle's LogData instead of its
		/// Positions. Set through ShowLogData, which does not clear the route layer.
		/// </summary>
		private bool _useLog = false;

		/// <summary>
		/// Display flags. Each setter that affects a cached layer clears that layer only when the
		/// value actually changes.
		/// </summary>
		private bool _showLocations = false;

		private bool _showStart = false;

		private bool _showRegistration = true;

		private bool _showDestination = false;

		private bool _showClouds = false;

		private bool _showMETARs = false;

		private bool _showNOTAMs = false;

		private bool _showTAFs = false;

		private bool _showPIREPs = false;

		private bool _showShadow = false;

		/// <summary>
		/// When set, a non-vessel whose chosen fix is its last one gets a parked icon instead of a
		/// heading icon.
		/// </summary>
		private bool _historicFlight = false;

		/// <summary>
		/// In replay, icons and tracks stop at ReplayIndex (one vehicle) or ReplayTime (several)
		/// instead of the latest fix, and the overdue badge is suppressed.
		/// </summary>
		private bool _replayMode = false;

		/// <summary>
		/// Span of the grid in degrees: three tile widths, and _height three tile heights. Zero
		/// until a tile row is applied, which makes MapLongLatToImageXY return 0 for every input.
		/// </summary>
		private float _width = 0f;

		private float _height = 0f;

		/// <summary>
		/// Longitude/latitude pairs of a measured line, X holding longitude and Y latitude.
		/// XYPoints and XYDistance read it.
		/// </summary>
		private System.Drawing.PointF[] _linePoints = null;

		/// <summary>
		/// Running distance along _linePoints, overwritten by each read of XYPoints or XYDistance.
		/// </summary>
		private float _xyDistance = 0f;

		/// <summary>
		/// Speed used by EstimatedTime; 0 or below means no estimate is produced.
		/// </summary>
		private float _estimateSpeed = 0f;

		/// <summary>
		/// Left and Top of the centre tile from the last applied tile row. The next row is compared
		/// with these to decide whether the whole base map must be rebuilt or only the route layer.
		/// </summary>
		private float _centreLeft = -200f;

		private float _centreTop = -100f;

		/// <summary>
		/// Smallest scale asked of pTile_LatLong. Starts at 2.6 and is raised to 5.1 once when that
		/// query finds nothing; it is never lowered again, so later calls start from the raised
		/// value and do not retry.
		/// </summary>
		private float _minScale = 2.6f;

		/// <summary>
		/// Time window for drawn tracks: fixes from IndexOf(_rangeMin) up to, but not including,
		/// IndexOf(_rangeMax).
		/// </summary>
		private DateTime _rangeMin = DateTime.MinValue;

		private DateTime _rangeMax = DateTime.MaxValue;

		/// <summary>
		/// Geographic edges of the last FocusedRoute crop. The starting values place north below
		/// south and east west of west until a crop has been made.
		/// </summary>
		private float _focusedRouteN = -100f;

		private float _focusedRouteS = 100f;

		private float _focusedRouteE = -200f;

		private float _focusedRouteW = 200f;

		/// <summary>
		/// Weather stations for the current grid, created lazily by the METARs getter and set back
		/// to null whenever the grid changes, so the next read loads stations for the new area.
		/// </summary>
		private cWeatherMETARs _metars = null;

		/// <summary>
		/// The eight neighbour tiles are null where the tile row names no neighbour; a null cell is
		/// drawn as plain grey.
		/// </summary>
		private cMapTile _tileNW;

		private cMapTile _tileN;

		private cMapTile _tileNE;

		private cMapTile _tileW;

		/// <summary>
		/// Centre tile. It alone sets the pixel size of the stitched map, and null means no map has
		/// loaded (NoMap).
		/// </summary>
		private cMapTile _tileC;

		private cMapTile _tileE;

		private cMapTile _tileSW;

		private cMapTile _tileS;

		private cMapTile _tileSE;

		/// <summary>
		/// True when any tile exists in the north (or, for _panSouth, south) row of the grid;
		/// recomputed with each tile row and true before any row is read.
		/// </summary>
		private bool _panNorth = true;

		private bool _panSouth = true;

		private cGeofences _geofences = null;

		/// <summary>
		/// Fixes stamped inside [start, end] are drawn in a contrast colour; a start of
		/// DateTime.MinValue turns highlighting off.
		/// </summary>
		private DateTime _highlightStart = DateTime.MinValue;

		private DateTime _highlightEnd = DateTime.MaxValue;

		/// <summary>
		/// Four cached image layers: _baseMap is the stitched tiles, _miscOverlay and _routeOverlay
		/// are transparent bitmaps of the same size, and _displayMap is a copy of the base with
		/// both overlays drawn on it.
		/// </summary>
		private System.Drawing.Image _baseMap = null;

		private System.Drawing.Image _miscOverlay = null;

		private System.Drawing.Image _routeOverlay = null;

		private System.Drawing.Image _displayMap = null;

		/// <summary>
		/// The aircraft collection's LastPosition at the time the route layer was last drawn.
		/// </summary>
		private DateTime _routeOverlayTimestamp;

		/// <summary>
		/// Timestamp of the latest cloud image reported by the service; it is written as the
		/// creation time of the cached cloud file and compared with it on the next draw.
		/// </summary>
		private DateTime _cloudDate = default(DateTime);

		/// <summary>
		/// Label anchors already placed in the current route layer. Rebuilt at the start of each
		/// icon pass and read by GetTextPoint to move overlapping labels apart.
		/// </summary>
		private ArrayList textScatter;

		private string _sqlConnection = "";

		/// <summary>
		/// Delegates all work to RestoreMap, so a new instance and a restored one load tiles the
		/// same way. An empty pSQLConnection selects the shared IndigoTrackDataAccess.DB connection
		/// in the SQL paths.
		/// </summary>
		public cRouteMap(string pSQLConnection, float pFlightTop, float pFlightLeft, float pFlightBottom, float pFlightRight)
		{
			this.RestoreMap(pSQLConnection, pFlightTop, pFlightLeft, pFlightBottom, pFlightRight);
		}

		/// <summary>
		/// Chooses the tile grid that covers a flight box (top and bottom latitudes, left and right
		/// longitudes) and makes it the current frame. With a named connection, pTile gets the box
		/// itself; with an empty one, pTile_LatLong gets the box centre and a minimum scale; in
		/// direct-data mode the web service answers. When a row is found, all layers are dropped if
		/// its scale or centre differs from the current one, otherwise only the route layer.
		/// </summary>
		public void RestoreMap(string pSQLConnection, float pFlightTop, float pFlightLeft, float pFlightBottom, float pFlightRight)
		{
			System.Random random = new System.Random();
			this._id = random.Next(1000);
			// Stations belong to the old bounds; the METARs getter reloads them for the new grid
			// on next read.
			this._metars = null;
			if (!Config.DirectDataMode)
			{
				DataSet dataSet = new DataSet();
				this._sqlConnection = pSQLConnection;
				DataTable dataTable;
				// Runs at most twice: a second pass happens only when the first finds no row while
				// _minScale is still 2.6, after raising it to 5.1.
				while (true)
				{
					if (pSQLConnection != "")
					{
						SqlDataAccess sqlDataAccess = new SqlDataAccess(pSQLConnection);
						dataSet = sqlDataAccess.ExecuteSpDataSet("MapTile", "pTile", new SqlParameter("@MaxLatitude", pFlightBottom), new SqlParameter("@MinLatitude", pFlightTop), new SqlParameter("@MinLongitude", pFlightLeft), new SqlParameter("@MaxLongitude", pFlightRight));
					}
					else
					{
						// Centre of the box, X the mean longitude and Y the mean latitude.
						System.Drawing.PointF centre = new System.Drawing.PointF((pFlightLeft + pFlightRight) / 2f, (pFlightTop + pFlightBottom) / 2f);
						double longSpan = pFlightRight - pFlightLeft;
						// Left greater than right means the box crosses the 180° meridian, so the
						// span is measured through it: left 170 and right −170 give 10 + 10 = 20
						// degrees.
						if (pFlightLeft > pFlightRight)
						{
							centre.X = 180f - (180f - pFlightLeft + Math.Abs(-180f - pFlightRight)) / 2f;
							longSpan = 180f - pFlightLeft + Math.Abs(-180f - pFlightRight);
						}
						// Requested scale is the larger of the longitude and latitude spans plus
						// 35 percent, never below _minScale. A box 4° wide and 3° tall asks for
						// 5.4; a box 1° wide asks for 1.35, which is raised to 2.6.
						double scale = ((longSpan > (double)(pFlightTop - pFlightBottom) ? longSpan : ((double)(pFlightTop - pFlightBottom))) * 1.35);
						if (scale < (double)this._minScale)
						{
							scale = (double)this._minScale;
						}
						dataSet = IndigoTrackDataAccess.DB.ExecuteSpDataSet("MapTile", "pTile_LatLong", new SqlParameter("@Top", centre.Y), new SqlParameter("@Left", centre.X), new SqlParameter("@MinScale", scale));
					}
					dataTable = dataSet.Tables["MapTile"];
					// Stop on a hit, or after the retry: an empty result with the raised _minScale
					// also ends the loop.
					if (dataTable.Rows.Count != 0 || this._minScale != 2.6f)
					{
						break;
					}
					this._minScale = 5.1f;
				}
				// Still nothing after the retry, so the fixed fallback tile is loaded by file
				// name. FetchMap's SQL branch does not drop cached layers, and this path returns
				// without dropping them either.
				if (dataTable.Rows.Count == 0)
				{
					this.FetchMap("N90E000D180.jpg", pSQLConnection);
					return;
				}
				DataRow dataRow = dataTable.Rows[0];
				// Compare before overwriting: a new scale or centre means the stitched map is
				// stale and every layer is dropped; the same frame keeps the base and misc layers
				// and only redraws the route layer.
				if ((double)this._longScale != global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Longitudinal_Scale"]) || (double)this._centreTop != global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Top"]) || (double)this._centreLeft != global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Left"]))
				{
					this.ResetBaseMap();
				}
				else
				{
					this.ResetRouteOverlay();
				}
				this._longScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Longitudinal_Scale"]);
				this._latScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Latitudinal_Scale"]);
				// _top and _left become the grid's north and west edges, one tile beyond the
				// centre tile's Top and Left.
				float centreTop = (this._centreTop = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Top"]));
				this._top = centreTop + this._latScale;
				float centreLeft = (this._centreLeft = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Left"]));
				this._left = centreLeft - this._longScale;
				// Keeps the west edge in range: Left −175 with 10° tiles gives −185, stored as
				// 175. Tiles 180° wide or more are left unwrapped.
				if ((double)this._left < -180.0 && (double)this._longScale < 180.0)
				{
					this._left += 360f;
				}
				// The grid is three tiles in each direction, so the frame covers three times the
				// tile scale.
				this._width = this._longScale * 3f;
				this._height = this._latScale * 3f;
				// A DBNull neighbour column leaves that grid cell empty; the centre tile is
				// constructed from Map_Filename without a null check.
				this._tileNW = ((!(dataRow["NW"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["NW"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
				this._tileN = ((!(dataRow["N"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["N"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
				this._tileNE = ((!(dataRow["NE"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["NE"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
				this._tileW = ((!(dataRow["W"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["W"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
				this._tileC = new global::DordaVia.cMapTile(dataRow["Map_Filename"].ToString(), pAlwaysUseSQL: false, pSQLConnection);
				this._tileE = ((!(dataRow["E"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["E"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
				this._tileSW = ((!(dataRow["SW"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["SW"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
				this._tileS = ((!(dataRow["S"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["S"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
				this._tileSE = ((!(dataRow["SE"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["SE"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
				// Pan flags mirror whether the north and south rows hold any tile at all, corners
				// included.
				this._panNorth = this._tileNW != null || this._tileN != null || this._tileNE != null;
				this._panSouth = this._tileSW != null || this._tileS != null || this._tileSE != null;
				return;
			}
			// Direct-data mode asks the web service for the tile row; a null reply returns with
			// the frame and layers unchanged.
			string response = ApexServices.WS.directMap(global::DordaVia.cGeneralFunctions.Subscription.Key, pFlightTop, pFlightLeft, pFlightBottom, pFlightRight);
			if (response == null)
			{
				return;
			}
			// Error replies: text containing "Unable to find" runs the logon call and retries
			// once; otherwise "timeout" returns quietly with the frame unchanged, and any other
			// error throws. The retried reply goes straight to the XML parser.
			if (response.IndexOf("ERROR:") != -1)
			{
				if (response.IndexOf("Unable to find") == -1)
				{
					if (response.IndexOf("timeout") == -1)
					{
						throw new Exception("Error in cRouteMap constructor - " + response);
					}
					return;
				}
				ApexServices.WS.maintLoggedOnEncrypted(global::DordaVia.cGeneralFunctions.Subscription.Id, global::DordaVia.cGeneralFunctions.Subscription.Key.Token, global::DordaVia.cGeneralFunctions.Subscription.Phrase, bEncrypted: false);
				response = ApexServices.WS.directMap(global::DordaVia.cGeneralFunctions.Subscription.Key, pFlightTop, pFlightLeft, pFlightBottom, pFlightRight);
			}
			// The reply's root holds row elements carrying the same field names as the SQL row, as
			// attributes; an empty attribute stands for a missing neighbour. Rows are applied in
			// order, so with several rows the last one defines the frame.
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(response);
			{
				foreach (XmlNode row in xmlDocument.DocumentElement.SelectNodes("row"))
				{
					if ((double)this._longScale != (double)global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Longitudinal_Scale"].Value) || (double)this._centreTop != (double)global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Top"].Value) || (double)this._centreLeft != (double)global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Left"].Value))
					{
						this.ResetBaseMap();
					}
					else
					{
						this.ResetRouteOverlay();
					}
					this._longScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Longitudinal_Scale"].Value);
					this._latScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Latitudinal_Scale"].Value);
					float centreTop = (this._centreTop = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Top"].Value));
					this._top = centreTop + this._latScale;
					float centreLeft = (this._centreLeft = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Left"].Value));
					this._left = centreLeft - this._longScale;
					if ((double)this._left < -180.0 && (double)this._longScale < 180.0)
					{
						this._left += 360f;
					}
					this._width = this._longScale * 3f;
					this._height = this._latScale * 3f;
					this._tileNW = ((row.Attributes["NW"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["NW"].Value, pAlwaysUseSQL: false, pSQLConnection));
					this._tileN = ((row.Attributes["N"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["N"].Value, pAlwaysUseSQL: false, pSQLConnection));
					this._tileNE = ((row.Attributes["NE"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["NE"].Value, pAlwaysUseSQL: false, pSQLConnection));
					this._tileW = ((row.Attributes["W"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["W"].Value, pAlwaysUseSQL: false, pSQLConnection));
					this._tileC = new global::DordaVia.cMapTile(row.Attributes["Map_Filename"].Value, pAlwaysUseSQL: false, pSQLConnection);
					this._tileE = ((row.Attributes["E"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["E"].Value, pAlwaysUseSQL: false, pSQLConnection));
					this._tileSW = ((row.Attributes["SW"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["SW"].Value, pAlwaysUseSQL: false, pSQLConnection));
					this._tileS = ((row.Attributes["S"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["S"].Value, pAlwaysUseSQL: false, pSQLConnection));
					this._tileSE = ((row.Attributes["SE"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["SE"].Value, pAlwaysUseSQL: false, pSQLConnection));
					this._panNorth = this._tileNW != null || this._tileN != null || this._tileNE != null;
					this._panSouth = this._tileSW != null || this._tileS != null || this._tileSE != null;
				}
			}
		}

		/// <summary>
		/// True until some tile row has set a centre tile; until then DrawMap can only return a
		/// placeholder image.
		/// </summary>
		public bool NoMap
		{
			get
			{
				return this._tileC == null;
			}
		}

		public DateTime HighlightStart
		{
			get
			{
				return this._highlightStart;
			}
			set
			{
				this._highlightStart = value;
			}
		}

		public DateTime HighlightEnd
		{
			get
			{
				return this._highlightEnd;
			}
			set
			{
				this._highlightEnd = value;
			}
		}

		/// <summary>
		/// The misc layer is dropped only when the collection appears, disappears or changes its
		/// Count. A different collection with the same Count keeps the old drawing until
		/// ResetMiscOverlay is called.
		/// </summary>
		public cGeofences Geofences
		{
			get
			{
				return this._geofences;
			}
			set
			{
				if (this._geofences == null && value != null || (this._geofences != null && value == null) || (this._geofences != null && value != null && this._geofences.Count != value.Count))
				{
					this.ResetMiscOverlay();
				}
				this._geofences = value;
			}
		}

		/// <summary>
		/// Adds without clearing the route layer, so a vehicle added after the overlay was drawn
		/// appears only after ResetRouteOverlay or ResetBaseMap.
		/// </summary>
		public void AddAircraft(cAircraft pAircraft)
		{
			if (this._aircrafts == null)
			{
				this._aircrafts = new cAircrafts();
			}
			this._aircrafts.Add(pAircraft);
		}

		public DateTime RangeMin
		{
			get
			{
				return this._rangeMin;
			}
			set
			{
				this._rangeMin = value;
			}
		}

		public DateTime RangeMax
		{
			get
			{
				return this._rangeMax;
			}
			set
			{
				this._rangeMax = value;
			}
		}

		public float LongitudinalScale => this._longScale;

		public float LatitudinalScale => this._latScale;

		public bool PanNorth => this._panNorth;

		public bool PanSouth => this._panSouth;

		/// <summary>
		/// Built on first read for the current grid: north _top, south _top − _height, east _left +
		/// _width, west _left. RestoreMap, ExtendMap and ZoomMap set it back to null so the area
		/// follows the map.
		/// </summary>
		public cWeatherMETARs METARs
		{
			get
			{
				if (this._metars == null)
				{
					this._metars = new cWeatherMETARs(this._top, this._top - this._height, this._left + this._width, this._left);
				}
				return this._metars;
			}
			set
			{
				this._metars = value;
			}
		}

		/// <summary>
		/// Loads the grid centred on a named tile file. With an empty connection the default
		/// database is queried by Map_Filename; otherwise pBaseTile_Filename is called. The SQL
		/// branch replaces the frame and tiles but leaves cached layers in place, so callers must
		/// reset them; the direct-data branch compares and resets exactly like RestoreMap. No
		/// matching row leaves everything as it was.
		/// </summary>
		private void FetchMap(string pFilename, string pSQLConnection)
		{
			if (!Config.DirectDataMode)
			{
				DataSet dataSet;
				if (pSQLConnection == "")
				{
					dataSet = IndigoTrackDataAccess.DB.ExecuteDataSet("Map", "select * from Tile where Map_Filename = @MapFilename", new SqlParameter("@MapFilename", pFilename));
				}
				else
				{
					SqlDataAccess sqlDataAccess = new SqlDataAccess(pSQLConnection);
					dataSet = sqlDataAccess.ExecuteSpDataSet("Map", "pBaseTile_Filename", new SqlParameter("@Filename", pFilename));
				}
				DataTable dataTable = dataSet.Tables["Map"];
				// The first row wins; frame and neighbour rules are the same as in RestoreMap.
				if (dataTable.Rows.Count != 0)
				{
					DataRow dataRow = dataTable.Rows[0];
					this._longScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Longitudinal_Scale"]);
					this._latScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Latitudinal_Scale"]);
					float centreTop = (this._centreTop = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Top"]));
					this._top = centreTop + this._latScale;
					float centreLeft = (this._centreLeft = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Left"]));
					this._left = centreLeft - this._longScale;
					if ((double)this._left < -180.0 && (double)this._longScale < 180.0)
					{
						this._left += 360f;
					}
					this._width = this._longScale * 3f;
					this._height = this._latScale * 3f;
					this._tileNW = ((!(dataRow["NW"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["NW"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileN = ((!(dataRow["N"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["N"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileNE = ((!(dataRow["NE"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["NE"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileW = ((!(dataRow["W"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["W"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileC = new global::DordaVia.cMapTile(dataRow["Map_Filename"].ToString(), pAlwaysUseSQL: false, pSQLConnection);
					this._tileE = ((!(dataRow["E"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["E"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileSW = ((!(dataRow["SW"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["SW"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileS = ((!(dataRow["S"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["S"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileSE = ((!(dataRow["SE"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["SE"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._panNorth = this._tileNW != null || this._tileN != null || this._tileNE != null;
					this._panSouth = this._tileSW != null || this._tileS != null || this._tileSE != null;
				}
				return;
			}
			// Same error handling as RestoreMap, asking directMapFile for the tile by name.
			string response = ApexServices.WS.directMapFile(global::DordaVia.cGeneralFunctions.Subscription.Key, pFilename);
			if (response == null)
			{
				return;
			}
			if (response.IndexOf("ERROR:") != -1)
			{
				if (response.IndexOf("Unable to find") == -1)
				{
					if (response.IndexOf("timeout") == -1)
					{
						throw new Exception("Error in cRouteMap constructor - " + response);
					}
					return;
				}
				ApexServices.WS.maintLoggedOnEncrypted(global::DordaVia.cGeneralFunctions.Subscription.Id, global::DordaVia.cGeneralFunctions.Subscription.Key.Token, global::DordaVia.cGeneralFunctions.Subscription.Phrase, bEncrypted: false);
				response = ApexServices.WS.directMapFile(global::DordaVia.cGeneralFunctions.Subscription.Key, pFilename);
			}
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(response);
			foreach (XmlNode row in xmlDocument.DocumentElement.SelectNodes("row"))
			{
				if ((double)this._longScale != (double)global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Longitudinal_Scale"].Value) || (double)this._centreTop != (double)global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Top"].Value) || (double)this._centreLeft != (double)global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Left"].Value))
				{
					this.ResetBaseMap();
				}
				else
				{
					this.ResetRouteOverlay();
				}
				this._longScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Longitudinal_Scale"].Value);
				this._latScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Latitudinal_Scale"].Value);
				float centreTop = (this._centreTop = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Top"].Value));
				this._top = centreTop + this._latScale;
				float centreLeft = (this._centreLeft = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Left"].Value));
				this._left = centreLeft - this._longScale;
				if ((double)this._left < -180.0 && (double)this._longScale < 180.0)
				{
					this._left += 360f;
				}
				this._width = this._longScale * 3f;
				this._height = this._latScale * 3f;
				this._tileNW = ((row.Attributes["NW"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["NW"].Value, pAlwaysUseSQL: false, pSQLConnection));
				this._tileN = ((row.Attributes["N"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["N"].Value, pAlwaysUseSQL: false, pSQLConnection));
				this._tileNE = ((row.Attributes["NE"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["NE"].Value, pAlwaysUseSQL: false, pSQLConnection));
				this._tileW = ((row.Attributes["W"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["W"].Value, pAlwaysUseSQL: false, pSQLConnection));
				this._tileC = new global::DordaVia.cMapTile(row.Attributes["Map_Filename"].Value, pAlwaysUseSQL: false, pSQLConnection);
				this._tileE = ((row.Attributes["E"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["E"].Value, pAlwaysUseSQL: false, pSQLConnection));
				this._tileSW = ((row.Attributes["SW"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["SW"].Value, pAlwaysUseSQL: false, pSQLConnection));
				this._tileS = ((row.Attributes["S"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["S"].Value, pAlwaysUseSQL: false, pSQLConnection));
				this._tileSE = ((row.Attributes["SE"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["SE"].Value, pAlwaysUseSQL: false, pSQLConnection));
				this._panNorth = this._tileNW != null || this._tileN != null || this._tileNE != null;
				this._panSouth = this._tileSW != null || this._tileS != null || this._tileSE != null;
			}
		}

		/// <summary>
		/// Pixel width of the built base map, or 1024 when it hasn't been built or can't be read.
		/// Reading this never builds the map, unlike MapLongLatToImageXY.
		/// </summary>
		public float Width
		{
			get
			{
				float result = 1024f;
				if (this._baseMap != null)
				{
					try
					{
						return this._baseMap.Width;
					}
					catch
					{
						return result;
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Pixel height of the built base map, or 768 when it hasn't been built or can't be read;
		/// likewise never builds it.
		/// </summary>
		public float Height
		{
			get
			{
				float result = 768f;
				if (this._baseMap != null)
				{
					try
					{
						return this._baseMap.Height;
					}
					catch
					{
						return result;
					}
				}
				return result;
			}
		}

		public System.Drawing.PointF[] LinePoints
		{
			get
			{
				return this._linePoints;
			}
			set
			{
				this._linePoints = value;
			}
		}

		/// <summary>
		/// Converts each stored longitude/latitude pair to base-map pixels through
		/// MapLongLatToImageXY, which may build the base map on first use. Returns null when no
		/// line is set.
		/// </summary>
		public System.Drawing.PointF[] XYPoints
		{
			get
			{
				if (this._linePoints == null)
				{
					return null;
				}
				System.Drawing.PointF[] array = new System.Drawing.PointF[this._linePoints.Length];
				this._xyDistance = 0f;
				for (int i = 0; i < this._linePoints.Length; i++)
				{
					array[i] = new System.Drawing.PointF(this.MapLongLatToImageXY(this._linePoints[i].X, isLong: true), this.MapLongLatToImageXY(this._linePoints[i].Y, isLong: false));
					// This running total stops one segment before the last point; XYDistance
					// recomputes over every segment, so read that for the full length.
					if (i < this._linePoints.Length - 2)
					{
						this._xyDistance += cGeneralFunctions.CalculateDistance(this._linePoints[i].X, this._linePoints[i].Y, this._linePoints[i + 1].X, this._linePoints[i + 1].Y);
					}
				}
				return array;
			}
		}

		/// <summary>
		/// Sum of CalculateDistance over consecutive pairs, recomputed on every read; 0 when there
		/// is no line or only one point.
		/// </summary>
		public float XYDistance
		{
			get
			{
				if (this._linePoints == null)
				{
					return 0f;
				}
				this._xyDistance = 0f;
				for (int i = 0; i < this._linePoints.Length - 1; i++)
				{
					this._xyDistance += cGeneralFunctions.CalculateDistance(this._linePoints[i].X, this._linePoints[i].Y, this._linePoints[i + 1].X, this._linePoints[i + 1].Y);
				}
				return this._xyDistance;
			}
		}

		public float EstimateSpeed
		{
			set
			{
				this._estimateSpeed = value;
			}
		}

		/// <summary>
		/// Minutes equal 60 × distance ÷ speed, rounded to one decimal, which assumes speed is in
		/// distance units per hour. A distance of 150 at speed 120 gives "(75 min)". Empty while
		/// speed is 0 or below.
		/// </summary>
		public string EstimatedTime
		{
			get
			{
				string result = "";
				if ((double)this._estimateSpeed > 0.0)
				{
					result = "(" + Math.Round(60f * this.XYDistance / this._estimateSpeed, 1).ToString() + " min)";
				}
				return result;
			}
		}

		/// <summary>
		/// Pans by one tile, making the N, S, E or W neighbour the new centre. Returns the new
		/// centre tile's image width in pixels, or 0 when that neighbour is absent, the direction
		/// is any other character, or loading throws (exceptions are swallowed). All layers are
		/// dropped in every case, which also covers FetchMap's SQL branch that leaves them in
		/// place.
		/// </summary>
		public int ExtendMap(char pDirection, string pSQLConnection)
		{
			int result = 0;
			try
			{
				this._metars = null;
				switch (pDirection)
				{
				case 'W':
					if (this._tileW != null && this._tileW.FileName != "")
					{
						this.FetchMap(this._tileW.FileName, pSQLConnection);
						// Read after FetchMap, so this is the width of the tile that is now in the
						// centre.
						result = this._tileC.BaseImage.Width;
					}
					break;
				case 'E':
					if (this._tileE != null && this._tileE.FileName != "")
					{
						this.FetchMap(this._tileE.FileName, pSQLConnection);
						result = this._tileC.BaseImage.Width;
					}
					break;
				case 'N':
					if (this._tileN != null && this._tileN.FileName != "")
					{
						this.FetchMap(this._tileN.FileName, pSQLConnection);
						result = this._tileC.BaseImage.Width;
					}
					break;
				case 'S':
					if (this._tileS != null && this._tileS.FileName != "")
					{
						this.FetchMap(this._tileS.FileName, pSQLConnection);
						result = this._tileC.BaseImage.Width;
					}
					break;
				}
			}
			catch
			{
			}
			this.ResetBaseMap();
			return result;
		}

		/// <summary>
		/// Replaces the grid with a finer (pZoomIn) or coarser tile set around the given point. The
		/// scale sent is the smaller of pMinScale and the current scale; SQL mode sends one per
		/// axis, direct mode only the latitude value. Returns true when a tile row was applied;
		/// false leaves the frame unchanged. Stations are cleared either way.
		/// </summary>
		public bool ZoomMap(float pLongitude, float pLatitude, bool pZoomIn, float pMinScale, string pSQLConnection)
		{
			bool result = false;
			if (!Config.DirectDataMode)
			{
				DataTable dataTable;
				if (pZoomIn)
				{
					if (pSQLConnection == "")
					{
						dataTable = IndigoTrackDataAccess.DB.ExecuteSpDataSet("Map", "pTile_ZoomIn", new SqlParameter("@Lat", pLatitude), new SqlParameter("@Long", pLongitude), new SqlParameter("@LatZoomScale", (pMinScale < this._latScale) ? pMinScale : this._latScale), new SqlParameter("@LongZoomScale", (pMinScale < this._longScale) ? pMinScale : this._longScale)).Tables["Map"];
					}
					else
					{
						SqlDataAccess sqlDataAccess = new SqlDataAccess(pSQLConnection);
						dataTable = sqlDataAccess.ExecuteSpDataSet("Map", "pTile_ZoomIn", new SqlParameter("@Lat", pLatitude), new SqlParameter("@Long", pLongitude), new SqlParameter("@LatZoomScale", (pMinScale < this._latScale) ? pMinScale : this._latScale), new SqlParameter("@LongZoomScale", (pMinScale < this._longScale) ? pMinScale : this._longScale)).Tables["Map"];
					}
				}
				else if (pSQLConnection == "")
				{
					dataTable = IndigoTrackDataAccess.DB.ExecuteSpDataSet("Map", "pTile_ZoomOut", new SqlParameter("@Lat", pLatitude), new SqlParameter("@Long", pLongitude), new SqlParameter("@LatZoomScale", (pMinScale < this._latScale) ? pMinScale : this._latScale), new SqlParameter("@LongZoomScale", (pMinScale < this._longScale) ? pMinScale : this._longScale)).Tables["Map"];
				}
				else
				{
					SqlDataAccess sqlDataAccess2 = new SqlDataAccess(pSQLConnection);
					dataTable = sqlDataAccess2.ExecuteSpDataSet("Map", "pTile_ZoomOut", new SqlParameter("@Lat", pLatitude), new SqlParameter("@Long", pLongitude), new SqlParameter("@LatZoomScale", (pMinScale < this._latScale) ? pMinScale : this._latScale), new SqlParameter("@LongZoomScale", (pMinScale < this._longScale) ? pMinScale : this._longScale)).Tables["Map"];
				}
				// In SQL mode a found row always drops every layer, even when the new frame equals
				// the old one.
				if (dataTable.Rows.Count != 0)
				{
					DataRow dataRow = dataTable.Rows[0];
					this._longScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Longitudinal_Scale"]);
					this._latScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Latitudinal_Scale"]);
					float centreTop = (this._centreTop = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Top"]));
					this._top = centreTop + this._latScale;
					float centreLeft = (this._centreLeft = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(dataRow["Left"]));
					this._left = centreLeft - this._longScale;
					if ((double)this._left < -180.0 && (double)this._longScale < 180.0)
					{
						this._left += 360f;
					}
					this._width = this._longScale * 3f;
					this._height = this._latScale * 3f;
					this._tileNW = ((!(dataRow["NW"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["NW"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileN = ((!(dataRow["N"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["N"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileNE = ((!(dataRow["NE"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["NE"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileW = ((!(dataRow["W"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["W"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileC = new global::DordaVia.cMapTile(dataRow["Map_Filename"].ToString(), pAlwaysUseSQL: false, pSQLConnection);
					this._tileE = ((!(dataRow["E"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["E"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileSW = ((!(dataRow["SW"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["SW"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileS = ((!(dataRow["S"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["S"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._tileSE = ((!(dataRow["SE"] == DBNull.Value)) ? new global::DordaVia.cMapTile(dataRow["SE"].ToString(), pAlwaysUseSQL: false, pSQLConnection) : null);
					this._panNorth = this._tileNW != null || this._tileN != null || this._tileNE != null;
					this._panSouth = this._tileSW != null || this._tileS != null || this._tileSE != null;
					this.ResetBaseMap();
					result = true;
				}
			}
			else
			{
				// Direct mode picks the zoom-in or zoom-out service call with the same point and
				// latitude scale.
				string response = (pZoomIn ? ApexServices.WS.directMapZoomIn(global::DordaVia.cGeneralFunctions.Subscription.Key, pLatitude, pLongitude, (pMinScale < this._latScale) ? pMinScale : this._latScale) : ApexServices.WS.directMapZoomOut(global::DordaVia.cGeneralFunctions.Subscription.Key, pLatitude, pLongitude, (pMinScale < this._latScale) ? pMinScale : this._latScale));
				if (response != null)
				{
					// Same error handling as RestoreMap, except that a timeout returns false
					// instead of returning void.
					if (response.IndexOf("ERROR:") != -1)
					{
						if (response.IndexOf("Unable to find") == -1)
						{
							if (response.IndexOf("timeout") == -1)
							{
								throw new Exception("Error in cRouteMap constructor - " + response);
							}
							return false;
						}
						ApexServices.WS.maintLoggedOnEncrypted(global::DordaVia.cGeneralFunctions.Subscription.Id, global::DordaVia.cGeneralFunctions.Subscription.Key.Token, global::DordaVia.cGeneralFunctions.Subscription.Phrase, bEncrypted: false);
						response = (pZoomIn ? ApexServices.WS.directMapZoomIn(global::DordaVia.cGeneralFunctions.Subscription.Key, pLatitude, pLongitude, (pMinScale < this._latScale) ? pMinScale : this._latScale) : ApexServices.WS.directMapZoomOut(global::DordaVia.cGeneralFunctions.Subscription.Key, pLatitude, pLongitude, (pMinScale < this._latScale) ? pMinScale : this._latScale));
					}
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(response);
					// Any row makes the result true; its fields are applied with the same
					// compare-then-reset rule as RestoreMap.
					foreach (XmlNode row in xmlDocument.DocumentElement.SelectNodes("row"))
					{
						if ((double)this._longScale != (double)global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Longitudinal_Scale"].Value) || (double)this._centreTop != (double)global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Top"].Value) || (double)this._centreLeft != (double)global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Left"].Value))
						{
							this.ResetBaseMap();
						}
						else
						{
							this.ResetRouteOverlay();
						}
						this._longScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Longitudinal_Scale"].Value);
						this._latScale = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Latitudinal_Scale"].Value);
						float centreTop = (this._centreTop = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Top"].Value));
						this._top = centreTop + this._latScale;
						float centreLeft = (this._centreLeft = global::DordaVia.cGeneralFunctions.ConvertCultureSingle(row.Attributes["Left"].Value));
						this._left = centreLeft - this._longScale;
						if ((double)this._left < -180.0 && (double)this._longScale < 180.0)
						{
							this._left += 360f;
						}
						this._width = this._longScale * 3f;
						this._height = this._latScale * 3f;
						this._tileNW = ((row.Attributes["NW"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["NW"].Value, pAlwaysUseSQL: false, pSQLConnection));
						this._tileN = ((row.Attributes["N"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["N"].Value, pAlwaysUseSQL: false, pSQLConnection));
						this._tileNE = ((row.Attributes["NE"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["NE"].Value, pAlwaysUseSQL: false, pSQLConnection));
						this._tileW = ((row.Attributes["W"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["W"].Value, pAlwaysUseSQL: false, pSQLConnection));
						this._tileC = new global::DordaVia.cMapTile(row.Attributes["Map_Filename"].Value, pAlwaysUseSQL: false, pSQLConnection);
						this._tileE = ((row.Attributes["E"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["E"].Value, pAlwaysUseSQL: false, pSQLConnection));
						this._tileSW = ((row.Attributes["SW"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["SW"].Value, pAlwaysUseSQL: false, pSQLConnection));
						this._tileS = ((row.Attributes["S"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["S"].Value, pAlwaysUseSQL: false, pSQLConnection));
						this._tileSE = ((row.Attributes["SE"].Value == "") ? null : new global::DordaVia.cMapTile(row.Attributes["SE"].Value, pAlwaysUseSQL: false, pSQLConnection));
						this._panNorth = this._tileNW != null || this._tileN != null || this._tileNE != null;
						this._panSouth = this._tileSW != null || this._tileS != null || this._tileSE != null;
						result = true;
					}
				}
			}
			this._metars = null;
			return result;
		}

		/// <summary>
		/// Labels live in the route layer, so a change clears only that layer; setting the current
		/// value keeps the cache.
		/// </summary>
		public bool ShowRegistration
		{
			set
			{
				if (this._showRegistration != value)
				{
					this.ResetRouteOverlay();
				}
				this._showRegistration = value;
			}
		}

		/// <summary>
		/// ReplayMode, HistoricFlight, ShowLogData and ShowStart change what the route layer draws
		/// but do not clear it; call ResetRouteOverlay after setting them.
		/// </summary>
		public bool ReplayMode
		{
			set
			{
				this._replayMode = value;
			}
		}

		/// <summary>
		/// Planned legs are drawn in the route layer, so a change clears only that layer.
		/// </summary>
		public bool ShowDestination
		{
			set
			{
				if (this._showDestination != value)
				{
					this.ResetRouteOverlay();
				}
				this._showDestination = value;
			}
		}

		/// <summary>
		/// Clouds and the other weather flags feed the misc layer, so any change clears it.
		/// </summary>
		public bool ShowClouds
		{
			set
			{
				if (this._showClouds != value)
				{
					this.ResetMiscOverlay();
				}
				this._showClouds = value;
			}
		}

		public bool ShowMETARs
		{
			set
			{
				if (this._showMETARs != value)
				{
					this.ResetMiscOverlay();
				}
				this._showMETARs = value;
			}
		}

		/// <summary>
		/// The NOTAM, TAF and PIREP flags only decide whether DrawWeather runs at all; DrawWeather
		/// itself draws clouds and METAR diagrams only.
		/// </summary>
		public bool ShowNOTAMs
		{
			set
			{
				if (this._showNOTAMs != value)
				{
					this.ResetMiscOverlay();
				}
				this._showNOTAMs = value;
			}
		}

		public bool ShowTAFs
		{
			set
			{
				if (this._showTAFs != value)
				{
					this.ResetMiscOverlay();
				}
				this._showTAFs = value;
			}
		}

		public bool ShowPIREPs
		{
			set
			{
				if (this._showPIREPs != value)
				{
					this.ResetMiscOverlay();
				}
				this._showPIREPs = value;
			}
		}

		/// <summary>
		/// Shadows are drawn with the vehicle icons in the route layer.
		/// </summary>
		public bool ShowShadow
		{
			set
			{
				if (this._showShadow != value)
				{
					this.ResetRouteOverlay();
				}
				this._showShadow = value;
			}
		}

		public bool HistoricFlight
		{
			set
			{
				this._historicFlight = value;
			}
		}

		public bool ShowLogData
		{
			set
			{
				this._useLog = value;
			}
		}

		public bool ShowStart
		{
			set
			{
				this._showStart = value;
			}
		}

		/// <summary>
		/// Known locations are drawn in the misc layer, so a change clears that layer.
		/// </summary>
		public bool ShowLocations
		{
			set
			{
				if (this._showLocations != value)
				{
					this.ResetMiscOverlay();
				}
				this._showLocations = value;
			}
		}

		/// <summary>
		/// Draws a red outline of the given bounds (degrees) on the bundled world image, mapping
		/// longitude −180..180 to 0..width and latitude 90..−90 to 0..height. For N 10, S −10, W 0,
		/// E 20 on a 360×180 image the rectangle is at x 180, y 80, size 20×20. Any failure is
		/// swallowed and the image is returned without the outline.
		/// </summary>
		public Image WorldMap(double vN, double vS, double vW, double vE)
		{
			System.Drawing.Image worldmap = Properties.Resources.Worldmap;
			try
			{
				vN += 90.0;
				vS += 90.0;
				vE += 180.0;
				vW += 180.0;
				double left = cGeneralFunctions.ConvertCultureDouble(worldmap.Width) * vW / 360.0;
				double top = cGeneralFunctions.ConvertCultureDouble(worldmap.Height) * (180.0 - vN) / 180.0;
				double width = cGeneralFunctions.ConvertCultureDouble(worldmap.Width) * (vE - vW) / 360.0;
				double height = cGeneralFunctions.ConvertCultureDouble(worldmap.Height) * (vN - vS) / 180.0;
				Rectangle rect = new Rectangle(Convert.ToInt32(left), Convert.ToInt32(top), Convert.ToInt32(width), Convert.ToInt32(height));
				Graphics graphics = Graphics.FromImage(worldmap);
				graphics.DrawRectangle(new Pen(Color.Red, 2f), rect);
			}
			catch
			{
			}
			return worldmap;
		}

		/// <summary>
		/// Returns the cached base map when present, otherwise stitches a new one without storing
		/// it; callers assign the result to _baseMap. Cells step by tile size minus one, so
		/// neighbours overlap by one pixel: with 824-pixel tiles the offsets are 0, 823 and 1646
		/// and the canvas is 2469 square. Any failure outside the per-tile guards, including a
		/// missing or zero-sized centre tile, returns a placeholder: NoLoading in sync or direct
		/// mode, NoDetail otherwise.
		/// </summary>
		private Image DrawMap
		{
			get
			{
				try
				{
					if (this._baseMap != null)
					{
						return this._baseMap;
					}
					// Canvas size comes from the centre tile; every cell is given that size and
					// other tiles are scaled into it.
					int mapHeight = this._tileC.BaseImage.Height * 3 - 3;
					int mapWidth = this._tileC.BaseImage.Width * 3 - 3;
					if (mapHeight <= 0 || mapWidth <= 0)
					{
						throw new Exception("Invalid tile base image for tile " + this._tileC.FileName);
					}
					// Missing tiles are recorded once each in the shared MissingMaps list.
					if (this._tileC.Missing && cGeneralFunctions.MissingMaps.IndexOf(this._tileC.FileName) == -1)
					{
						cGeneralFunctions.MissingMaps.Add(this._tileC.FileName);
					}
					Bitmap bitmap = new Bitmap(mapWidth, mapHeight, PixelFormat.Format32bppArgb);
					Graphics graphics = Graphics.FromImage(bitmap);
					// Light grey shows wherever a neighbour is null or fails to draw.
					graphics.Clear(Color.LightGray);
					graphics.SmoothingMode = SmoothingMode.HighQuality;
					int tileWidth = 824;
					int tileHeight = 824;
					try
					{
						tileWidth = this._tileC.BaseImage.Width;
						tileHeight = this._tileC.BaseImage.Height;
					}
					catch
					{
					}
					int x = 0;
					int y = 0;
					Rectangle rect = new Rectangle(x, y, tileWidth, tileHeight);
					if (this._tileNW != null)
					{
						// Each neighbour draws inside its own try, so one bad tile leaves a grey
						// cell instead of failing the whole map.
						try
						{
							if (this._tileNW.Missing && cGeneralFunctions.MissingMaps.IndexOf(this._tileNW.FileName) == -1)
							{
								cGeneralFunctions.MissingMaps.Add(this._tileNW.FileName);
							}
							graphics.DrawImage(this._tileNW.BaseImage, rect, 0, 0, this._tileNW.BaseImage.Width, this._tileNW.BaseImage.Height, GraphicsUnit.Pixel);
						}
						catch
						{
						}
					}
					x += tileWidth - 1;
					rect = new Rectangle(x, y, tileWidth, tileHeight);
					if (this._tileN != null)
					{
						try
						{
							if (this._tileN.Missing && cGeneralFunctions.MissingMaps.IndexOf(this._tileN.FileName) == -1)
							{
								cGeneralFunctions.MissingMaps.Add(this._tileN.FileName);
							}
							graphics.DrawImage(this._tileN.BaseImage, rect, 0, 0, this._tileN.BaseImage.Width, this._tileN.BaseImage.Height, GraphicsUnit.Pixel);
						}
						catch
						{
						}
					}
					x += tileWidth - 1;
					rect = new Rectangle(x, y, tileWidth, tileHeight);
					if (this._tileNE != null)
					{
						try
						{
							if (this._tileNE.Missing && cGeneralFunctions.MissingMaps.IndexOf(this._tileNE.FileName) == -1)
							{
								cGeneralFunctions.MissingMaps.Add(this._tileNE.FileName);
							}
							graphics.DrawImage(this._tileNE.BaseImage, rect, 0, 0, this._tileNE.BaseImage.Width, this._tileNE.BaseImage.Height, GraphicsUnit.Pixel);
						}
						catch
						{
						}
					}
					x = 0;
					y += tileHeight - 1;
					rect = new Rectangle(x, y, tileWidth, tileHeight);
					if (this._tileW != null)
					{
						try
						{
							if (this._tileW.Missing && cGeneralFunctions.MissingMaps.IndexOf(this._tileW.FileName) == -1)
							{
								cGeneralFunctions.MissingMaps.Add(this._tileW.FileName);
							}
							graphics.DrawImage(this._tileW.BaseImage, rect, 0, 0, this._tileW.BaseImage.Width, this._tileW.BaseImage.Height, GraphicsUnit.Pixel);
						}
						catch
						{
						}
					}
					x += tileWidth - 1;
					rect = new Rectangle(x, y, tileWidth, tileHeight);
					// The centre tile has no guard of its own: if it fails, the outer catch
					// returns the placeholder.
					graphics.DrawImage(this._tileC.BaseImage, rect, 0, 0, this._tileC.BaseImage.Width, this._tileC.BaseImage.Height, GraphicsUnit.Pixel);
					x += tileWidth - 1;
					rect = new Rectangle(x, y, tileWidth, tileHeight);
					if (this._tileE != null)
					{
						try
						{
							if (this._tileE.Missing && cGeneralFunctions.MissingMaps.IndexOf(this._tileE.FileName) == -1)
							{
								cGeneralFunctions.MissingMaps.Add(this._tileE.FileName);
							}
							graphics.DrawImage(this._tileE.BaseImage, rect, 0, 0, this._tileE.BaseImage.Width, this._tileE.BaseImage.Height, GraphicsUnit.Pixel);
						}
						catch
						{
						}
					}
					x = 0;
					y += tileHeight - 1;
					rect = new Rectangle(x, y, tileWidth, tileHeight);
					if (this._tileSW != null)
					{
						try
						{
							if (this._tileSW.Missing && cGeneralFunctions.MissingMaps.IndexOf(this._tileSW.FileName) == -1)
							{
								cGeneralFunctions.MissingMaps.Add(this._tileSW.FileName);
							}
							graphics.DrawImage(this._tileSW.BaseImage, rect, 0, 0, this._tileSW.BaseImage.Width, this._tileSW.BaseImage.Height, GraphicsUnit.Pixel);
						}
						catch
						{
						}
					}
					x += tileWidth - 1;
					rect = new Rectangle(x, y, tileWidth, tileHeight);
					if (this._tileS != null)
					{
						try
						{
							if (this._tileS.Missing && cGeneralFunctions.MissingMaps.IndexOf(this._tileS.FileName) == -1)
							{
								cGeneralFunctions.MissingMaps.Add(this._tileS.FileName);
							}
							graphics.DrawImage(this._tileS.BaseImage, rect, 0, 0, this._tileS.BaseImage.Width, this._tileS.BaseImage.Height, GraphicsUnit.Pixel);
						}
						catch
						{
						}
					}
					x += tileWidth - 1;
					rect = new Rectangle(x, y, tileWidth, tileHeight);
					if (this._tileSE != null)
					{
						try
						{
							if (this._tileSE.Missing && cGeneralFunctions.MissingMaps.IndexOf(this._tileSE.FileName) == -1)
							{
								cGeneralFunctions.MissingMaps.Add(this._tileSE.FileName);
							}
							graphics.DrawImage(this._tileSE.BaseImage, rect, 0, 0, this._tileSE.BaseImage.Width, this._tileSE.BaseImage.Height, GraphicsUnit.Pixel);
						}
						catch
						{
						}
					}
					graphics.Dispose();
					return bitmap;
				}
				catch
				{
					return (Config.SyncMapDB || Config.DirectDataMode) ? Properties.Resources.NoLoading : Properties.Resources.NoDetail;
				}
			}
		}

		/// <summary>
		/// Draws weather first, then known locations, then geofences, so later ones sit on top.
		/// Does nothing when a misc layer already exists; a new layer starts fully transparent.
		/// </summary>
		private void GenerateMiscOverlay()
		{
			if (this._baseMap == null)
			{
				this._baseMap = this.DrawMap;
			}
			if (this._baseMap != null && this._miscOverlay == null)
			{
				this._miscOverlay = new Bitmap(this._baseMap.Width, this._baseMap.Height, PixelFormat.Format32bppArgb);
				using (Graphics graphics = Graphics.FromImage(this._miscOverlay))
				{
					if (this._showClouds || this._showMETARs || this._showNOTAMs || this._showTAFs || this._showPIREPs)
					{
						this.DrawWeather(graphics);
					}
					if (this._showLocations)
					{
						this.DrawLocations(graphics);
					}
					if (this._geofences != null && this._geofences.Count > 0)
					{
						this.DrawGeofences(graphics);
					}
				}
			}
		}

		/// <summary>
		/// Needs _baseMap already set, which OverlayMap ensures before calling. Two passes over the
		/// vehicles: tracks and planned legs for all of them first, then icons, so no track is
		/// drawn across an icon.
		/// </summary>
		private void GenerateRouteOverlay()
		{
			this._routeOverlay = new Bitmap(this._baseMap.Width, this._baseMap.Height, PixelFormat.Format32bppArgb);
			using (Graphics graphics = Graphics.FromImage(this._routeOverlay))
			{
				if (this._aircrafts != null)
				{
					foreach (cAircraft aircraft in this._aircrafts)
					{
						// Tracks are drawn only when the chosen source has data: an end position
						// in Positions mode, a non-empty LogData in log mode. Planned legs are
						// attempted for every vehicle.
						if ((!this._useLog && aircraft.Positions != null && aircraft.Positions.EndPosition != null) || (this._useLog && aircraft.LogData != null && aircraft.LogData.Count > 0))
						{
							this.DrawFlightPaths(graphics, aircraft);
						}
						this.DrawScheduledRoutes(graphics, aircraft);
					}
					// A fresh label list for each overlay, so GetTextPoint only spreads labels
					// placed in this pass.
					this.textScatter = new ArrayList(this._aircrafts.Count);
					foreach (cAircraft aircraft in this._aircrafts)
					{
						this.DrawIcons(graphics, aircraft);
					}
					this._routeOverlayTimestamp = this._aircrafts.LastPosition;
				}
			}
		}

		/// <summary>
		/// Returns the cached composite, or builds it: base map, then a copy of it, then any
		/// missing layer, then the misc and route layers drawn over the copy in that order. Errors
		/// during compositing are swallowed and the copy is returned as far as it got. Every Reset
		/// clears _displayMap, so the next read rebuilds it.
		/// </summary>
		public Image OverlayMap
		{
			get
			{
				if (this._displayMap != null)
				{
					return this._displayMap;
				}
				if (this._baseMap == null)
				{
					this._baseMap = this.DrawMap;
				}
				// The composite is a copy, so overlays are never drawn into the cached base.
				this._displayMap = (this._baseMap.Clone() as Image);
				if (this._miscOverlay == null)
				{
					this.GenerateMiscOverlay();
				}
				if (this._routeOverlay == null)
				{
					this.GenerateRouteOverlay();
				}
				using (Graphics graphics = Graphics.FromImage(this._displayMap))
				{
					try
					{
						Rectangle destRect = new Rectangle(0, 0, this._displayMap.Width, this._displayMap.Height);
						graphics.DrawImage(this._miscOverlay, destRect, 0, 0, this._miscOverlay.Width, this._miscOverlay.Height, GraphicsUnit.Pixel);
						graphics.DrawImage(this._routeOverlay, destRect, 0, 0, this._routeOverlay.Width, this._routeOverlay.Height, GraphicsUnit.Pixel);
					}
					catch (Exception)
					{
					}
				}
				return this._displayMap;
			}
		}

		/// <summary>
		/// Drops all four layers; required whenever tiles or frame change, because both overlays
		/// are drawn in the old base map's pixel space.
		/// </summary>
		public void ResetBaseMap()
		{
			this._displayMap = null;
			this._miscOverlay = null;
			this._routeOverlay = null;
			this._baseMap = null;
		}

		/// <summary>
		/// The composite goes too, since it contains the old misc layer.
		/// </summary>
		public void ResetMiscOverlay()
		{
			this._miscOverlay = (this._displayMap = null);
		}

		/// <summary>
		/// The composite goes too, since it contains the old route layer.
		/// </summary>
		public void ResetRouteOverlay()
		{
			this._routeOverlay = (this._displayMap = null);
		}

		/// <summary>
		/// Crops a pWidth × pHeight window of the composite centred on the given point and records
		/// the window's edges in degrees. A centre of exactly (0, 0) means the middle of the
		/// aircraft collection's flight bounds is used instead. With the centre at pixel (1200,
		/// 900) and a 600 × 400 window, the crop starts at (900, 700). On any error the full
		/// composite is returned.
		/// </summary>
		public Image FocusedRoute(float pCentreLat, float pCentreLng, int pWidth, int pHeight)
		{
			try
			{
				if (pCentreLat == 0f && pCentreLng == 0f)
				{
					float flightWidth = this._aircrafts.FlightRight - this._aircrafts.FlightLeft;
					float flightHeight = this._aircrafts.FlightBottom - this._aircrafts.FlightTop;
					pCentreLat = this._aircrafts.FlightTop + flightHeight / 2f;
					pCentreLng = this._aircrafts.FlightLeft + flightWidth / 2f;
				}
				int top = Convert.ToInt32(this.MapLongLatToImageXY(pCentreLat, isLong: false));
				int left = Convert.ToInt32(this.MapLongLatToImageXY(pCentreLng, isLong: true));
				left -= pWidth / 2;
				top -= pHeight / 2;
				// Edges are converted back using the base map size from Width and Height, the same
				// pixel space the crop is taken from.
				this._focusedRouteN = this.ImageXYToMapLatLong(top, isX: false, this.Width, this.Height);
				this._focusedRouteS = this.ImageXYToMapLatLong(top + pHeight, isX: false, this.Width, this.Height);
				this._focusedRouteW = this.ImageXYToMapLatLong(left, isX: true, this.Width, this.Height);
				this._focusedRouteE = this.ImageXYToMapLatLong(left + pWidth, isX: true, this.Width, this.Height);
				Rectangle destRect = new Rectangle(0, 0, pWidth, pHeight);
				Bitmap bitmap = new Bitmap(pWidth, pHeight, PixelFormat.Format32bppArgb);
				Graphics graphics = Graphics.FromImage(bitmap);
				graphics.DrawImage(this.OverlayMap, destRect, left, top, pWidth, pHeight, GraphicsUnit.Pixel);
				return bitmap;
			}
			catch
			{
				return this.OverlayMap;
			}
		}

		public float FocusedRouteN => this._focusedRouteN;

		public float FocusedRouteS => this._focusedRouteS;

		public float FocusedRouteW => this._focusedRouteW;

		public float FocusedRouteE => this._focusedRouteE;

		/// <summary>
		/// Converts one coordinate to a base-map pixel, building the base map first because the
		/// result scales by its size. Longitude: degrees east of _left, plus 360 when below −180,
		/// over _width. With _left 170, _width 30 and a 2469-pixel map, 175 maps to 411.5 and −175
		/// (−345 + 360 = 15) to 1234.5. Points outside the grid give negative or over-size pixels;
		/// callers clip. Returns 0 when the frame has zero size or on error.
		/// </summary>
		public float MapLongLatToImageXY(float num, bool isLong)
		{
			try
			{
				if (this._baseMap == null)
				{
					this._baseMap = this.DrawMap;
				}
				if (isLong)
				{
					if (this._width == 0f)
					{
						return 0f;
					}
					// Special case for a west edge just below zero on tiles narrower than 90
					// degrees. A positive longitude within one tile of the edge is offset by the
					// west edge as well.
					if ((double)(this._left + this._longScale) > 0.0 && (double)(this._left - this._longScale) < (double)num && (double)num > 0.0 && (double)this._left < 0.0 && (double)this._longScale < 90.0)
					{
						num -= this._left;
					}
					else
					{
						num += 0f - this._left;
					}
					// A point more than 180° west of the edge is taken to lie across the date
					// line, one full turn east.
					if ((double)num < -180.0)
					{
						num += 360f;
					}
					num = num / this._width * (float)this._baseMap.Width;
				}
				else
				{
					if (this._height == 0f)
					{
						return 0f;
					}
					// Equals _top minus the latitude: latitude _top maps to row 0 and _top −
					// _height to the bottom row, so north is up.
					num = this._height - (num + (this._height - this._top));
					num = num / this._height * (float)this._baseMap.Height;
				}
			}
			catch
			{
				return 0f;
			}
			return num;
		}

		/// <summary>
		/// Inverse of MapLongLatToImageXY with caller-supplied pixel size: X gives _left + x ×
		/// _width / pWidth wrapped into −180..180; Y gives _top − y × _height / pHeight clamped to
		/// ±90. With _left 170, _width 30 and width 2469, x 2057.5 gives 195, stored as −165.
		/// Returns 0 on error.
		/// </summary>
		public float ImageXYToMapLatLong(float num, bool isX, float pWidth, float pHeight)
		{
			float result = 0f;
			try
			{
				if (isX)
				{
					result = this._left + num * this._width / pWidth;
					if ((double)result > 180.0)
					{
						result -= 360f;
					}
					if ((double)result < -180.0)
					{
						result += 360f;
					}
				}
				else
				{
					result = this._top - num * this._height / pHeight;
					if ((double)result > 90.0)
					{
						result = 90f;
					}
					if ((double)result < -90.0)
					{
						result = -90f;
					}
				}
			}
			catch
			{
			}
			return result;
		}

		/// <summary>
		/// Draws one vehicle: its icon, registration label, overdue and unknown badges, and when
		/// shadows are on, the scheduled shadow and current-cycle line. Branches first on data
		/// source, Positions or LogData. It writes to the vehicle: Latitude, Longitude and
		/// LastPositionDate are filled from the end position when both coordinates are 0, and
		/// ReplayIndex is advanced past zeroed fixes in single-vehicle replay.
		/// </summary>
		private void DrawIcons(Graphics g, cAircraft a)
		{
			// A vehicle at exactly (0, 0) is treated as having no known location; its last
			// recorded fix is copied in when there is one.
			if ((double)a.Longitude == (double)a.Latitude && (double)a.Latitude == 0.0 && a.Positions != null && a.Positions.EndPosition != null)
			{
				a.LastPositionDate = a.Positions.EndPosition.PositionDateObj;
				a.Latitude = a.Positions.EndPosition.Latitude;
				a.Longitude = a.Positions.EndPosition.Longitude;
			}
			// Nothing is drawn for a vehicle that still has no location.
			if ((double)a.Longitude == (double)a.Latitude && (double)a.Latitude == 0.0)
			{
				return;
			}
			if (!this._useLog || a.LogData == null || a.LogData.Count == 0)
			{
				// No track at all: a parked icon is drawn at the vehicle's own coordinates and the
				// method ends.
				if (a.Positions == null || a.Positions.EndPosition == null)
				{
					Image image = a.Fixedwing ? Properties.Resources.hangaredairplane : Properties.Resources.hangaredhelicopter;
					try
					{
						int hangarWidth = 26;
						int hangarHeight = 26;
						try
						{
							hangarWidth = image.Width;
							hangarHeight = image.Height;
						}
						catch
						{
						}
						int hangarScale = 1;
						int hangarFontSize = 10;
						// Shrink factor and font size depend on the exact tile scale: 60° or 90°
						// halves icons, 180° thirds them. A 26-pixel icon at factor 2 becomes a
						// 13-pixel square starting 6 pixels (26 / 4, integer division) left of and
						// above the point.
						if ((double)this._longScale == 60.0 || (double)this._longScale == 90.0)
						{
							hangarFontSize = 9;
							hangarScale = 2;
						}
						if ((double)this._longScale == 180.0)
						{
							hangarFontSize = 8;
							hangarScale = 3;
						}
						Rectangle destRect = new Rectangle(Convert.ToInt32(this.MapLongLatToImageXY(a.Longitude, isLong: true) - hangarWidth / (2 * hangarScale)), Convert.ToInt32(this.MapLongLatToImageXY(a.Latitude, isLong: false) - hangarHeight / (2 * hangarScale)), Convert.ToInt32(hangarWidth / hangarScale), Convert.ToInt32(hangarHeight / hangarScale));
						// Highlighted vehicles get a translucent red disc behind the icon.
						if (a.Highlight)
						{
							g.FillEllipse(new SolidBrush(Color.FromArgb(150, 255, 0, 0)), destRect);
						}
						g.DrawImage(image, destRect, 0, 0, hangarWidth, hangarHeight, GraphicsUnit.Pixel);
						if (this._showRegistration)
						{
							Font font = new Font("Arial", hangarFontSize, FontStyle.Bold);
							using (SolidBrush brush = new SolidBrush(Color.Black))
							{
								// GetTextPoint moves the label down when it would land on one
								// already placed.
								Point textPoint = this.GetTextPoint((int)(this.MapLongLatToImageXY(a.Longitude, isLong: true) + hangarWidth / (2 * hangarScale)), (int)(this.MapLongLatToImageXY(a.Latitude, isLong: false) - hangarHeight / (2 * hangarScale)));
								g.DrawString(a.MapRegistration, font, brush, textPoint);
							}
						}
						return;
					}
					finally
					{
						image?.Dispose();
					}
				}
				// The start marker is centred on the first fix in Positions.
				if (this._showStart)
				{
					int startWidth = 18;
					int startHeight = 18;
					try
					{
						startWidth = global::DordaVia.cGeneralFunctions.StartIcon.Width;
						startHeight = global::DordaVia.cGeneralFunctions.StartIcon.Height;
					}
					catch
					{
					}
					g.DrawImage(global::DordaVia.cGeneralFunctions.StartIcon, this.MapLongLatToImageXY(a.Positions.StartPosition.Longitude, isLong: true) - startWidth / 2, this.MapLongLatToImageXY(a.Positions.StartPosition.Latitude, isLong: false) - startHeight / 2);
				}
				Image icon = null;
				cAircraftPosition position;
				// Picks the fix to show. One vehicle in replay: the entry at ReplayIndex while it
				// is in range and not −1. Several vehicles in replay: the entry matching
				// ReplayTime while that is set and earlier than the last fix. Otherwise the last
				// fix.
				while (true)
				{
					if (this._aircrafts.Count == 1)
					{
						position = ((this._replayMode && a.ReplayIndex < a.Positions.Count && a.ReplayIndex != -1) ? (a.Positions[a.ReplayIndex] as cAircraftPosition) : a.Positions.EndPosition);
					}
					else
					{
						cAircraftPositions positions = a.Positions;
						position = (((!(this._replayMode && a.ReplayTime < a.Positions.EndPosition.PositionDateObj) || !(a.ReplayTime != DateTime.MinValue)) ? a.Positions.EndPosition : (positions[positions.IndexOf(a.ReplayTime)] as cAircraftPosition)));
					}
					// In single-vehicle replay a fix whose latitude plus longitude is 0 is skipped
					// by advancing ReplayIndex and choosing again; every other case keeps the
					// first pick.
					if (!this._replayMode || (double)position.Latitude + (double)position.Longitude != 0.0 || a.ReplayIndex == -1 || this._aircrafts.Count != 1)
					{
						break;
					}
					a.ReplayIndex++;
				}
				// Historic parking applies only to non-vessels whose chosen fix carries the same
				// time as the last fix.
				bool historic = this._historicFlight && position.PositionDateObj == a.Positions.EndPosition.PositionDateObj && a.VesselName == "";
				bool showUnknown = false;
				// Heading icon when the vehicle is not parked as historic, the fix text has no
				// LANDING, and it is a vessel or faster than 120 (fixed wing) or 20 (rotary) in
				// TrueSpeed units.
				if (!historic && position.PositionText.IndexOf("LANDING") == -1 && (a.VesselName != "" || position.TrueSpeed > (a.Fixedwing ? 120u : 20u)))
				{
					// Bearing is rounded to the nearest 10° icon: [5 + 10k, 15 + 10k) uses the
					// icon for 10(k + 1), and 355 or more, or under 5, uses 0. A bearing of 47
					// picks the 50 icon, 354 the 350 icon. Vessels take Ship icons, others
					// airplane or helicopter by Fixedwing.
					double bearing = (double)position.Bearing;
					if (bearing >= 355.0 || bearing < 5.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship0 : (a.Fixedwing ? Properties.Resources.airplane0 : Properties.Resources.helicopter0));
					}
					if (bearing >= 5.0 && bearing < 15.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship10 : (a.Fixedwing ? Properties.Resources.airplane10 : Properties.Resources.helicopter10));
					}
					if (bearing >= 15.0 && bearing < 25.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship20 : (a.Fixedwing ? Properties.Resources.airplane20 : Properties.Resources.helicopter20));
					}
					if (bearing >= 25.0 && bearing < 35.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship30 : (a.Fixedwing ? Properties.Resources.airplane30 : Properties.Resources.helicopter30));
					}
					if (bearing >= 35.0 && bearing < 45.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship40 : (a.Fixedwing ? Properties.Resources.airplane40 : Properties.Resources.helicopter40));
					}
					if (bearing >= 45.0 && bearing < 55.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship50 : (a.Fixedwing ? Properties.Resources.airplane50 : Properties.Resources.helicopter50));
					}
					if (bearing >= 55.0 && bearing < 65.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship60 : (a.Fixedwing ? Properties.Resources.airplane60 : Properties.Resources.helicopter60));
					}
					if (bearing >= 65.0 && bearing < 75.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship70 : (a.Fixedwing ? Properties.Resources.airplane70 : Properties.Resources.helicopter70));
					}
					if (bearing >= 75.0 && bearing < 85.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship80 : (a.Fixedwing ? Properties.Resources.airplane80 : Properties.Resources.helicopter80));
					}
					if (bearing >= 85.0 && bearing < 95.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship90 : (a.Fixedwing ? Properties.Resources.airplane90 : Properties.Resources.helicopter90));
					}
					if (bearing >= 95.0 && bearing < 105.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship100 : (a.Fixedwing ? Properties.Resources.airplane100 : Properties.Resources.helicopter100));
					}
					if (bearing >= 105.0 && bearing < 115.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship110 : (a.Fixedwing ? Properties.Resources.airplane110 : Properties.Resources.helicopter110));
					}
					if (bearing >= 115.0 && bearing < 125.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship120 : (a.Fixedwing ? Properties.Resources.airplane120 : Properties.Resources.helicopter120));
					}
					if (bearing >= 125.0 && bearing < 135.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship130 : (a.Fixedwing ? Properties.Resources.airplane130 : Properties.Resources.helicopter130));
					}
					if (bearing >= 135.0 && bearing < 145.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship140 : (a.Fixedwing ? Properties.Resources.airplane140 : Properties.Resources.helicopter140));
					}
					if (bearing >= 145.0 && bearing < 155.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship150 : (a.Fixedwing ? Properties.Resources.airplane150 : Properties.Resources.helicopter150));
					}
					if (bearing >= 155.0 && bearing < 165.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship160 : (a.Fixedwing ? Properties.Resources.airplane160 : Properties.Resources.helicopter160));
					}
					if (bearing >= 165.0 && bearing < 175.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship170 : (a.Fixedwing ? Properties.Resources.airplane170 : Properties.Resources.helicopter170));
					}
					if (bearing >= 175.0 && bearing < 185.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship180 : (a.Fixedwing ? Properties.Resources.airplane180 : Properties.Resources.helicopter180));
					}
					if (bearing >= 185.0 && bearing < 195.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship190 : (a.Fixedwing ? Properties.Resources.airplane190 : Properties.Resources.helicopter190));
					}
					if (bearing >= 195.0 && bearing < 205.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship200 : (a.Fixedwing ? Properties.Resources.airplane200 : Properties.Resources.helicopter200));
					}
					if (bearing >= 205.0 && bearing < 215.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship210 : (a.Fixedwing ? Properties.Resources.airplane210 : Properties.Resources.helicopter210));
					}
					if (bearing >= 215.0 && bearing < 225.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship220 : (a.Fixedwing ? Properties.Resources.airplane220 : Properties.Resources.helicopter220));
					}
					if (bearing >= 225.0 && bearing < 235.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship230 : (a.Fixedwing ? Properties.Resources.airplane230 : Properties.Resources.helicopter230));
					}
					if (bearing >= 235.0 && bearing < 245.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship240 : (a.Fixedwing ? Properties.Resources.airplane240 : Properties.Resources.helicopter240));
					}
					if (bearing >= 245.0 && bearing < 255.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship250 : (a.Fixedwing ? Properties.Resources.airplane250 : Properties.Resources.helicopter250));
					}
					if (bearing >= 255.0 && bearing < 265.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship260 : (a.Fixedwing ? Properties.Resources.airplane260 : Properties.Resources.helicopter260));
					}
					if (bearing >= 265.0 && bearing < 275.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship270 : (a.Fixedwing ? Properties.Resources.airplane270 : Properties.Resources.helicopter270));
					}
					if (bearing >= 275.0 && bearing < 285.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship280 : (a.Fixedwing ? Properties.Resources.airplane280 : Properties.Resources.helicopter280));
					}
					if (bearing >= 285.0 && bearing < 295.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship290 : (a.Fixedwing ? Properties.Resources.airplane290 : Properties.Resources.helicopter290));
					}
					if (bearing >= 295.0 && bearing < 305.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship300 : (a.Fixedwing ? Properties.Resources.airplane300 : Properties.Resources.helicopter300));
					}
					if (bearing >= 305.0 && bearing < 315.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship310 : (a.Fixedwing ? Properties.Resources.airplane310 : Properties.Resources.helicopter310));
					}
					if (bearing >= 315.0 && bearing < 325.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship320 : (a.Fixedwing ? Properties.Resources.airplane320 : Properties.Resources.helicopter320));
					}
					if (bearing >= 325.0 && bearing < 335.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship330 : (a.Fixedwing ? Properties.Resources.airplane330 : Properties.Resources.helicopter330));
					}
					if (bearing >= 335.0 && bearing < 345.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship340 : (a.Fixedwing ? Properties.Resources.airplane340 : Properties.Resources.helicopter340));
					}
					if (bearing >= 345.0 && bearing < 355.0)
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship350 : (a.Fixedwing ? Properties.Resources.airplane350 : Properties.Resources.helicopter350));
					}
					// Question badge for a moving aircraft without recent activity, outside
					// replay, on tiles narrower than 20°.
					showUnknown = (a.VesselName == "" && !a.RecentActivityObj && !this._replayMode && (double)this._longScale < 20.0);
				}
				else if (!historic && (a.RecentActivityObj || this._replayMode))
				{
					// Slow or landing but recently active, or replaying: the active icon, or Ship0
					// for vessels.
					icon = ((a.VesselName == "") ? (a.Fixedwing ? Properties.Resources.activeairplane : Properties.Resources.activehelicopter) : Properties.Resources.Ship0);
				}
				else if (a.VesselName != "")
				{
					// Vessels that are neither moving nor active still show heading, using Ship
					// icons with the same 10° bins.
					double bearing = (double)position.Bearing;
					if (bearing >= 355.0 || bearing < 5.0)
					{
						icon = Properties.Resources.Ship0;
					}
					if (bearing >= 5.0 && bearing < 15.0)
					{
						icon = Properties.Resources.Ship10;
					}
					if (bearing >= 15.0 && bearing < 25.0)
					{
						icon = Properties.Resources.Ship20;
					}
					if (bearing >= 25.0 && bearing < 35.0)
					{
						icon = Properties.Resources.Ship30;
					}
					if (bearing >= 35.0 && bearing < 45.0)
					{
						icon = Properties.Resources.Ship40;
					}
					if (bearing >= 45.0 && bearing < 55.0)
					{
						icon = Properties.Resources.Ship50;
					}
					if (bearing >= 55.0 && bearing < 65.0)
					{
						icon = Properties.Resources.Ship60;
					}
					if (bearing >= 65.0 && bearing < 75.0)
					{
						icon = Properties.Resources.Ship70;
					}
					if (bearing >= 75.0 && bearing < 85.0)
					{
						icon = Properties.Resources.Ship80;
					}
					if (bearing >= 85.0 && bearing < 95.0)
					{
						icon = Properties.Resources.Ship90;
					}
					if (bearing >= 95.0 && bearing < 105.0)
					{
						icon = Properties.Resources.Ship100;
					}
					if (bearing >= 105.0 && bearing < 115.0)
					{
						icon = Properties.Resources.Ship110;
					}
					if (bearing >= 115.0 && bearing < 125.0)
					{
						icon = Properties.Resources.Ship120;
					}
					if (bearing >= 125.0 && bearing < 135.0)
					{
						icon = Properties.Resources.Ship130;
					}
					if (bearing >= 135.0 && bearing < 145.0)
					{
						icon = Properties.Resources.Ship140;
					}
					if (bearing >= 145.0 && bearing < 155.0)
					{
						icon = Properties.Resources.Ship150;
					}
					if (bearing >= 155.0 && bearing < 165.0)
					{
						icon = Properties.Resources.Ship160;
					}
					if (bearing >= 165.0 && bearing < 175.0)
					{
						icon = Properties.Resources.Ship170;
					}
					if (bearing >= 175.0 && bearing < 185.0)
					{
						icon = Properties.Resources.Ship180;
					}
					if (bearing >= 185.0 && bearing < 195.0)
					{
						icon = Properties.Resources.Ship190;
					}
					if (bearing >= 195.0 && bearing < 205.0)
					{
						icon = Properties.Resources.Ship200;
					}
					if (bearing >= 205.0 && bearing < 215.0)
					{
						icon = Properties.Resources.Ship210;
					}
					if (bearing >= 215.0 && bearing < 225.0)
					{
						icon = Properties.Resources.Ship220;
					}
					if (bearing >= 225.0 && bearing < 235.0)
					{
						icon = Properties.Resources.Ship230;
					}
					if (bearing >= 235.0 && bearing < 245.0)
					{
						icon = Properties.Resources.Ship240;
					}
					if (bearing >= 245.0 && bearing < 255.0)
					{
						icon = Properties.Resources.Ship250;
					}
					if (bearing >= 255.0 && bearing < 265.0)
					{
						icon = Properties.Resources.Ship260;
					}
					if (bearing >= 265.0 && bearing < 275.0)
					{
						icon = Properties.Resources.Ship270;
					}
					if (bearing >= 275.0 && bearing < 285.0)
					{
						icon = Properties.Resources.Ship280;
					}
					if (bearing >= 285.0 && bearing < 295.0)
					{
						icon = Properties.Resources.Ship290;
					}
					if (bearing >= 295.0 && bearing < 305.0)
					{
						icon = Properties.Resources.Ship300;
					}
					if (bearing >= 305.0 && bearing < 315.0)
					{
						icon = Properties.Resources.Ship310;
					}
					if (bearing >= 315.0 && bearing < 325.0)
					{
						icon = Properties.Resources.Ship320;
					}
					if (bearing >= 325.0 && bearing < 335.0)
					{
						icon = Properties.Resources.Ship330;
					}
					if (bearing >= 335.0 && bearing < 345.0)
					{
						icon = Properties.Resources.Ship340;
					}
					if (bearing >= 345.0 && bearing < 355.0)
					{
						icon = Properties.Resources.Ship350;
					}
				}
				else
				{
					// Anything else is drawn as a parked aircraft.
					icon = (a.Fixedwing ? Properties.Resources.hangaredairplane : Properties.Resources.hangaredhelicopter);
				}
				int scale = 1;
				int fontSize = 10;
				if ((double)this._longScale == 60.0 || (double)this._longScale == 90.0)
				{
					fontSize = 9;
					scale = 2;
				}
				if ((double)this._longScale == 180.0)
				{
					fontSize = 8;
					scale = 3;
				}
				// The overdue badge is considered only for fixes under 12 hours old. Overdue means
				// more than twice the reporting interval since the last report, with a floor of
				// 900 s: interval 300 gives 600, raised to 900; interval 1800 gives 3600. Never
				// shown in replay or when the vehicle is not in flight.
				if ((DateTime.UtcNow - position.PositionDateObj).TotalHours < 12.0)
				{
					int overdueSeconds = a.ReportingInterval * 2;
					if (overdueSeconds < 900)
					{
						overdueSeconds = 900;
					}
					if (!this._replayMode && a.InFlightObj && (double)(DateTime.UtcNow - a.LastPositionDate).TotalSeconds > (double)overdueSeconds)
					{
						System.Drawing.Image exclamation = Properties.Resources.Exclamation;
						int exclamationWidth = 31;
						int exclamationHeight = 31;
						try
						{
							exclamationWidth = exclamation.Width;
							exclamationHeight = exclamation.Height;
						}
						catch
						{
						}
						Rectangle exclamationRect = new Rectangle(Convert.ToInt32(this.MapLongLatToImageXY(position.Longitude, isLong: true) - exclamationWidth / (2 * scale) - 2f), Convert.ToInt32(this.MapLongLatToImageXY(position.Latitude, isLong: false) - exclamationHeight / (2 * scale) - 3f), Convert.ToInt32(exclamationWidth / scale), Convert.ToInt32(exclamationHeight / scale));
						g.DrawImage(exclamation, exclamationRect, 0, 0, exclamationWidth, exclamationHeight, GraphicsUnit.Pixel);
						exclamation.Dispose();
					}
				}
				int iconWidth = 26;
				int iconHeight = 26;
				try
				{
					iconWidth = icon.Width;
					iconHeight = icon.Height;
				}
				catch
				{
				}
				Rectangle rectangle = new Rectangle(Convert.ToInt32(this.MapLongLatToImageXY(position.Longitude, isLong: true) - iconWidth / (2 * scale)), Convert.ToInt32(this.MapLongLatToImageXY(position.Latitude, isLong: false) - iconHeight / (2 * scale)), Convert.ToInt32(iconWidth / scale), Convert.ToInt32(iconHeight / scale));
				if (a.Highlight)
				{
					g.FillEllipse(new SolidBrush(Color.FromArgb(150, 255, 0, 0)), rectangle);
				}
				g.DrawImage(icon, rectangle, 0, 0, iconWidth, iconHeight, GraphicsUnit.Pixel);
				icon.Dispose();
				if (showUnknown)
				{
					System.Drawing.Image unknown = Properties.Resources.Unknown;
					int unknownWidth = 26;
					int unknownHeight = 26;
					try
					{
						unknownWidth = unknown.Width;
						unknownHeight = unknown.Height;
					}
					catch
					{
					}
					rectangle = new Rectangle(Convert.ToInt32(this.MapLongLatToImageXY(position.Longitude, isLong: true) - unknownWidth / (2 * scale) - 2f), Convert.ToInt32(this.MapLongLatToImageXY(position.Latitude, isLong: false) - unknownHeight / (2 * scale) - 3f), Convert.ToInt32(unknownWidth / scale), Convert.ToInt32(unknownHeight / scale));
					g.DrawImage(unknown, rectangle, 0, 0, unknownWidth, unknownHeight, GraphicsUnit.Pixel);
					unknown.Dispose();
				}
				// The label gets a soft halo: the text outline is stroked seven times with pen
				// widths 1 to 7 in faint white (faint red when highlighted), then the solid text
				// is drawn over it at the same anchor.
				if (this._showRegistration)
				{
					FontFamily family = new FontFamily("Arial");
					StringFormat format = new StringFormat();
					Point labelPoint = this.GetTextPoint((int)(this.MapLongLatToImageXY(position.Longitude, isLong: true) + iconWidth / (2 * scale)), (int)(this.MapLongLatToImageXY(position.Latitude, isLong: false) - iconHeight / (2 * scale)));
					System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
					graphicsPath.AddString(a.MapRegistration, family, 0, (float)fontSize * 1.25f, labelPoint, format);
					for (int i = 1; i < 8; i++)
					{
						Pen pen = new Pen(Color.FromArgb(48, 255, 255, 255), i);
						if (a.Highlight)
						{
							pen.Color = Color.FromArgb(48, 255, 0, 0);
						}
						pen.LineJoin = LineJoin.Round;
						g.DrawPath(pen, graphicsPath);
						pen.Dispose();
					}
					family.Dispose();
					graphicsPath.Dispose();
					using (Font labelFont = new Font("Arial", fontSize, FontStyle.Bold))
					{
						using (SolidBrush labelBrush = new SolidBrush(Color.Black))
						{
							g.DrawString(a.MapRegistration, labelFont, labelBrush, labelPoint);
						}
					}
				}
				// The shadow part is drawn only for aircraft, not vessels, and only with
				// ShowShadow on.
				if (!this._showShadow || !(a.VesselName == ""))
				{
					return;
				}
				cAircraftPosition shadowPosition = a.ShadowPosition;
				if (shadowPosition == null)
				{
					return;
				}
				System.Drawing.Image shadowIcon = null;
				// Same 10° binning as the live icon, applied to the shadow's bearing with the _s
				// icon set.
				double shadowBearing = (double)shadowPosition.Bearing;
				if (shadowBearing >= 355.0 || shadowBearing < 5.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s0 : (a.Fixedwing ? Properties.Resources.airplane_s0 : Properties.Resources.helicopter_s0));
				}
				if (shadowBearing >= 5.0 && shadowBearing < 15.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s10 : (a.Fixedwing ? Properties.Resources.airplane_s10 : Properties.Resources.helicopter_s10));
				}
				if (shadowBearing >= 15.0 && shadowBearing < 25.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s20 : (a.Fixedwing ? Properties.Resources.airplane_s20 : Properties.Resources.helicopter_s20));
				}
				if (shadowBearing >= 25.0 && shadowBearing < 35.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s30 : (a.Fixedwing ? Properties.Resources.airplane_s30 : Properties.Resources.helicopter_s30));
				}
				if (shadowBearing >= 35.0 && shadowBearing < 45.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s40 : (a.Fixedwing ? Properties.Resources.airplane_s40 : Properties.Resources.helicopter_s40));
				}
				if (shadowBearing >= 45.0 && shadowBearing < 55.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s50 : (a.Fixedwing ? Properties.Resources.airplane_s50 : Properties.Resources.helicopter_s50));
				}
				if (shadowBearing >= 55.0 && shadowBearing < 65.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s60 : (a.Fixedwing ? Properties.Resources.airplane_s60 : Properties.Resources.helicopter_s60));
				}
				if (shadowBearing >= 65.0 && shadowBearing < 75.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s70 : (a.Fixedwing ? Properties.Resources.airplane_s70 : Properties.Resources.helicopter_s70));
				}
				if (shadowBearing >= 75.0 && shadowBearing < 85.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s80 : (a.Fixedwing ? Properties.Resources.airplane_s80 : Properties.Resources.helicopter_s80));
				}
				if (shadowBearing >= 85.0 && shadowBearing < 95.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s90 : (a.Fixedwing ? Properties.Resources.airplane_s90 : Properties.Resources.helicopter_s90));
				}
				if (shadowBearing >= 95.0 && shadowBearing < 105.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s100 : (a.Fixedwing ? Properties.Resources.airplane_s100 : Properties.Resources.helicopter_s100));
				}
				if (shadowBearing >= 105.0 && shadowBearing < 115.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s110 : (a.Fixedwing ? Properties.Resources.airplane_s110 : Properties.Resources.helicopter_s110));
				}
				if (shadowBearing >= 115.0 && shadowBearing < 125.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s120 : (a.Fixedwing ? Properties.Resources.airplane_s120 : Properties.Resources.helicopter_s120));
				}
				if (shadowBearing >= 125.0 && shadowBearing < 135.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s130 : (a.Fixedwing ? Properties.Resources.airplane_s130 : Properties.Resources.helicopter_s130));
				}
				if (shadowBearing >= 135.0 && shadowBearing < 145.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s140 : (a.Fixedwing ? Properties.Resources.airplane_s140 : Properties.Resources.helicopter_s140));
				}
				if (shadowBearing >= 145.0 && shadowBearing < 155.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s150 : (a.Fixedwing ? Properties.Resources.airplane_s150 : Properties.Resources.helicopter_s150));
				}
				if (shadowBearing >= 155.0 && shadowBearing < 165.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s160 : (a.Fixedwing ? Properties.Resources.airplane_s160 : Properties.Resources.helicopter_s160));
				}
				if (shadowBearing >= 165.0 && shadowBearing < 175.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s170 : (a.Fixedwing ? Properties.Resources.airplane_s170 : Properties.Resources.helicopter_s170));
				}
				if (shadowBearing >= 175.0 && shadowBearing < 185.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s180 : (a.Fixedwing ? Properties.Resources.airplane_s180 : Properties.Resources.helicopter_s180));
				}
				if (shadowBearing >= 185.0 && shadowBearing < 195.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s190 : (a.Fixedwing ? Properties.Resources.airplane_s190 : Properties.Resources.helicopter_s190));
				}
				if (shadowBearing >= 195.0 && shadowBearing < 205.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s200 : (a.Fixedwing ? Properties.Resources.airplane_s200 : Properties.Resources.helicopter_s200));
				}
				if (shadowBearing >= 205.0 && shadowBearing < 215.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s210 : (a.Fixedwing ? Properties.Resources.airplane_s210 : Properties.Resources.helicopter_s210));
				}
				if (shadowBearing >= 215.0 && shadowBearing < 225.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s220 : (a.Fixedwing ? Properties.Resources.airplane_s220 : Properties.Resources.helicopter_s220));
				}
				if (shadowBearing >= 225.0 && shadowBearing < 235.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s230 : (a.Fixedwing ? Properties.Resources.airplane_s230 : Properties.Resources.helicopter_s230));
				}
				if (shadowBearing >= 235.0 && shadowBearing < 245.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s240 : (a.Fixedwing ? Properties.Resources.airplane_s240 : Properties.Resources.helicopter_s240));
				}
				if (shadowBearing >= 245.0 && shadowBearing < 255.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s250 : (a.Fixedwing ? Properties.Resources.airplane_s250 : Properties.Resources.helicopter_s250));
				}
				if (shadowBearing >= 255.0 && shadowBearing < 265.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s260 : (a.Fixedwing ? Properties.Resources.airplane_s260 : Properties.Resources.helicopter_s260));
				}
				if (shadowBearing >= 265.0 && shadowBearing < 275.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s270 : (a.Fixedwing ? Properties.Resources.airplane_s270 : Properties.Resources.helicopter_s270));
				}
				if (shadowBearing >= 275.0 && shadowBearing < 285.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s280 : (a.Fixedwing ? Properties.Resources.airplane_s280 : Properties.Resources.helicopter_s280));
				}
				if (shadowBearing >= 285.0 && shadowBearing < 295.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s290 : (a.Fixedwing ? Properties.Resources.airplane_s290 : Properties.Resources.helicopter_s290));
				}
				if (shadowBearing >= 295.0 && shadowBearing < 305.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s300 : (a.Fixedwing ? Properties.Resources.airplane_s300 : Properties.Resources.helicopter_s300));
				}
				if (shadowBearing >= 305.0 && shadowBearing < 315.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s310 : (a.Fixedwing ? Properties.Resources.airplane_s310 : Properties.Resources.helicopter_s310));
				}
				if (shadowBearing >= 315.0 && shadowBearing < 325.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s320 : (a.Fixedwing ? Properties.Resources.airplane_s320 : Properties.Resources.helicopter_s320));
				}
				if (shadowBearing >= 325.0 && shadowBearing < 335.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s330 : (a.Fixedwing ? Properties.Resources.airplane_s330 : Properties.Resources.helicopter_s330));
				}
				if (shadowBearing >= 335.0 && shadowBearing < 345.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s340 : (a.Fixedwing ? Properties.Resources.airplane_s340 : Properties.Resources.helicopter_s340));
				}
				if (shadowBearing >= 345.0 && shadowBearing < 355.0)
				{
					shadowIcon = ((a.VesselName != "") ? Properties.Resources.airplane_s350 : (a.Fixedwing ? Properties.Resources.airplane_s350 : Properties.Resources.helicopter_s350));
				}
				int shadowWidth = 26;
				int shadowHeight = 26;
				try
				{
					shadowWidth = shadowIcon.Width;
					shadowHeight = shadowIcon.Height;
				}
				catch
				{
				}
				rectangle = new Rectangle(Convert.ToInt32(this.MapLongLatToImageXY(shadowPosition.Longitude, isLong: true) - shadowWidth / (2 * scale)), Convert.ToInt32(this.MapLongLatToImageXY(shadowPosition.Latitude, isLong: false) - shadowHeight / (2 * scale)), Convert.ToInt32(shadowWidth / scale), Convert.ToInt32(shadowHeight / scale));
				g.DrawImage(shadowIcon, rectangle, 0, 0, shadowWidth, shadowHeight, GraphicsUnit.Pixel);
				if (this._showRegistration)
				{
					using (Font shadowFont = new Font("Arial", fontSize, FontStyle.Italic))
					{
						using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(195, 0, 0, 0)))
						{
							// The shadow label adds "(sched)" in translucent italic, beside the
							// shadow rather than through GetTextPoint.
							g.DrawString(a.MapRegistration + " (sched)", shadowFont, shadowBrush, (float)(this.MapLongLatToImageXY(shadowPosition.Longitude, isLong: true) + shadowWidth / (2 * scale)), (float)(this.MapLongLatToImageXY(shadowPosition.Latitude, isLong: false) - shadowHeight / (2 * scale)));
						}
					}
				}
				// Dotted red line for the current schedule cycle from origin to destination,
				// clipped to the map; skipped when there is no current cycle or either end is
				// missing.
				cFlightScheduleItem currentCycle = a.FlightScheduleItems.CurrentCycle;
				if (currentCycle == null || currentCycle.OriginObj == null || currentCycle.DestinationObj == null)
				{
					return;
				}
				float originX = this.MapLongLatToImageXY(currentCycle.OriginObj.Longitude, isLong: true);
				// Longitudes on the other side of zero from the west edge are moved by 360° before
				// conversion. With _left −10 and 20° tiles, longitude 175 becomes −185 and lands
				// left of the map instead of far to the right.
				if ((double)currentCycle.OriginObj.Longitude < 0.0 && (double)this._left > 0.0 && (double)this._left < 180.0)
				{
					originX = this.MapLongLatToImageXY(currentCycle.OriginObj.Longitude + 360f, isLong: true);
				}
				else if ((double)currentCycle.OriginObj.Longitude > 0.0 && (double)this._left < 0.0 && (double)this._left > -180.0)
				{
					originX = this.MapLongLatToImageXY(currentCycle.OriginObj.Longitude - 360f, isLong: true);
				}
				float destinationX = this.MapLongLatToImageXY(currentCycle.DestinationObj.Longitude, isLong: true);
				if ((double)currentCycle.DestinationObj.Longitude < 0.0 && (double)this._left > 0.0 && (double)this._left < 180.0)
				{
					destinationX = this.MapLongLatToImageXY(currentCycle.DestinationObj.Longitude + 360f, isLong: true);
				}
				else if ((double)currentCycle.DestinationObj.Longitude > 0.0 && (double)this._left < 0.0 && (double)this._left > -180.0)
				{
					destinationX = this.MapLongLatToImageXY(currentCycle.DestinationObj.Longitude - 360f, isLong: true);
				}
				float originY = this.MapLongLatToImageXY(currentCycle.OriginObj.Latitude, isLong: false);
				float destinationY = this.MapLongLatToImageXY(currentCycle.DestinationObj.Latitude, isLong: false);
				try
				{
					// Drawn only when, on each axis, at least one end is past the low edge and at
					// least one before the high edge. Ends outside are slid along the line to the
					// edge: from (−100, 0) to (100, 200) the first end moves to (0, 100).
					if ((originY > 0.0 || destinationY > 0.0) && (originX > 0.0 || destinationX > 0.0) && (originY < (float)this._baseMap.Height || destinationY < (float)this._baseMap.Height) && (originX < (float)this._baseMap.Width || destinationX < (float)this._baseMap.Width))
					{
						if (originX < 0.0 || originX > (float)this._baseMap.Width)
						{
							if (originX < 0.0)
							{
								originY = destinationY - (destinationX - 0f) * (originY - destinationY) / (originX - destinationX);
								originX = 0f;
							}
							if (originX > (float)this._baseMap.Width)
							{
								originY = destinationY + ((float)this._baseMap.Width - destinationX) * (originY - destinationY) / (originX - destinationX);
								originX = (float)this._baseMap.Width;
							}
						}
						else if (destinationX < 0.0 || destinationX > (float)this._baseMap.Width)
						{
							if (destinationX < 0.0)
							{
								destinationY = originY - (originX - 0f) * (destinationY - originY) / (destinationX - originX);
								destinationX = 0f;
							}
							else if (destinationX > (float)this._baseMap.Width)
							{
								destinationY = originY + ((float)this._baseMap.Width - originX) * (destinationY - originY) / (destinationX - originX);
								destinationX = (float)this._baseMap.Width;
							}
						}
						// Vertical clipping runs after horizontal clipping, on ends that may
						// already have moved.
						if (originY < 0.0 || originY > (float)this._baseMap.Height)
						{
							if (originY < 0.0)
							{
								originX = destinationX - (destinationY - 0f) * (originX - destinationX) / (originY - destinationY);
								originY = 0f;
							}
							if (originY > (float)this._baseMap.Height)
							{
								originX = destinationX + ((float)this._baseMap.Height - destinationY) * (originX - destinationX) / (originY - destinationY);
								originY = (float)this._baseMap.Height;
							}
						}
						else if (destinationY < 0.0 || destinationY > (float)this._baseMap.Height)
						{
							if (destinationY < 0.0)
							{
								destinationX = originX - (originY - 0f) * (destinationX - originX) / (destinationY - originY);
								destinationY = 0f;
							}
							if (destinationY > (float)this._baseMap.Height)
							{
								destinationX = originX + ((float)this._baseMap.Height - originY) * (destinationX - originX) / (destinationY - originY);
								destinationY = (float)this._baseMap.Height;
							}
						}
						using (Pen cyclePen = new Pen(Color.FromArgb(127, 255, 0, 0), 2f))
						{
							cyclePen.DashStyle = DashStyle.Dot;
							g.DrawLine(cyclePen, new System.Drawing.PointF(originX, originY), new System.Drawing.PointF(destinationX, destinationY));
						}
					}
				}
				catch
				{
				}
			}
			else
			{
				// Log-data branch: same structure with LogData entries (Speed, Track). It has no
				// historic or overdue handling, no highlight disc, no shadow, and labels are
				// placed at the raw anchor without GetTextPoint.
				if (a.LogData == null || a.LogData.EndPosition == null)
				{
					Image image = a.Fixedwing ? Properties.Resources.hangaredairplane : Properties.Resources.hangaredhelicopter;
					try
					{
						int hangarWidth = 26;
						int hangarHeight = 26;
						try
						{
							hangarWidth = image.Width;
							hangarHeight = image.Height;
						}
						catch
						{
						}
						int hangarScale = 1;
						int hangarFontSize = 10;
						if ((double)this._longScale == 60.0 || (double)this._longScale == 90.0)
						{
							hangarFontSize = 9;
							hangarScale = 2;
						}
						if ((double)this._longScale == 180.0)
						{
							hangarFontSize = 8;
							hangarScale = 3;
						}
						Rectangle destRect = new Rectangle(Convert.ToInt32(this.MapLongLatToImageXY(a.Longitude, isLong: true) - hangarWidth / (2 * hangarScale)), Convert.ToInt32(this.MapLongLatToImageXY(a.Latitude, isLong: false) - hangarHeight / (2 * hangarScale)), Convert.ToInt32(hangarWidth / hangarScale), Convert.ToInt32(hangarHeight / hangarScale));
						g.DrawImage(image, destRect, 0, 0, hangarWidth, hangarHeight, GraphicsUnit.Pixel);
						if (this._showRegistration)
						{
							using (Font font = new Font("Arial", hangarFontSize, FontStyle.Bold))
							{
								using (SolidBrush brush = new SolidBrush(Color.Black))
								{
									g.DrawString(a.MapRegistration, font, brush, (float)(this.MapLongLatToImageXY(a.Longitude, isLong: true) + hangarWidth / (2 * hangarScale)), (float)(this.MapLongLatToImageXY(a.Latitude, isLong: false) - hangarHeight / (2 * hangarScale)));
								}
							}
						}
						return;
					}
					finally
					{
						image?.Dispose();
					}
				}
				if (this._showStart)
				{
					int startWidth = 18;
					int startHeight = 18;
					try
					{
						startWidth = global::DordaVia.cGeneralFunctions.StartIcon.Width;
						startHeight = global::DordaVia.cGeneralFunctions.StartIcon.Height;
					}
					catch
					{
					}
					g.DrawImage(global::DordaVia.cGeneralFunctions.StartIcon, this.MapLongLatToImageXY(a.LogData.StartPosition.Longitude, isLong: true) - startWidth / 2, this.MapLongLatToImageXY(a.LogData.StartPosition.Latitude, isLong: false) - startHeight / 2);
				}
				Image icon = null;
				cAircraftLogDatum datum;
				// Fix choice matches the Positions branch, using PositionTime, but without
				// skipping zeroed fixes.
				if (this._aircrafts.Count == 1)
				{
					datum = ((this._replayMode && a.ReplayIndex < a.LogData.Count && a.ReplayIndex != -1) ? (a.LogData[a.ReplayIndex] as cAircraftLogDatum) : a.LogData.EndPosition);
				}
				else
				{
					cAircraftLogData logData = a.LogData;
					datum = ((this._replayMode && a.ReplayTime < a.LogData.EndPosition.PositionTime && a.ReplayTime != DateTime.MinValue) ? (logData[logData.IndexOf(a.ReplayTime)] as cAircraftLogDatum) : a.LogData.EndPosition);
				}
				// Recently active or replaying: heading icon above the speed threshold, else the
				// active icon. Otherwise vessels keep heading icons and aircraft are shown parked.
				if (a.RecentActivityObj || this._replayMode)
				{
					if (datum.Speed > (a.Fixedwing ? 120u : 20u))
					{
						double bearing = (double)datum.Track;
						if (bearing >= 355.0 || bearing < 5.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship0 : (a.Fixedwing ? Properties.Resources.airplane0 : Properties.Resources.helicopter0));
						}
						if (bearing >= 5.0 && bearing < 15.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship10 : (a.Fixedwing ? Properties.Resources.airplane10 : Properties.Resources.helicopter10));
						}
						if (bearing >= 15.0 && bearing < 25.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship20 : (a.Fixedwing ? Properties.Resources.airplane20 : Properties.Resources.helicopter20));
						}
						if (bearing >= 25.0 && bearing < 35.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship30 : (a.Fixedwing ? Properties.Resources.airplane30 : Properties.Resources.helicopter30));
						}
						if (bearing >= 35.0 && bearing < 45.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship40 : (a.Fixedwing ? Properties.Resources.airplane40 : Properties.Resources.helicopter40));
						}
						if (bearing >= 45.0 && bearing < 55.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship50 : (a.Fixedwing ? Properties.Resources.airplane50 : Properties.Resources.helicopter50));
						}
						if (bearing >= 55.0 && bearing < 65.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship60 : (a.Fixedwing ? Properties.Resources.airplane60 : Properties.Resources.helicopter60));
						}
						if (bearing >= 65.0 && bearing < 75.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship70 : (a.Fixedwing ? Properties.Resources.airplane70 : Properties.Resources.helicopter70));
						}
						if (bearing >= 75.0 && bearing < 85.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship80 : (a.Fixedwing ? Properties.Resources.airplane80 : Properties.Resources.helicopter80));
						}
						if (bearing >= 85.0 && bearing < 95.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship90 : (a.Fixedwing ? Properties.Resources.airplane90 : Properties.Resources.helicopter90));
						}
						if (bearing >= 95.0 && bearing < 105.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship100 : (a.Fixedwing ? Properties.Resources.airplane100 : Properties.Resources.helicopter100));
						}
						if (bearing >= 105.0 && bearing < 115.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship110 : (a.Fixedwing ? Properties.Resources.airplane110 : Properties.Resources.helicopter110));
						}
						if (bearing >= 115.0 && bearing < 125.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship120 : (a.Fixedwing ? Properties.Resources.airplane120 : Properties.Resources.helicopter120));
						}
						if (bearing >= 125.0 && bearing < 135.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship130 : (a.Fixedwing ? Properties.Resources.airplane130 : Properties.Resources.helicopter130));
						}
						if (bearing >= 135.0 && bearing < 145.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship140 : (a.Fixedwing ? Properties.Resources.airplane140 : Properties.Resources.helicopter140));
						}
						if (bearing >= 145.0 && bearing < 155.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship150 : (a.Fixedwing ? Properties.Resources.airplane150 : Properties.Resources.helicopter150));
						}
						if (bearing >= 155.0 && bearing < 165.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship160 : (a.Fixedwing ? Properties.Resources.airplane160 : Properties.Resources.helicopter160));
						}
						if (bearing >= 165.0 && bearing < 175.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship170 : (a.Fixedwing ? Properties.Resources.airplane170 : Properties.Resources.helicopter170));
						}
						if (bearing >= 175.0 && bearing < 185.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship180 : (a.Fixedwing ? Properties.Resources.airplane180 : Properties.Resources.helicopter180));
						}
						if (bearing >= 185.0 && bearing < 195.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship190 : (a.Fixedwing ? Properties.Resources.airplane190 : Properties.Resources.helicopter190));
						}
						if (bearing >= 195.0 && bearing < 205.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship200 : (a.Fixedwing ? Properties.Resources.airplane200 : Properties.Resources.helicopter200));
						}
						if (bearing >= 205.0 && bearing < 215.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship210 : (a.Fixedwing ? Properties.Resources.airplane210 : Properties.Resources.helicopter210));
						}
						if (bearing >= 215.0 && bearing < 225.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship220 : (a.Fixedwing ? Properties.Resources.airplane220 : Properties.Resources.helicopter220));
						}
						if (bearing >= 225.0 && bearing < 235.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship230 : (a.Fixedwing ? Properties.Resources.airplane230 : Properties.Resources.helicopter230));
						}
						if (bearing >= 235.0 && bearing < 245.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship240 : (a.Fixedwing ? Properties.Resources.airplane240 : Properties.Resources.helicopter240));
						}
						if (bearing >= 245.0 && bearing < 255.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship250 : (a.Fixedwing ? Properties.Resources.airplane250 : Properties.Resources.helicopter250));
						}
						if (bearing >= 255.0 && bearing < 265.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship260 : (a.Fixedwing ? Properties.Resources.airplane260 : Properties.Resources.helicopter260));
						}
						if (bearing >= 265.0 && bearing < 275.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship270 : (a.Fixedwing ? Properties.Resources.airplane270 : Properties.Resources.helicopter270));
						}
						if (bearing >= 275.0 && bearing < 285.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship280 : (a.Fixedwing ? Properties.Resources.airplane280 : Properties.Resources.helicopter280));
						}
						if (bearing >= 285.0 && bearing < 295.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship290 : (a.Fixedwing ? Properties.Resources.airplane290 : Properties.Resources.helicopter290));
						}
						if (bearing >= 295.0 && bearing < 305.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship300 : (a.Fixedwing ? Properties.Resources.airplane300 : Properties.Resources.helicopter300));
						}
						if (bearing >= 305.0 && bearing < 315.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship310 : (a.Fixedwing ? Properties.Resources.airplane310 : Properties.Resources.helicopter310));
						}
						if (bearing >= 315.0 && bearing < 325.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship320 : (a.Fixedwing ? Properties.Resources.airplane320 : Properties.Resources.helicopter320));
						}
						if (bearing >= 325.0 && bearing < 335.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship330 : (a.Fixedwing ? Properties.Resources.airplane330 : Properties.Resources.helicopter330));
						}
						if (bearing >= 335.0 && bearing < 345.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship340 : (a.Fixedwing ? Properties.Resources.airplane340 : Properties.Resources.helicopter340));
						}
						if (bearing >= 345.0 && bearing < 355.0)
						{
							icon = ((a.VesselName != "") ? Properties.Resources.Ship350 : (a.Fixedwing ? Properties.Resources.airplane350 : Properties.Resources.helicopter350));
						}
					}
					else
					{
						icon = ((a.VesselName != "") ? Properties.Resources.Ship0 : (a.Fixedwing ? Properties.Resources.activeairplane : Properties.Resources.activehelicopter));
					}
				}
				else if (a.VesselName != "")
				{
					double bearing = (double)datum.Track;
					if (bearing >= 355.0 || bearing < 5.0)
					{
						icon = Properties.Resources.Ship0;
					}
					if (bearing >= 5.0 && bearing < 15.0)
					{
						icon = Properties.Resources.Ship10;
					}
					if (bearing >= 15.0 && bearing < 25.0)
					{
						icon = Properties.Resources.Ship20;
					}
					if (bearing >= 25.0 && bearing < 35.0)
					{
						icon = Properties.Resources.Ship30;
					}
					if (bearing >= 35.0 && bearing < 45.0)
					{
						icon = Properties.Resources.Ship40;
					}
					if (bearing >= 45.0 && bearing < 55.0)
					{
						icon = Properties.Resources.Ship50;
					}
					if (bearing >= 55.0 && bearing < 65.0)
					{
						icon = Properties.Resources.Ship60;
					}
					if (bearing >= 65.0 && bearing < 75.0)
					{
						icon = Properties.Resources.Ship70;
					}
					if (bearing >= 75.0 && bearing < 85.0)
					{
						icon = Properties.Resources.Ship80;
					}
					if (bearing >= 85.0 && bearing < 95.0)
					{
						icon = Properties.Resources.Ship90;
					}
					if (bearing >= 95.0 && bearing < 105.0)
					{
						icon = Properties.Resources.Ship100;
					}
					if (bearing >= 105.0 && bearing < 115.0)
					{
						icon = Properties.Resources.Ship110;
					}
					if (bearing >= 115.0 && bearing < 125.0)
					{
						icon = Properties.Resources.Ship120;
					}
					if (bearing >= 125.0 && bearing < 135.0)
					{
						icon = Properties.Resources.Ship130;
					}
					if (bearing >= 135.0 && bearing < 145.0)
					{
						icon = Properties.Resources.Ship140;
					}
					if (bearing >= 145.0 && bearing < 155.0)
					{
						icon = Properties.Resources.Ship150;
					}
					if (bearing >= 155.0 && bearing < 165.0)
					{
						icon = Properties.Resources.Ship160;
					}
					if (bearing >= 165.0 && bearing < 175.0)
					{
						icon = Properties.Resources.Ship170;
					}
					if (bearing >= 175.0 && bearing < 185.0)
					{
						icon = Properties.Resources.Ship180;
					}
					if (bearing >= 185.0 && bearing < 195.0)
					{
						icon = Properties.Resources.Ship190;
					}
					if (bearing >= 195.0 && bearing < 205.0)
					{
						icon = Properties.Resources.Ship200;
					}
					if (bearing >= 205.0 && bearing < 215.0)
					{
						icon = Properties.Resources.Ship210;
					}
					if (bearing >= 215.0 && bearing < 225.0)
					{
						icon = Properties.Resources.Ship220;
					}
					if (bearing >= 225.0 && bearing < 235.0)
					{
						icon = Properties.Resources.Ship230;
					}
					if (bearing >= 235.0 && bearing < 245.0)
					{
						icon = Properties.Resources.Ship240;
					}
					if (bearing >= 245.0 && bearing < 255.0)
					{
						icon = Properties.Resources.Ship250;
					}
					if (bearing >= 255.0 && bearing < 265.0)
					{
						icon = Properties.Resources.Ship260;
					}
					if (bearing >= 265.0 && bearing < 275.0)
					{
						icon = Properties.Resources.Ship270;
					}
					if (bearing >= 275.0 && bearing < 285.0)
					{
						icon = Properties.Resources.Ship280;
					}
					if (bearing >= 285.0 && bearing < 295.0)
					{
						icon = Properties.Resources.Ship290;
					}
					if (bearing >= 295.0 && bearing < 305.0)
					{
						icon = Properties.Resources.Ship300;
					}
					if (bearing >= 305.0 && bearing < 315.0)
					{
						icon = Properties.Resources.Ship310;
					}
					if (bearing >= 315.0 && bearing < 325.0)
					{
						icon = Properties.Resources.Ship320;
					}
					if (bearing >= 325.0 && bearing < 335.0)
					{
						icon = Properties.Resources.Ship330;
					}
					if (bearing >= 335.0 && bearing < 345.0)
					{
						icon = Properties.Resources.Ship340;
					}
					if (bearing >= 345.0 && bearing < 355.0)
					{
						icon = Properties.Resources.Ship350;
					}
				}
				else
				{
					icon = (a.Fixedwing ? Properties.Resources.hangaredairplane : Properties.Resources.hangaredhelicopter);
				}
				int scale = 1;
				int fontSize = 10;
				if ((double)this._longScale == 60.0 || (double)this._longScale == 90.0)
				{
					fontSize = 9;
					scale = 2;
				}
				if ((double)this._longScale == 180.0)
				{
					fontSize = 8;
					scale = 3;
				}
				int iconWidth = 26;
				int iconHeight = 26;
				try
				{
					iconWidth = icon.Width;
					iconHeight = icon.Height;
				}
				catch
				{
				}
				Rectangle iconRect = new Rectangle(Convert.ToInt32(this.MapLongLatToImageXY(datum.Longitude, isLong: true) - iconWidth / (2 * scale)), Convert.ToInt32(this.MapLongLatToImageXY(datum.Latitude, isLong: false) - iconHeight / (2 * scale)), Convert.ToInt32(iconWidth / scale), Convert.ToInt32(iconHeight / scale));
				g.DrawImage(icon, iconRect, 0, 0, iconWidth, iconHeight, GraphicsUnit.Pixel);
				icon.Dispose();
				if (this._showRegistration)
				{
					using (Font labelFont = new Font("Arial", fontSize, FontStyle.Bold))
					{
						using (SolidBrush labelBrush = new SolidBrush(Color.Black))
						{
							g.DrawString(a.MapRegistration, labelFont, labelBrush, (float)(this.MapLongLatToImageXY(datum.Longitude, isLong: true) + iconWidth / (2 * scale)), (float)(this.MapLongLatToImageXY(datum.Latitude, isLong: false) - iconHeight / (2 * scale)));
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws one vehicle's flown track as segments between consecutive fixes in the time
		/// window, or up to the replay point. Positions mode adds highlight colouring, optional
		/// arrows and a limit on horizontal jumps; log mode draws plain segments and skips
		/// zero-length ones.
		/// </summary>
		private void DrawFlightPaths(Graphics g, cAircraft a)
		{
			// Default used when the base map can't be read; the real width replaces it when
			// available.
			this._picWidth = (float)2470;
			try
			{
				this._picWidth = (float)this._baseMap.Width;
			}
			catch
			{
			}
			if (!this._useLog)
			{
				this._picHeight = (float)2470;
				try
				{
					this._picHeight = (float)this._baseMap.Height;
				}
				catch
				{
				}
				cAircraftPosition previous = null;
				cAircraftPosition current = null;
				// End is exclusive: ReplayIndex + 1 for one vehicle in replay, the ReplayTime
				// entry + 1 for several, else the _rangeMax index; capped at Count.
				int end = (this._replayMode ? ((this._aircrafts.Count == 1) ? (a.ReplayIndex + 1) : (a.Positions.IndexOf(a.ReplayTime) + 1)) : a.Positions.IndexOf(this._rangeMax));
				if (end > a.Positions.Count)
				{
					end = a.Positions.Count;
				}
				ArrowRenderer arrowRenderer = new ArrowRenderer(5f, (float)Math.PI / 6f, arrowHeadMax: true);
				arrowRenderer.SetThetaInDegrees(60f);
				using (Pen pen = new Pen(Color.FromName(cGeneralFunctions.Preferences.RouteColour), 2f))
				{
					for (int i = a.Positions.IndexOf(this._rangeMin); i < end; i++)
					{
						current = (a.Positions[i] as cAircraftPosition);
						// A segment needs a previous fix and both ends strictly inside ±180° and
						// ±90°, with no coordinate exactly 0.
						bool valid = previous != null;
						if (valid)
						{
							valid &= Math.Abs(previous.Longitude) < 180.0;
							valid &= Math.Abs(current.Longitude) < 180.0;
							valid &= Math.Abs(previous.Latitude) < 90.0;
							valid &= Math.Abs(current.Latitude) < 90.0;
							if (previous.Latitude == 0f || previous.Longitude == 0f || current.Latitude == 0f || current.Longitude == 0f)
							{
								valid = false;
							}
						}
						if (valid)
						{
							float x1 = this.MapLongLatToImageXY(previous.Longitude, isLong: true);
							// Date-line handling as for the cycle line in DrawIcons: longitudes
							// across zero from the west edge are moved by 360° before conversion.
							if ((double)previous.Longitude < 0.0 && (double)this._left > 0.0 && (double)this._left < 180.0)
							{
								x1 = this.MapLongLatToImageXY(previous.Longitude + 360f, isLong: true);
							}
							else if ((double)previous.Longitude > 0.0 && (double)this._left < 0.0 && (double)this._left > -180.0)
							{
								x1 = this.MapLongLatToImageXY(previous.Longitude - 360f, isLong: true);
							}
							float x2 = this.MapLongLatToImageXY(current.Longitude, isLong: true);
							if ((double)current.Longitude < 0.0 && (double)this._left > 0.0 && (double)this._left < 180.0)
							{
								x2 = this.MapLongLatToImageXY(current.Longitude + 360f, isLong: true);
							}
							else if ((double)current.Longitude > 0.0 && (double)this._left < 0.0 && (double)this._left > -180.0)
							{
								x2 = this.MapLongLatToImageXY(current.Longitude - 360f, isLong: true);
							}
							float y1 = this.MapLongLatToImageXY(previous.Latitude, isLong: false);
							float y2 = this.MapLongLatToImageXY(current.Latitude, isLong: false);
							try
							{
								// Same clip rule as the cycle line: keep the segment if each axis
								// overlaps the map, then slide outside ends to the edge.
								if ((y1 > 0.0 || y2 > 0.0) && (x1 > 0.0 || x2 > 0.0) && (y1 < (float)this._baseMap.Height || y2 < (float)this._baseMap.Height) && (x1 < (float)this._baseMap.Width || x2 < (float)this._baseMap.Width))
								{
									if (x1 < 0.0 || x1 > (float)this._baseMap.Width)
									{
										if (x1 < 0.0)
										{
											y1 = y2 - (x2 - 0f) * (y1 - y2) / (x1 - x2);
											x1 = 0f;
										}
										if (x1 > (float)this._baseMap.Width)
										{
											y1 = y2 + ((float)this._baseMap.Width - x2) * (y1 - y2) / (x1 - x2);
											x1 = (float)this._baseMap.Width;
										}
									}
									else if (x2 < 0.0 || x2 > (float)this._baseMap.Width)
									{
										if (x2 < 0.0)
										{
											y2 = y1 - (x1 - 0f) * (y2 - y1) / (x2 - x1);
											x2 = 0f;
										}
										else if (x2 > (float)this._baseMap.Width)
										{
											y2 = y1 + ((float)this._baseMap.Width - x1) * (y2 - y1) / (x2 - x1);
											x2 = (float)this._baseMap.Width;
										}
									}
									if (y1 < 0.0 || y1 > (float)this._baseMap.Height)
									{
										if (y1 < 0.0)
										{
											x1 = x2 - (y2 - 0f) * (x1 - x2) / (y1 - y2);
											y1 = 0f;
										}
										if (y1 > (float)this._baseMap.Height)
										{
											x1 = x2 + ((float)this._baseMap.Height - y2) * (x1 - x2) / (y1 - y2);
											y1 = (float)this._baseMap.Height;
										}
									}
									else if (y2 < 0.0 || y2 > (float)this._baseMap.Height)
									{
										if (y2 < 0.0)
										{
											x2 = x1 - (y1 - 0f) * (x2 - x1) / (y2 - y1);
											y2 = 0f;
										}
										if (y2 > (float)this._baseMap.Height)
										{
											x2 = x1 + ((float)this._baseMap.Height - y1) * (x2 - x1) / (y2 - y1);
											y2 = (float)this._baseMap.Height;
										}
									}
									// Segments whose end fix falls in the highlight window are
									// red, or white when the route colour itself is red.
									if (this._highlightStart != DateTime.MinValue && this._highlightStart <= current.PositionDateObj && this._highlightEnd >= current.PositionDateObj)
									{
										pen.Color = Color.FromName((cGeneralFunctions.Preferences.RouteColour == "Red") ? "White" : "Red");
									}
									else
									{
										pen.Color = Color.FromName(cGeneralFunctions.Preferences.RouteColour);
									}
									// Segments wider than a tenth of the layer (half when
									// _latScale is 5 or less) are not drawn. With a 2469-pixel
									// layer and _latScale 10 the limit is 246.9 pixels.
									if (Math.Abs(x1 - x2) < (float)this._routeOverlay.Width * ((this._latScale > 5f) ? 0.1f : 0.5f))
									{
										// Arrows on each segment when waypoints are enabled and
										// _latScale is below 60; otherwise a plain line.
										if (cGeneralFunctions.Preferences.ShowWaypoints && (double)this._latScale < 60.0 && i != end)
										{
											arrowRenderer.DrawArrow(g, pen, pen.Brush, new System.Drawing.PointF(x1, y1), new System.Drawing.PointF(x2, y2));
										}
										else
										{
											g.DrawLine(pen, new System.Drawing.PointF(x1, y1), new System.Drawing.PointF(x2, y2));
										}
									}
								}
							}
							catch
							{
							}
						}
						// A fix whose latitude plus longitude is 0 never becomes the previous
						// point, so the track bridges it from the last good fix.
						if ((double)current.Longitude + (double)current.Latitude != 0.0)
						{
							previous = current;
						}
					}
					return;
				}
			}
			using Pen logPen = new Pen(Color.FromName(cGeneralFunctions.Preferences.RouteColour), 2f);
			// Log mode: one pen for all segments and no highlight colour. Each step sits in its
			// own try, so one bad entry skips only its segment.
			cAircraftLogDatum previousDatum = null;
			cAircraftLogDatum currentDatum = null;
			// Replay ends at ReplayIndex + 1 whatever the vehicle count; otherwise at the
			// _rangeMax index, capped at Count.
			int logEnd = (this._replayMode ? (a.ReplayIndex + 1) : a.LogData.IndexOf(this._rangeMax));
			if (logEnd > a.LogData.Count)
			{
				logEnd = a.LogData.Count;
			}
			for (int j = a.LogData.IndexOf(this._rangeMin); j < logEnd; j++)
			{
				currentDatum = (a.LogData[j] as cAircraftLogDatum);
				try
				{
					bool valid = previousDatum != null;
					if (valid)
					{
						valid &= Math.Abs(previousDatum.Longitude) < 180.0;
						valid &= Math.Abs(currentDatum.Longitude) < 180.0;
						valid &= Math.Abs(previousDatum.Latitude) < 90.0;
						valid &= Math.Abs(currentDatum.Latitude) < 90.0;
						if (previousDatum.Latitude == 0f || previousDatum.Longitude == 0f || currentDatum.Latitude == 0f || currentDatum.Longitude == 0f)
						{
							valid = false;
						}
					}
					if (valid)
					{
						float x1 = this.MapLongLatToImageXY(previousDatum.Longitude, isLong: true);
						if ((double)previousDatum.Longitude < 0.0 && (double)this._left > 0.0 && (double)this._left < 180.0)
						{
							x1 = this.MapLongLatToImageXY(previousDatum.Longitude + 360f, isLong: true);
						}
						else if ((double)previousDatum.Longitude > 0.0 && (double)this._left < 0.0 && (double)this._left > -180.0)
						{
							x1 = this.MapLongLatToImageXY(previousDatum.Longitude - 360f, isLong: true);
						}
						float x2 = this.MapLongLatToImageXY(currentDatum.Longitude, isLong: true);
						if ((double)currentDatum.Longitude < 0.0 && (double)this._left > 0.0 && (double)this._left < 180.0)
						{
							x2 = this.MapLongLatToImageXY(currentDatum.Longitude + 360f, isLong: true);
						}
						else if ((double)currentDatum.Longitude > 0.0 && (double)this._left < 0.0 && (double)this._left > -180.0)
						{
							x2 = this.MapLongLatToImageXY(currentDatum.Longitude - 360f, isLong: true);
						}
						float y1 = this.MapLongLatToImageXY(previousDatum.Latitude, isLong: false);
						float y2 = this.MapLongLatToImageXY(currentDatum.Latitude, isLong: false);
						if ((y1 > 0.0 || y2 > 0.0) && (x1 > 0.0 || x2 > 0.0) && (y1 < (float)this._baseMap.Height || y2 < (float)this._baseMap.Height) && (x1 < (float)this._baseMap.Width || x2 < (float)this._baseMap.Width))
						{
							if (x1 < 0.0 || x1 > (float)this._baseMap.Width)
							{
								if (x1 < 0.0)
								{
									y1 = y2 - (x2 - 0f) * (y1 - y2) / (x1 - x2);
									x1 = 0f;
								}
								if (x1 > (float)this._baseMap.Width)
								{
									y1 = y2 + ((float)this._baseMap.Width - x2) * (y1 - y2) / (x1 - x2);
									x1 = (float)this._baseMap.Width;
								}
							}
							else if (x2 < 0.0 || x2 > (float)this._baseMap.Width)
							{
								if (x2 < 0.0)
								{
									y2 = y1 - (x1 - 0f) * (y2 - y1) / (x2 - x1);
									x2 = 0f;
								}
								else if (x2 > (float)this._baseMap.Width)
								{
									y2 = y1 + ((float)this._baseMap.Width - x1) * (y2 - y1) / (x2 - x1);
									x2 = (float)this._baseMap.Width;
								}
							}
							if (y1 < 0.0 || y1 > (float)this._baseMap.Height)
							{
								if (y1 < 0.0)
								{
									x1 = x2 - (y2 - 0f) * (x1 - x2) / (y1 - y2);
									y1 = 0f;
								}
								if (y1 > (float)this._baseMap.Height)
								{
									x1 = x2 + ((float)this._baseMap.Height - y2) * (x1 - x2) / (y1 - y2);
									y1 = (float)this._baseMap.Height;
								}
							}
							else if (y2 < 0.0 || y2 > (float)this._baseMap.Height)
							{
								if (y2 < 0.0)
								{
									x2 = x1 - (y1 - 0f) * (x2 - x1) / (y2 - y1);
									y2 = 0f;
								}
								if (y2 > (float)this._baseMap.Height)
								{
									x2 = x1 + ((float)this._baseMap.Height - y1) * (x2 - x1) / (y2 - y1);
									y2 = (float)this._baseMap.Height;
								}
							}
							// Zero-length segments are skipped.
							if ((double)x1 != (double)x2 || (double)y1 != (double)y2)
							{
								g.DrawLine(logPen, new System.Drawing.PointF(x1, y1), new System.Drawing.PointF(x2, y2));
							}
						}
					}
					if ((double)currentDatum.Longitude + (double)currentDatum.Latitude != 0.0)
					{
						previousDatum = currentDatum;
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Draws planned legs for each schedule item, last to first, when ShowDestination is on and
		/// in Positions mode only. A chain runs back from the destination through Forecast or
		/// Enroute waypoints to the origin, or to the vehicle's latest fix once the item is no
		/// longer just Scheduled. Manual positions of every item, whatever its status, are drawn as
		/// ringed dots.
		/// </summary>
		private void DrawScheduledRoutes(Graphics g, cAircraft a)
		{
			this._picWidth = (float)2470;
			try
			{
				this._picWidth = (float)this._baseMap.Width;
			}
			catch
			{
			}
			if (this._useLog)
			{
				return;
			}
			this._picHeight = (float)2470;
			try
			{
				this._picHeight = (float)this._baseMap.Height;
			}
			catch
			{
			}
			cAircraftPosition endPosition = a.Positions?.EndPosition;
			if (!this._showDestination || a.FlightScheduleItems == null || a.FlightScheduleItems.Count <= 0)
			{
				return;
			}
			for (int index = a.FlightScheduleItems.Count - 1; index >= 0; index--)
			{
				cFlightScheduleItem item;
				// Only items with both ends known and status Scheduled, InFlight or Underway get
				// legs.
				if ((item = (a.FlightScheduleItems[index] as cFlightScheduleItem)).OriginObj != null && item.DestinationObj != null && (item.Status == eFlightScheduleStatus.Scheduled || item.Status == eFlightScheduleStatus.InFlight || item.Status == eFlightScheduleStatus.Underway))
				{
					try
					{
						float toX = this.MapLongLatToImageXY(item.DestinationObj.Longitude, isLong: true);
						float toY = this.MapLongLatToImageXY(item.DestinationObj.Latitude, isLong: false);
						bool hasWaypoints = false;
						cFlightScheduleWaypoint waypoint = null;
						if (item.WaypointCount > 0)
						{
							// Walks waypoints from last to first: each drawn leg ends at the
							// current "to" point, which then moves to this waypoint. For cycle 3
							// with waypoints 0 and 1 both pending, the legs are wp1 to destination
							// "3:2", wp0 to wp1 "3:1", then origin to wp0 "3:0".
							for (int waypointIndex = item.Waypoints.Count - 1; waypointIndex >= 0; waypointIndex--)
							{
								waypoint = (item.Waypoints[waypointIndex] as cFlightScheduleWaypoint);
								if (waypoint.Status == eWaypointStatus.Forecast || waypoint.Status == eWaypointStatus.Enroute)
								{
									float waypointX = this.MapLongLatToImageXY(waypoint.WaypointObj.Longitude, isLong: true);
									float waypointY = this.MapLongLatToImageXY(waypoint.WaypointObj.Latitude, isLong: false);
									this.DrawScheduledRouteLine(g, this._baseMap, hasWaypoints, item.CycleNumber.ToString() + ":" + (waypoint.Sequence + 1), waypointX, waypointY, toX, toY);
									toX = waypointX;
									toY = waypointY;
									hasWaypoints = true;
								}
							}
						}
						// The chain starts at the planned origin while the item is only Scheduled
						// or no fix exists; otherwise at the vehicle's latest fix.
						float originX = this.MapLongLatToImageXY((item.Status == eFlightScheduleStatus.Scheduled || a.Positions.EndPosition == null) ? item.OriginObj.Longitude : endPosition.Longitude, isLong: true);
						float originY = this.MapLongLatToImageXY((item.Status == eFlightScheduleStatus.Scheduled || a.Positions.EndPosition == null) ? item.OriginObj.Latitude : endPosition.Latitude, isLong: false);
						// waypoint holds the last one visited in the reverse walk (index 0)
						// whatever its status, so its Sequence labels the final leg.
						this.DrawScheduledRouteLine(g, this._baseMap, hasWaypoints, item.CycleNumber.ToString() + ((waypoint == null) ? "" : (":" + waypoint.Sequence)), originX, originY, toX, toY);
					}
					catch
					{
					}
				}
				if (item.ManualPositions == null || item.ManualPositions.Count <= 0)
				{
					continue;
				}
				ArrowRenderer arrowRenderer = new ArrowRenderer(5f, (float)Math.PI / 6f, arrowHeadMax: true);
				arrowRenderer.SetThetaInDegrees(60f);
				using Pen pen = new Pen(Color.FromName(cGeneralFunctions.Preferences.RouteColour), 2f);
				foreach (cManualPosition manualPosition in item.ManualPositions)
				{
					float manualX = this.MapLongLatToImageXY(manualPosition.Longitude, isLong: true);
					if ((double)manualPosition.Longitude < 0.0 && (double)this._left > 0.0 && (double)this._left < 180.0)
					{
						manualX = this.MapLongLatToImageXY(manualPosition.Longitude + 360f, isLong: true);
					}
					else if ((double)manualPosition.Longitude > 0.0 && (double)this._left < 0.0 && (double)this._left > -180.0)
					{
						manualX = this.MapLongLatToImageXY(manualPosition.Longitude - 360f, isLong: true);
					}
					float manualY = this.MapLongLatToImageXY(manualPosition.Latitude, isLong: false);
					try
					{
						// Only dots fully inside the map are drawn: a route-coloured ring on a
						// WhiteSmoke fill with a 1-pixel centre dot.
						if ((double)manualY > 0.0 && (double)manualX > 0.0 && (double)manualY < (double)this._baseMap.Height && (double)manualX < (double)this._baseMap.Width)
						{
							pen.Color = Color.FromName(cGeneralFunctions.Preferences.RouteColour);
							using SolidBrush brush = new SolidBrush(Color.WhiteSmoke);
							g.FillEllipse(brush, manualX - 4f, manualY - 4f, 8f, 8f);
							g.DrawEllipse(pen, manualX - 4f, manualY - 4f, 8f, 8f);
							g.DrawEllipse(pen, manualX - 0.5f, manualY - 0.5f, 1f, 1f);
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Draws one dashed planned leg from (x1, y1) to (x2, y2), with an end dot and, on legs
		/// longer than 50 pixels, a boxed label at the midpoint. Ends outside pMap are slid to the
		/// edge along the line first; if any coordinate is still negative afterwards, nothing is
		/// drawn.
		/// </summary>
		private void DrawScheduledRouteLine(Graphics g, Image pMap, bool wp, string lbl, float x1, float y1, float x2, float y2)
		{
			if ((double)x1 < 0.0 || (double)x1 > (double)pMap.Width || (double)x2 < 0.0 || (double)x2 > (double)pMap.Width || (double)y1 < 0.0 || (double)y1 > (double)pMap.Height || (double)y2 < 0.0 || (double)y2 > (double)pMap.Height)
			{
				if ((double)x1 < 0.0 || (double)x1 > (double)pMap.Width)
				{
					if ((double)x1 < 0.0)
					{
						y1 = y2 - (x2 - 0f) * (y1 - y2) / (x1 - x2);
						x1 = 0f;
					}
					if ((double)x1 > (double)pMap.Width)
					{
						y1 = y2 + ((float)pMap.Width - x2) * (y1 - y2) / (x1 - x2);
						x1 = (float)pMap.Width;
					}
				}
				if ((double)x2 < 0.0 || (double)x2 > (double)pMap.Width)
				{
					if ((double)x2 < 0.0)
					{
						y2 = y1 - (x1 - 0f) * (y2 - y1) / (x2 - x1);
						x2 = 0f;
					}
					else if ((double)x2 > (double)pMap.Width)
					{
						y2 = y1 + ((float)pMap.Width - x1) * (y2 - y1) / (x2 - x1);
						x2 = (float)pMap.Width;
					}
				}
				if ((double)y1 < 0.0 || (double)y1 > (double)pMap.Height)
				{
					if ((double)y1 < 0.0)
					{
						x1 = x2 - (y2 - 0f) * (x1 - x2) / (y1 - y2);
						y1 = 0f;
					}
					if ((double)y1 > (double)pMap.Height)
					{
						x1 = x2 + ((float)pMap.Height - y2) * (x1 - x2) / (y1 - y2);
						y1 = (float)pMap.Height;
					}
				}
				if ((double)y2 < 0.0 || (double)y2 > (double)pMap.Height)
				{
					if ((double)y2 < 0.0)
					{
						x2 = x1 - (y1 - 0f) * (x2 - x1) / (y2 - y1);
						y2 = 0f;
					}
					if ((double)y2 > (double)pMap.Height)
					{
						x2 = x1 + ((float)pMap.Height - y1) * (x2 - x1) / (y2 - y1);
						y2 = (float)pMap.Height;
					}
				}
			}
			if ((double)x1 < 0.0 || (double)x2 < 0.0 || (double)y1 < 0.0 || (double)y2 < 0.0)
			{
				return;
			}
			using (Pen pen = new Pen(Color.FromName(cGeneralFunctions.Preferences.RouteColour), 2f))
			{
				// Dashed blue, or black when the route colour is blue, so planned legs stand apart
				// from flown ones.
				pen.Color = ((cGeneralFunctions.Preferences.RouteColour == "Blue") ? Color.Black : Color.Blue);
				pen.DashStyle = DashStyle.Dash;
				g.DrawLine(pen, new System.Drawing.PointF(x1, y1), new System.Drawing.PointF(x2, y2));
				pen.DashStyle = DashStyle.Solid;
				if ((double)x2 > 0.0 && (double)y1 > 0.0)
				{
					// Dot at the "to" end: 10 px filled AliceBlue on the leg ending at the
					// destination (wp false), 6 px in line colour on legs ending at waypoints; 4
					// and 2 px on tiles wider than 90°.
					int dotSize = (wp ? 6 : 10);
					if ((double)this._longScale > 90.0)
					{
						dotSize = (wp ? 2 : 4);
					}
					using (SolidBrush brush = new SolidBrush(!wp ? Color.AliceBlue : pen.Color))
					{
						g.FillEllipse(brush, x2 - (float)(dotSize / 2), y2 - (float)(dotSize / 2), dotSize, dotSize);
					}
					g.DrawEllipse(pen, x2 - (float)(dotSize / 2), y2 - (float)(dotSize / 2), dotSize, dotSize);
				}
			}
			if (!(Math.Sqrt(Math.Pow(Math.Abs(x1 - x2), 2.0) + Math.Pow(Math.Abs(y1 - y2), 2.0)) > 50.0))
			{
				return;
			}
			float midX = (x1 + x2) / 2f;
			float midY = (y1 + y2) / 2f;
			int fontSize = 10;
			if ((double)this._longScale == 60.0 || (double)this._longScale == 90.0)
			{
				fontSize = 9;
			}
			if ((double)this._longScale == 180.0)
			{
				fontSize = 8;
			}
			using Font font = new Font("Arial", fontSize, FontStyle.Bold);
			using SolidBrush brush2 = new SolidBrush(Color.Black);
			// Box width grows 8 px per character: label "3:2" gives 10 + 24 = 34 px by 20 px,
			// starting 10 px up and left of the midpoint.
			g.FillRectangle(Brushes.White, midX - 10f, midY - 10f, 10f + 8f * (float)lbl.Length, 20f);
			g.DrawRectangle(Pens.Black, midX - 10f, midY - 10f, 10f + 8f * (float)lbl.Length, 20f);
			g.DrawString(lbl, font, brush2, new System.Drawing.PointF(midX - 5f, midY - 7f));
		}

		/// <summary>
		/// Draws every visible geofence whose bounding box lies strictly inside the grid. The whole
		/// loop is in one try, so an error stops the remaining fences.
		/// </summary>
		private void DrawGeofences(Graphics g)
		{
			try
			{
				this._picWidth = this._baseMap.Width;
				this._picHeight = this._baseMap.Height;
				foreach (cGeofence geofence in this._geofences)
				{
					// Visible when ClientId is 0 or when any of its aircraft ids resolves to an
					// aircraft with a non-zero AircraftId in this map's collection.
					bool visible = geofence.ClientId == 0;
					foreach (cGeofenceAircraft fenceAircraft in geofence.Aircrafts)
					{
						cAircraft aircraft = this._aircrafts[fenceAircraft.AircraftId.ToString(), eAircraftLookup.AircraftID];
						visible |= aircraft.AircraftId != 0;
					}
					if (!visible || !((double)geofence.Top < (double)this._top) || !((double)(geofence.Top - geofence.Height) > (double)(this._top - this._height)) || !((double)geofence.Left > (double)this._left) || !((double)(geofence.Left + geofence.Width) < (double)(this._left + this._width)) || geofence.Coordinates.Count <= 0)
					{
						continue;
					}
					Color color = geofence.FillColour;
					// Fill is the fence colour at alpha 45; the outline uses the full colour.
					Color color2 = Color.FromArgb(45, (int)color.R, (int)color.G, (int)color.B);
					int fontSize = 8;
					if ((double)this._longScale == 60.0 || (double)this._longScale == 90.0)
					{
						fontSize = 7;
					}
					if ((double)this._longScale == 180.0)
					{
						fontSize = 6;
					}
					// Polygons are drawn from every coordinate, converted to pixels, and labelled
					// at the first coordinate.
					if (geofence.Shape == "Polygon")
					{
						using (SolidBrush brush = new SolidBrush(color2))
						{
							cGeofencePoints points = new cGeofencePoints("");
							foreach (cGeofencePoint coordinate in geofence.Coordinates)
							{
								points.Add(new cGeofencePoint(coordinate.Id, this.MapLongLatToImageXY(coordinate.Latitude, isLong: false), this.MapLongLatToImageXY(coordinate.Longitude, isLong: true)));
							}
							g.FillPolygon(brush, points.Points);
							g.DrawPolygon(new Pen(color, 2f), points.Points);
						}
						float labelX = this.MapLongLatToImageXY(((cGeofencePoint)geofence.Coordinates[0]).Longitude, isLong: true);
						float labelY = this.MapLongLatToImageXY(((cGeofencePoint)geofence.Coordinates[0]).Latitude, isLong: false);
						// Labels appear only on tiles under 10° of latitude.
						if ((double)this._latScale < 10.0)
						{
							using Font font = new Font("Arial", fontSize, FontStyle.Italic);
							using SolidBrush brush2 = new SolidBrush(Color.Black);
							g.DrawString(geofence.Description, font, brush2, labelX, labelY);
						}
						continue;
					}
					// Other shapes are ellipses: the first coordinate is the centre and the second
					// holds the extent in degrees, a third of the map per tile. With a 2469-pixel
					// map (823 per tile) and _latScale 5, an extent of 1° latitude is 164.6 px
					// tall.
					float centreX = this.MapLongLatToImageXY(((cGeofencePoint)geofence.Coordinates[0]).Longitude, isLong: true);
					float centreY = this.MapLongLatToImageXY(((cGeofencePoint)geofence.Coordinates[0]).Latitude, isLong: false);
					float ellipseHeight = (float)(this._baseMap.Height / 3) * (((cGeofencePoint)geofence.Coordinates[1]).Latitude / this._latScale);
					float ellipseWidth = (float)(this._baseMap.Width / 3) * (((cGeofencePoint)geofence.Coordinates[1]).Longitude / this._longScale);
					float ellipseLeft = centreX - ellipseWidth / 2f;
					float ellipseTop = centreY - ellipseHeight / 2f;
					System.Drawing.PointF location = new System.Drawing.PointF(ellipseLeft, ellipseTop);
					// The ellipse is rotated by Angle degrees about its top-left corner, then the
					// same matrix is rotated back so later drawing is not turned.
					Matrix matrix = new Matrix();
					matrix.RotateAt(global::DordaVia.cGeneralFunctions.ConvertCultureSingle(geofence.Angle), location);
					g.Transform = matrix;
					using (SolidBrush brush3 = new SolidBrush(color2))
					{
						g.FillEllipse(brush3, ellipseLeft, ellipseTop, ellipseWidth, ellipseHeight);
					}
					g.DrawEllipse(new Pen(color), ellipseLeft, ellipseTop, ellipseWidth, ellipseHeight);
					matrix.RotateAt(0f - global::DordaVia.cGeneralFunctions.ConvertCultureSingle(geofence.Angle), location);
					g.Transform = matrix;
					if ((double)this._latScale < 10.0)
					{
						using Font font2 = new Font("Arial", fontSize, FontStyle.Italic);
						using SolidBrush brush4 = new SolidBrush(Color.Black);
						g.DrawString(geofence.Description, font2, brush4, ellipseLeft - ellipseWidth / 2f, ellipseTop);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Draws the cloud image and METAR station diagrams onto the misc layer; any error ends the
		/// method quietly.
		/// </summary>
		private void DrawWeather(Graphics g)
		{
			try
			{
				if (this._showClouds)
				{
					// Each call asks the service for the current cloud timestamp. The cache file
					// name joins the north, south, east and west edges: top 50, height 15, left
					// 170, width 30 give "clouds5035200170.png". The file is refetched when absent
					// or created before that timestamp; after saving, its creation time is set to
					// the timestamp so the next call finds it current.
					this._cloudDate = ApexServices.WS.fetchCloudDate();
					bool refresh = false;
					string cloudFile = cGeneralFunctions.DynamicStoragePath + "\\Data\\clouds" + this._top + (this._top - this._height) + (this._left + this._width) + this._left + ".png";
					if (File.Exists(cloudFile))
					{
						if (File.GetCreationTimeUtc(cloudFile) < this._cloudDate)
						{
							refresh = true;
						}
					}
					else
					{
						refresh = true;
					}
					if (refresh)
					{
						MemoryStream memoryStream = new MemoryStream(ApexServices.WS.fetchClouds(this._top, this._top - this._height, this._left + this._width, this._left));
						Bitmap bitmap = new Bitmap(memoryStream);
						bitmap.Save(cloudFile, ImageFormat.Png);
						bitmap.Dispose();
						File.SetCreationTimeUtc(cloudFile, this._cloudDate);
					}
					using (Bitmap image = new Bitmap(cloudFile))
					{
						// The cloud image is stretched over the whole map.
						g.DrawImage(image, 0, 0, this._baseMap.Width, this._baseMap.Height);
					}
				}
				if (this._showMETARs && this.METARs != null && this.METARs.Count > 0)
				{
					// Only stations with HTML are drawn; each diagram is centred on its station
					// and shrunk by 2 on 60° or 90° tiles and by 3 on 180° tiles.
					foreach (cWeatherMETAR metar in this.METARs)
					{
						if (!(metar.HTML != ""))
						{
							continue;
						}
						Image diagram = metar.StationDiagram((int)this._longScale, (double)this._longScale > 10.0);
						int diagramWidth = 163;
						int diagramHeight = 163;
						try
						{
							diagramWidth = diagram.Width;
							diagramHeight = diagram.Height;
						}
						catch
						{
						}
						int divisor = 1;
						if ((double)this._longScale == 60.0 || (double)this._longScale == 90.0)
						{
							divisor = 2;
						}
						if ((double)this._longScale == 180.0)
						{
							divisor = 3;
						}
						Rectangle destRect = new Rectangle(Convert.ToInt32(this.MapLongLatToImageXY(metar.Longitude, isLong: true) - diagramWidth / (2 * divisor)), Convert.ToInt32(this.MapLongLatToImageXY(metar.Latitude, isLong: false) - diagramHeight / (2 * divisor)), Convert.ToInt32(diagramWidth / divisor), Convert.ToInt32(diagramHeight / divisor));
						g.DrawImage(diagram, destRect, 0, 0, diagramWidth, diagramHeight, GraphicsUnit.Pixel);
						diagram.Dispose();
						diagram = null;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Draws a two-stroke arrowhead, 10 px per stroke, at (x, y) for a compass track. The track
		/// becomes a screen angle pointing backwards, and the strokes run 30° either side of it.
		/// For track 90 (east) the strokes end at (x − 8.66, y + 5) and (x − 8.66, y − 5), a point
		/// facing east.
		/// </summary>
		private void DrawFlightPoint(Graphics g, float track, float x, float y)
		{
			double angle = track;
			double leftAngle = track;
			double rightAngle = track;
			angle = ((!((double)track > 0.0) || !((double)track <= 90.0)) ? (450f - track) : (90f - track));
			angle -= 180.0;
			if (angle < 0.0)
			{
				angle += 360.0;
			}
			leftAngle = angle + 30.0;
			rightAngle = angle - 30.0;
			// Side angles are folded into 0 to 90 so cosine and sine give positive offsets; the
			// quadrant of the main angle then sets the signs.
			leftAngle = ((leftAngle >= 90.0 && leftAngle < 180.0) ? (180.0 - leftAngle) : ((leftAngle >= 180.0 && leftAngle < 270.0) ? (leftAngle - 180.0) : ((!(leftAngle >= 270.0) || !(leftAngle <= 360.0)) ? leftAngle : (360.0 - leftAngle))));
			rightAngle = ((rightAngle >= 90.0 && rightAngle < 180.0) ? (180.0 - rightAngle) : ((rightAngle >= 180.0 && rightAngle < 270.0) ? (rightAngle - 180.0) : ((!(rightAngle >= 270.0) || !(rightAngle < 360.0)) ? rightAngle : (360.0 - rightAngle))));
			float length = 10f;
			float leftDx = length * global::DordaVia.cGeneralFunctions.ConvertCultureSingle(Math.Cos(leftAngle * 3.141592653589793 / 180.0));
			float leftDy = length * global::DordaVia.cGeneralFunctions.ConvertCultureSingle(Math.Sin(leftAngle * 3.141592653589793 / 180.0));
			float rightDx = length * global::DordaVia.cGeneralFunctions.ConvertCultureSingle(Math.Cos(rightAngle * 3.141592653589793 / 180.0));
			float rightDy = length * global::DordaVia.cGeneralFunctions.ConvertCultureSingle(Math.Sin(rightAngle * 3.141592653589793 / 180.0));
			float leftX = 0f;
			float leftY = 0f;
			float rightX = 0f;
			float rightY = 0f;
			if (angle >= 0.0 && angle < 90.0)
			{
				leftX = x - leftDx;
				leftY = y + leftDy;
				rightX = x - rightDx;
				rightY = y - rightDy;
			}
			if (angle >= 0.0 && angle < 180.0)
			{
				leftX = x + leftDx;
				leftY = y + leftDy;
				rightX = x + rightDx;
				rightY = y - rightDy;
			}
			if (angle >= 180.0 && angle < 270.0)
			{
				leftX = x - leftDx;
				leftY = y + leftDy;
				rightX = x - rightDx;
				rightY = y - rightDy;
			}
			if (angle >= 270.0 && angle <= 360.0)
			{
				leftX = x - leftDx;
				leftY = y + leftDy;
				rightX = x - rightDx;
				rightY = y - rightDy;
			}
			g.DrawLine(new Pen(Color.FromName(cGeneralFunctions.Preferences.RouteColour), 2f), x, y, leftX, leftY);
			g.DrawLine(new Pen(Color.FromName(cGeneralFunctions.Preferences.RouteColour), 2f), x, y, rightX, rightY);
		}

		/// <summary>
		/// Draws known locations inside the grid: airstrips (type L) when the first vehicle is an
		/// aircraft, marine sites (type S) when it is a vessel. On tiles under 10° of latitude each
		/// gets its icon and name; otherwise a 4-pixel ring.
		/// </summary>
		private void DrawLocations(Graphics g)
		{
			// The mode is decided by the first vehicle alone; with no vehicles, airstrips are
			// drawn.
			bool vessels = this._aircrafts != null && this._aircrafts.Count > 0 && ((cAircraft)this._aircrafts[0]).VesselName != "";
			foreach (cKnownLocation location in this.AreaLocations(this._top, this._left, this._top - this._height, this._left + this._width))
			{
				if (!vessels && location.LocationType == "L")
				{
					System.Drawing.Image airstrip = Properties.Resources.airstrip;
					try
					{
						int divisor = 1;
						// Font 7 by default, 9 on 60° or 90° tiles and 8 on 180° tiles; icons
						// shrink by the divisor as for vehicles.
						int fontSize = 7;
						if ((double)this._longScale == 60.0 || (double)this._longScale == 90.0)
						{
							fontSize = 9;
							divisor = 2;
						}
						if ((double)this._longScale == 180.0)
						{
							fontSize = 8;
							divisor = 3;
						}
						float x = this.MapLongLatToImageXY(location.Longitude, isLong: true);
						float y = this.MapLongLatToImageXY(location.Latitude, isLong: false);
						if ((double)this._latScale < 10.0)
						{
							Rectangle destRect = new Rectangle(Convert.ToInt32(this.MapLongLatToImageXY(location.Longitude, isLong: true) - airstrip.Width / (2 * divisor)), Convert.ToInt32(this.MapLongLatToImageXY(location.Latitude, isLong: false) - airstrip.Height / (2 * divisor)), Convert.ToInt32(airstrip.Width / divisor), Convert.ToInt32(airstrip.Height / divisor));
							g.DrawImage(airstrip, destRect, 0, 0, airstrip.Width, airstrip.Height, GraphicsUnit.Pixel);
							using Font font = new Font("Arial", fontSize, FontStyle.Bold);
							using SolidBrush brush = new SolidBrush(Color.OrangeRed);
							g.DrawString(location.Description, font, brush, (float)(this.MapLongLatToImageXY(location.Longitude, isLong: true) + airstrip.Width / (2 * divisor)), (float)(this.MapLongLatToImageXY(location.Latitude, isLong: false) - airstrip.Height / (2 * divisor)));
						}
						else
						{
							g.DrawEllipse(new Pen(Color.OrangeRed, 2f), x - 2f, y - 2f, 4f, 4f);
						}
					}
					finally
					{
						airstrip?.Dispose();
					}
				}
				else
				{
					if (!vessels || !(location.LocationType == "S"))
					{
						continue;
					}
					System.Drawing.Image marine = Properties.Resources.marine;
					try
					{
						int divisor = 1;
						int fontSize = 7;
						if ((double)this._longScale == 60.0 || (double)this._longScale == 90.0)
						{
							fontSize = 9;
							divisor = 2;
						}
						if ((double)this._longScale == 180.0)
						{
							fontSize = 8;
							divisor = 3;
						}
						float x = this.MapLongLatToImageXY(location.Longitude, isLong: true);
						float y = this.MapLongLatToImageXY(location.Latitude, isLong: false);
						if ((double)this._latScale < 10.0)
						{
							Rectangle destRect2 = new Rectangle(Convert.ToInt32(this.MapLongLatToImageXY(location.Longitude, isLong: true) - marine.Width / (2 * divisor)), Convert.ToInt32(this.MapLongLatToImageXY(location.Latitude, isLong: false) - marine.Height / (2 * divisor)), Convert.ToInt32(marine.Width / divisor), Convert.ToInt32(marine.Height / divisor));
							g.DrawImage(marine, destRect2, 0, 0, marine.Width, marine.Height, GraphicsUnit.Pixel);
							using Font font2 = new Font("Arial", fontSize, FontStyle.Bold);
							using SolidBrush brush2 = new SolidBrush(Color.Navy);
							g.DrawString(location.Description, font2, brush2, (float)(this.MapLongLatToImageXY(location.Longitude, isLong: true) + marine.Width / (2 * divisor)), (float)(this.MapLongLatToImageXY(location.Latitude, isLong: false) - marine.Height / (2 * divisor)));
						}
						else
						{
							g.DrawEllipse(new Pen(Color.Navy, 2f), x - 2f, y - 2f, 4f, 4f);
						}
					}
					finally
					{
						marine?.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Moves a label anchor 12 px down for each recorded anchor within 5 px on both axes,
		/// checking in list order against the already moved point, and records the result. With
		/// earlier anchors at (100, 50) and (100, 62), a new one at (100, 50) ends at (100, 74).
		/// Before any route layer exists the list is null and the point comes back unchanged.
		/// </summary>
		private Point GetTextPoint(int pX, int pY)
		{
			Point result = new Point(pX, pY);
			if (this.textScatter != null && this.textScatter.Count > 0)
			{
				for (int i = 0; i < this.textScatter.Count; i++)
				{
					if (this.textScatter[i] == null)
					{
						this.textScatter.Add(result);
						break;
					}
					Point point = (Point)this.textScatter[i];
					if (Math.Abs(point.X - result.X) < 5 && Math.Abs(point.Y - result.Y) < 5)
					{
						result.Y = result.Y + 12;
					}
				}
			}
			this.textScatter?.Add(result);
			return result;
		}

		/// <summary>
		/// Filters the shared location list to points strictly inside the given box; the box is not
		/// wrapped across the date line.
		/// </summary>
		private cKnownLocations AreaLocations(float pTop, float pLeft, float pBottom, float pRight)
		{
			cKnownLocations result = new cKnownLocations("");
			foreach (cKnownLocation location in cGeneralFunctions.Locations)
			{
				if ((double)location.Latitude < (double)pTop && (double)location.Latitude > (double)pBottom && (double)location.Longitude > (double)pLeft && (double)location.Longitude < (double)pRight)
				{
					result.Add(location);
				}
			}
			return result;
		}

		/// <summary>
		/// Even-odd ray test: a horizontal ray from the point to 50 px past the polygon's bounding
		/// box is tested against each edge, and an odd count of crossings means inside. Points
		/// outside the bounding box return false at once. The last array element takes part in
		/// neither the box nor the edges; the closing edge runs from the second-last element back
		/// to the first.
		/// </summary>
		private bool PointInPolygon(System.Drawing.PointF[] pPolygon, System.Drawing.PointF ptTest)
		{
			System.Drawing.Rectangle pRect = default(System.Drawing.Rectangle);
			if (!this.PointInPolyRect(pPolygon, ptTest, ref pRect))
			{
				return false;
			}
			System.Drawing.PointF rayEnd = ptTest;
			rayEnd.X = pRect.Right + 50;
			int crossings = 0;
			int index = 0;
			while (index < pPolygon.GetUpperBound(0) - 1)
			{
				if (this.Intersect(ptTest, rayEnd, pPolygon[index], pPolygon[index + 1]))
				{
					crossings++;
				}
				index++;
			}
			if (this.Intersect(ptTest, rayEnd, pPolygon[index], pPolygon[0]))
			{
				crossings++;
			}
			return (crossings & 1) == 1;
		}

		/// <summary>
		/// Bounding box of every element except the last, rounded to whole pixels and returned
		/// through pRect; true when the rounded point lies in it. Rectangle.Contains excludes the
		/// right and bottom edges.
		/// </summary>
		private bool PointInPolyRect(System.Drawing.PointF[] pPolygon, System.Drawing.PointF ptTest, ref System.Drawing.Rectangle pRect)
		{
			float minX = float.MaxValue;
			float maxX = float.MinValue;
			float minY = float.MaxValue;
			float maxY = float.MinValue;
			for (int i = 0; i < pPolygon.GetUpperBound(0); i++)
			{
				if ((double)pPolygon[i].X < (double)minX)
				{
					minX = pPolygon[i].X;
				}
				if ((double)pPolygon[i].X > (double)maxX)
				{
					maxX = pPolygon[i].X;
				}
				if ((double)pPolygon[i].Y < (double)minY)
				{
					minY = pPolygon[i].Y;
				}
				if ((double)pPolygon[i].Y > (double)maxY)
				{
					maxY = pPolygon[i].Y;
				}
			}
			pRect = new System.Drawing.Rectangle(Convert.ToInt32(minX), Convert.ToInt32(minY), Convert.ToInt32(maxX - minX), Convert.ToInt32(maxY - minY));
			return pRect.Contains(new System.Drawing.Point(Convert.ToInt32(ptTest.X), Convert.ToInt32(ptTest.Y)));
		}

		/// <summary>
		/// Segments p1–p2 and p3–p4 intersect when each one's ends fall on opposite sides of the
		/// other's line, judged by CCW signs; a product of 0 or below counts as opposite.
		/// </summary>
		private bool Intersect(System.Drawing.PointF p1, System.Drawing.PointF p2, System.Drawing.PointF p3, System.Drawing.PointF p4)
		{
			if (this.CCW(p1, p2, p3) * this.CCW(p1, p2, p4) <= 0)
			{
				return this.CCW(p3, p4, p1) * this.CCW(p3, p4, p2) <= 0;
			}
			return false;
		}

		/// <summary>
		/// Sign of the cross product of p0→p1 and p0→p2: 1 when positive, −1 otherwise, so
		/// collinear points count as the negative side.
		/// </summary>
		private int CCW(System.Drawing.PointF p0, System.Drawing.PointF p1, System.Drawing.PointF p2)
		{
			float dx1 = p1.X - p0.X;
			float dx2 = p2.X - p0.X;
			float dy1 = p1.Y - p0.Y;
			float dy2 = p2.Y - p0.Y;
			if (!(dx1 * dy2 > dy1 * dx2))
			{
				return -1;
			}
			return 1;
		}
	}
}
