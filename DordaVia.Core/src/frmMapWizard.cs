/*
 * Drives a map wizard that shows one panel at a time: Welcome, Summary, Status, Archives,
 * Importing, Exporting or Done. Next, Previous and a hidden shortcut combo move between them by
 * switching each panel's Visible flag. CheckMapDB fills the summary grid and the _missing and
 * _total counters, either from a SQL stored procedure or by counting local jpg files, and those
 * counters pick the default action on the Status panel. The chosen action runs DownloadMissing,
 * ExportMaps or ImportMaps on the UI thread, and Application.DoEvents lets the Cancel buttons set
 * _cancel between items. _mapArchives holds the selectable area names; it is passed to the area
 * form, and GetMapSizes and ImportMaps act only on keys whose value is true.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DordaVia.Properties;

namespace DordaVia
{
	public partial class frmMapWizard : Form
	{
		/// <summary>
		/// Sum of the per-scale missing counts from the last CheckMapDB. It stays 0 in direct data
		/// mode because that branch cannot tell what is missing.
		/// </summary>
		private int _missing;
		/// <summary>
		/// Total maps counted by the last CheckMapDB. A value under 25 makes Next and Previous
		/// steer to the rebuild option.
		/// </summary>
		private int _total;
		/// <summary>
		/// Set by either Cancel button and polled once per item in the download, import and export
		/// loops. Next and Previous clear it so an old cancel does not stop the next run.
		/// </summary>
		private bool _cancel;
		/// <summary>
		/// Maps area name to a bool selection flag. Built in PopulateMapArchive, handed by
		/// reference to the area form, and read by GetMapSizes and ImportMaps.
		/// </summary>
		private Hashtable _mapArchives;
		/// <summary>
		/// Cursor to restore when the mouse leaves a Cancel button; saved on mouse enter.
		/// </summary>
		private Cursor _currentCursor = Cursors.Default;

		[DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
		private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

		public frmMapWizard()
		{
			this.InitializeComponent();
			// Switched to Dpi after InitializeComponent so that CurrentAutoScaleDimensions reports
			// the screen DPI tested below.
			this.AutoScaleMode = AutoScaleMode.Dpi;
			System.Drawing.Image img = this.BackgroundImage;
			Size oldSize;
			// At 120 DPI (1.25 times the 96 DPI baseline) the background bitmap is enlarged by
			// 1.25, e.g. 400 x 300 becomes 500 x 375; at any other DPI the designer image is kept
			// as is.
			if (this.CurrentAutoScaleDimensions.Width == 120f)
			{
				oldSize = new Size(Convert.ToInt32(Convert.ToSingle(img.Width) * 1.25f), Convert.ToInt32(Convert.ToSingle(img.Height) * 1.25f));
				img = new Bitmap(img, oldSize);
			}
			this.BackgroundImage = img;
			// The debug label mirrors the stored debug flag; double-clicking the form toggles
			// both.
			this.lblDebug.Visible = Config.DebugMode;
			// The archive table must exist before the area button or GetMapSizes reads it.
			this.PopulateMapArchive();
			this.pnlWelcome.Visible = true;
		}

		/// <summary>
		/// Write-only; lets the caller show the Exit Application button, which the designer hides.
		/// </summary>
		public bool AllowExit
		{
			set
			{
				this.btnExit.Visible = value;
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void frmMapWizard_DoubleClick(object sender, EventArgs e)
		{
			this.lblDebug.Visible = !this.lblDebug.Visible;
			// Writes the new state back to Config so that other code reading Config.DebugMode sees
			// the toggle.
			Config.DebugMode = this.lblDebug.Visible;
		}

		/// <summary>
		/// Scans drives in enumeration order and takes the root of the first CD/DVD or removable
		/// drive that has a Maps folder. Returns "" and sets the feedback text when none is found,
		/// and clears the feedback on success.
		/// </summary>
		private string FindMaps()
		{
			string _vMapPath = "";
			DriveInfo[] DriveInfos = DriveInfo.GetDrives();
			DriveInfo[] array = DriveInfos;
			for (int i = 0; i < array.Length; i++)
			{
				DriveInfo di = array[i];
				if (di.DriveType == DriveType.CDRom || di.DriveType == DriveType.Removable)
				{
					if (Directory.Exists(di.RootDirectory.ToString() + "\\Maps"))
					{
						_vMapPath = di.RootDirectory.ToString();
						break;
					}
				}
			}
			// CheckPath also rejects the empty string left when no drive matched, which is how the
			// not-found branch is reached.
			if (!this.CheckPath(_vMapPath))
			{
				this.lblFeedback.Text = "Unable to find maps on any DVD/CD/USB on this PC.";
				_vMapPath = "";
			}
			else
			{
				this.lblFeedback.Text = "";
			}
			return _vMapPath;
		}

		private bool CheckPath(string vPath)
		{
			// A path counts only if it is non-empty and the path plus a Maps subfolder exists.
			return !(vPath == "") && Directory.Exists(vPath + "\\Maps");
		}

		/// <summary>
		/// Recomputes _total and _missing from zero and binds a Scale/Maps/Missing table to
		/// grdMaps. SQL mode asks the database; direct data mode counts jpg files in the local maps
		/// folder.
		/// </summary>
		private void CheckMapDB()
		{
			this.Cursor = Cursors.WaitCursor;
			this._total = 0;
			this._missing = 0;
			if (!Config.DirectDataMode)
			{
				SqlDataAccess vData;
				// Trusted mode uses Windows authentication, otherwise the stored user and
				// password. The same choice is repeated in DownloadMissing, CheckExport and
				// ExportMaps, so a change must be made in all four.
				if (Config.SqlTrusted)
				{
					vData = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=IndigoTrack_Local;Integrated Security=SSPI;", Config.SqlServer));
				}
				else
				{
					vData = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=IndigoTrack_Local;User ID={1};password={2};", Config.SqlServer, Config.SqlUser, Config.SqlPassword));
				}
				// Rows are read by their Scale, Maps and Images columns. An empty result leaves
				// the grid's earlier data source and zero counters in place.
				DataSet MyData = vData.ExecuteSpDataSet("pCheckMap", new SqlParameter[0]);
				if (MyData.Tables[0].Rows.Count > 0)
				{
					DataTable MyTable = new DataTable("Scales");
					MyTable.Columns.Add("Scale", Type.GetType("System.String"));
					MyTable.Columns.Add("Maps", Type.GetType("System.String"));
					MyTable.Columns.Add("Missing", Type.GetType("System.String"));
					foreach (DataRow row in MyData.Tables[0].Rows)
					{
						DataRow MyRow = MyTable.NewRow();
						MyRow["Scale"] = row["Scale"].ToString() + " degrees";
						MyRow["Maps"] = row["Maps"].ToString();
						// Missing per scale is Maps minus Images, e.g. 120 maps with 100 images
						// gives 20, which is added to _missing.
						int intMissing = Convert.ToInt32(row["Maps"]) - Convert.ToInt32(row["Images"]);
						MyRow["Missing"] = intMissing.ToString();
						MyTable.Rows.Add(MyRow);
						this._missing += intMissing;
						this._total += Convert.ToInt32(row["Maps"]);
					}
					MyData = new DataSet();
					MyData.Tables.Add(MyTable);
					this.grdMaps.DataSource = MyData.Tables[0].DefaultView;
				}
			}
			else
			{
				int s180 = 0;
				int s90 = 0;
				int s60 = 0;
				int s30 = 0;
				int s20 = 0;
				int s10 = 0;
				int s5 = 0;
				int s2 = 0;
				int s1 = 0;
				// Only when the storage maps folder is first created are the files from the
				// application's own maps folder copied into it.
				if (!Directory.Exists(cGeneralFunctions.DynamicStoragePath + "\\maps"))
				{
					Directory.CreateDirectory(cGeneralFunctions.DynamicStoragePath + "\\maps");
					if (Directory.Exists(Application.StartupPath + "\\maps"))
					{
						string[] files = Directory.GetFiles(Application.StartupPath + "\\maps");
						string[] array = files;
						for (int j = 0; j < array.Length; j++)
						{
							string s = array[j];
							string fileName = Path.GetFileName(s);
							string destFile = Path.Combine(cGeneralFunctions.DynamicStoragePath + "\\maps", fileName);
							File.Copy(s, destFile, true);
						}
					}
				}
				DirectoryInfo maps = new DirectoryInfo(cGeneralFunctions.DynamicStoragePath + "\\maps");
				FileInfo[] array2 = maps.GetFiles("*.jpg");
				// Each file is counted by a substring of its name, e.g. a name containing "D90"
				// adds to the 90 degree row. The 1 degree row needs "D1.jpg", so names with D10 or
				// D180 do not count there.
				for (int i = 0; i < array2.Length; i++)
				{
					FileInfo map = array2[i];
					if (map.Name.IndexOf("D180") > -1)
					{
						s180++;
					}
					if (map.Name.IndexOf("D90") > -1)
					{
						s90++;
					}
					if (map.Name.IndexOf("D60") > -1)
					{
						s60++;
					}
					if (map.Name.IndexOf("D30") > -1)
					{
						s30++;
					}
					if (map.Name.IndexOf("D20") > -1)
					{
						s20++;
					}
					if (map.Name.IndexOf("D10") > -1)
					{
						s10++;
					}
					if (map.Name.IndexOf("D5") > -1)
					{
						s5++;
					}
					if (map.Name.IndexOf("D2.5") > -1)
					{
						s2++;
					}
					if (map.Name.IndexOf("D1.jpg") > -1)
					{
						s1++;
					}
				}
				DataTable MyTables = new DataTable("Scales");
				MyTables.Columns.Add("Scale", Type.GetType("System.String"));
				MyTables.Columns.Add("Maps", Type.GetType("System.String"));
				MyTables.Columns.Add("Missing", Type.GetType("System.String"));
				DataRow MyRow2 = MyTables.NewRow();
				MyRow2["Scale"] = "180 degrees";
				MyRow2["Maps"] = s180.ToString();
				// This branch has nothing to compare against, so Missing shows "?" and _missing
				// stays 0. That is why Next tests direct mode beside _missing.
				MyRow2["Missing"] = "?";
				MyTables.Rows.Add(MyRow2);
				this._total += s180;
				MyRow2 = MyTables.NewRow();
				MyRow2["Scale"] = "90 degrees";
				MyRow2["Maps"] = s90.ToString();
				MyRow2["Missing"] = "?";
				MyTables.Rows.Add(MyRow2);
				this._total += s90;
				MyRow2 = MyTables.NewRow();
				MyRow2["Scale"] = "60 degrees";
				MyRow2["Maps"] = s60.ToString();
				MyRow2["Missing"] = "?";
				MyTables.Rows.Add(MyRow2);
				this._total += s60;
				MyRow2 = MyTables.NewRow();
				MyRow2["Scale"] = "30 degrees";
				MyRow2["Maps"] = s30.ToString();
				MyRow2["Missing"] = "?";
				MyTables.Rows.Add(MyRow2);
				this._total += s30;
				MyRow2 = MyTables.NewRow();
				MyRow2["Scale"] = "20 degrees";
				MyRow2["Maps"] = s20.ToString();
				MyRow2["Missing"] = "?";
				MyTables.Rows.Add(MyRow2);
				this._total += s20;
				MyRow2 = MyTables.NewRow();
				MyRow2["Scale"] = "10 degrees";
				MyRow2["Maps"] = s10.ToString();
				MyRow2["Missing"] = "?";
				MyTables.Rows.Add(MyRow2);
				this._total += s10;
				MyRow2 = MyTables.NewRow();
				MyRow2["Scale"] = "5 degrees";
				MyRow2["Maps"] = s5.ToString();
				MyRow2["Missing"] = "?";
				MyTables.Rows.Add(MyRow2);
				this._total += s5;
				MyRow2 = MyTables.NewRow();
				MyRow2["Scale"] = "2.5 degrees";
				MyRow2["Maps"] = s2.ToString();
				MyRow2["Missing"] = "?";
				MyTables.Rows.Add(MyRow2);
				this._total += s2;
				MyRow2 = MyTables.NewRow();
				MyRow2["Scale"] = "1 degree";
				MyRow2["Maps"] = s1.ToString();
				MyRow2["Missing"] = "?";
				MyTables.Rows.Add(MyRow2);
				this._total += s1;
				DataSet MyData2 = new DataSet();
				MyData2.Tables.Add(MyTables);
				this.grdMaps.DataSource = MyData2.Tables[0].DefaultView;
			}
			// The grid starts hidden in the designer and is shown only after it has been filled.
			this.grdMaps.Visible = true;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Button 0 is the refresh glyph, which reruns drive detection; the other button opens the
		/// folder browser. A cancelled or invalid choice clears the path, so ImportMaps sees "".
		/// </summary>
		private void txtMapPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Index == 0)
			{
				this.txtMapPath.Text = this.FindMaps();
				return;
			}
			if (this.dlgMapPath.ShowDialog(this) == DialogResult.OK)
			{
				if (!this.CheckPath(this.dlgMapPath.SelectedPath))
				{
					this.lblFeedback.Text = "Unable to find maps at this location.";
					this.txtMapPath.Text = "";
					return;
				}
				this.txtMapPath.Text = this.dlgMapPath.SelectedPath;
				this.lblFeedback.Text = "";
				return;
			}
			else
			{
				this.txtMapPath.Text = "";
			}
		}

		/// <summary>
		/// The panel blocks all run within one click, ordered Archives/Status, then Summary, then
		/// Welcome. A panel made visible by one block is therefore not advanced again by a later
		/// block in the same click.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			this._cancel = false;
			// On a fresh install with maps found on a drive, the wizard skips ahead and imports
			// from that drive at once.
			if (Config.FreshInstall && this.FindMaps() != "")
			{
				this.pnlImporting.Visible = true;
				this.pnlWelcome.Visible = false;
				// FindMaps runs again here to fill the path that ImportMaps reads.
				this.txtMapPath.Text = this.FindMaps();
				this.ImportMaps();
			}
			else
			{
				if (this.pnlArchives.Visible)
				{
					this.ImportMaps();
				}
				if (this.pnlStatus.Visible)
				{
					// Indexes follow the rgAction items: 0 No Action, 1 Download missing, 2
					// Download areas, 3 Export, 4 Rebuild.
					switch (this.rgAction.SelectedIndex)
					{
					case 0:
						this.pnlStatus.Visible = false;
						this.pnlDone.Visible = true;
						break;
					case 1:
						this.DownloadMissing();
						break;
					case 2:
						// Area download is started from Select Areas instead, so Next only prompts
						// and returns, leaving the buttons unchanged.
						MessageBox.Show(this, "Please choose the area you'd like to download.", "Area Download", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					case 3:
						// Export runs only in direct data mode, and only when CheckExport finds a
						// Map table with rows.
						if (!Config.DirectDataMode)
						{
							MessageBox.Show(this, "You can only export maps if you are running in Internet data mode - please check your Configuration.", "Local Database Mode", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							return;
						}
						if (!this.CheckExport())
						{
							MessageBox.Show(this, "Unable to locate a SQL IndigoTrack Database containing map data.", "No SQL Database", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
						this.ExportMaps();
						return;
					case 4:
						this.ImportMaps();
						break;
					}
				}
			}
			if (this.pnlSummary.Visible)
			{
				// Status is shown when maps are missing or in direct mode. The default is Rebuild
				// when more than 20 are missing or fewer than 25 exist; otherwise it is No Action
				// in direct mode or Download missing in SQL mode. E.g. 5 missing of 100 in SQL
				// mode selects 1, and 30 missing selects 4.
				if (this._missing > 0 || Config.DirectDataMode)
				{
					this.pnlStatus.Visible = true;
					// The checkbox is the inverse of SyncMapDB. Setting it fires CheckedChanged,
					// which writes the same value back.
					this.chkDownloadMaps.Checked = !Config.SyncMapDB;
					this.rgAction.SelectedIndex = ((this._missing > 20 || this._total < 25) ? 4 : (Config.DirectDataMode ? 0 : 1));
				}
				else
				{
					this.pnlDone.Visible = true;
				}
				this.pnlSummary.Visible = false;
			}
			if (this.pnlWelcome.Visible)
			{
				this.CheckMapDB();
				this.pnlSummary.Visible = true;
				this.pnlWelcome.Visible = false;
			}
			// Buttons follow whichever panel ends up visible: Next is off and Finish on only at
			// Done, and Previous is off only at Welcome.
			this.btnNext.Enabled = !this.pnlDone.Visible;
			this.btnPrevious.Enabled = !this.pnlWelcome.Visible;
			this.btnFinish.Enabled = this.pnlDone.Visible;
		}

		/// <summary>
		/// The checks run Summary, Status, Archives, Done so each click steps back one panel. From
		/// Done the counts are recomputed and the wizard returns to Status or Summary using Next's
		/// thresholds, without its direct-mode case.
		/// </summary>
		private void btnPrevious_Click(object sender, EventArgs e)
		{
			this._cancel = false;
			if (this.pnlSummary.Visible)
			{
				this.pnlWelcome.Visible = true;
				this.pnlSummary.Visible = false;
			}
			if (this.pnlStatus.Visible)
			{
				this.pnlSummary.Visible = true;
				this.pnlStatus.Visible = false;
			}
			if (this.pnlArchives.Visible)
			{
				this.pnlStatus.Visible = true;
				this.pnlArchives.Visible = false;
				this.chkDownloadMaps.Checked = !Config.SyncMapDB;
			}
			if (this.pnlDone.Visible)
			{
				this.CheckMapDB();
				if (this._missing > 0 || this._total < 25)
				{
					this.pnlStatus.Visible = true;
					this.chkDownloadMaps.Checked = !Config.SyncMapDB;
					// E.g. 25 missing selects Rebuild, and 3 missing selects Download missing.
					this.rgAction.SelectedIndex = ((this._missing > 20) ? 4 : 1);
				}
				else
				{
					this.pnlSummary.Visible = true;
				}
				this.pnlDone.Visible = false;
			}
			this.btnNext.Enabled = !this.pnlDone.Visible;
			this.btnPrevious.Enabled = !this.pnlWelcome.Visible;
			this.btnFinish.Enabled = this.pnlDone.Visible;
		}

		/// <summary>
		/// The wizard hides while the area form is modal. On return, GetMapSizes lists the selected
		/// areas and moves to Archives if any are selected.
		/// </summary>
		private void btnChooseArea_Click(object sender, EventArgs e)
		{
			frmMapWizardWorld vMapWorld = new frmMapWizardWorld();
			// The same Hashtable object is passed, so any changes the area form makes to it are
			// seen by GetMapSizes.
			vMapWorld.MapArchives = this._mapArchives;
			vMapWorld.Opacity = 100.0;
			base.Hide();
			vMapWorld.ShowDialog(this);
			vMapWorld.Dispose();
			base.Show();
			this.GetMapSizes();
		}

		/// <summary>
		/// Clears the fresh-install flag and backs up the config before closing with OK.
		/// </summary>
		private void btnFinish_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
			Config.FreshInstall = false;
			Config.Backup();
			base.Close();
		}

		/// <summary>
		/// SQL mode fetches every Tile filename that has no matching Map row and passes each to
		/// cMapMaint.UpdateImage, one progress step per file. Direct mode only informs the user and
		/// jumps to Done.
		/// </summary>
		public void DownloadMissing()
		{
			if (!Config.DirectDataMode)
			{
				this.Cursor = Cursors.WaitCursor;
				SqlDataAccess vData;
				if (Config.SqlTrusted)
				{
					vData = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=IndigoTrack_Local;Integrated Security=SSPI;", Config.SqlServer));
				}
				else
				{
					vData = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=IndigoTrack_Local;User ID={1};password={2};", Config.SqlServer, Config.SqlUser, Config.SqlPassword));
				}
				DataSet MyData = vData.ExecuteDataSet("select Map_Filename from Tile t where not exists (select 1 from Map m where m.Map_Filename = t.Map_Filename)", new SqlParameter[0]);
				if (MyData.Tables[0].Rows.Count > 0)
				{
					this.pnlImporting.Visible = true;
					this.pnlExporting.Visible = false;
					this.pnlStatus.Visible = false;
					// Navigation and the close box are disabled so the form cannot be closed or
					// the loop re-entered during DoEvents; the Cancel button stays enabled.
					this.btnClose.Enabled = false;
					this.btnExit.Enabled = false;
					this.btnPrevious.Enabled = false;
					this.btnNext.Enabled = false;
					this.btnFinish.Enabled = false;
					this.ControlBox = false;
					this.pbImport.Position = 0;
					this.pbImport.Properties.Maximum = MyData.Tables[0].Rows.Count;
					cMapMaint mapper = new cMapMaint();
					foreach (DataRow row in MyData.Tables[0].Rows)
					{
						this.lblImporting.Text = "Importing " + row["Map_Filename"].ToString();
						// DoEvents repaints the label and lets a Cancel click set _cancel, which
						// is checked after the current file completes.
						Application.DoEvents();
						mapper.UpdateImage(row["Map_Filename"].ToString());
						this.pbImport.Position++;
						if (this._cancel)
						{
							break;
						}
					}
					this.btnClose.Enabled = true;
					this.btnPrevious.Enabled = true;
					this.btnNext.Enabled = true;
					this.btnExit.Enabled = false;
					this.btnFinish.Enabled = true;
					this.ControlBox = true;
					this.pnlImporting.Visible = false;
					this.Cursor = Cursors.Default;
					// After a cancel, Summary is shown with refreshed counts, so it reflects the
					// files fetched before stopping.
					if (this._cancel)
					{
						this.pnlSummary.Visible = true;
						this.CheckMapDB();
					}
					else
					{
						this.pnlDone.Visible = true;
					}
				}
				this.Cursor = Cursors.Default;
				// If the query returned no rows, none of the panel changes above ran, so the
				// Status panel stays shown.
				this.btnNext.Enabled = !this.pnlDone.Visible;
				this.btnPrevious.Enabled = !this.pnlWelcome.Visible;
				this.btnFinish.Enabled = this.pnlDone.Visible;
				return;
			}
			MessageBox.Show(this, "Missing maps will be downloaded when they are required during Internet Data Mode.", "Internet Mode", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			this.pnlDone.Visible = true;
			this.pnlStatus.Visible = false;
			this.pnlSummary.Visible = false;
			this.btnNext.Enabled = !this.pnlDone.Visible;
			this.btnPrevious.Enabled = !this.pnlWelcome.Visible;
			this.btnFinish.Enabled = this.pnlDone.Visible;
		}

		/// <summary>
		/// True only when a SQL server is configured and its Map table has at least one row. Any
		/// exception is written to the console and yields false.
		/// </summary>
		public bool CheckExport()
		{
			bool result;
			try
			{
				if (Config.SqlServer != "")
				{
					this.Cursor = Cursors.WaitCursor;
					SqlDataAccess vData;
					if (Config.SqlTrusted)
					{
						vData = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=IndigoTrack_Local;Integrated Security=SSPI;", Config.SqlServer));
					}
					else
					{
						vData = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=IndigoTrack_Local;User ID={1};password={2};", Config.SqlServer, Config.SqlUser, Config.SqlPassword));
					}
					DataSet MyData = vData.ExecuteDataSet("select count(*) from Map", new SqlParameter[0]);
					DataRow row = MyData.Tables[0].Rows[0];
					result = Convert.ToInt32(row[0]) > 0;
					return result;
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
			}
			this.Cursor = Cursors.Default;
			result = false;
			return result;
		}

		/// <summary>
		/// Writes each Map row's image into the local maps folder unless a file of that name
		/// already exists, so a rerun only fills gaps.
		/// </summary>
		public void ExportMaps()
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				this.pnlImporting.Visible = false;
				this.pnlExporting.Visible = true;
				this.pnlArchives.Visible = false;
				this.pnlStatus.Visible = false;
				this.btnClose.Enabled = false;
				this.btnPrevious.Enabled = false;
				this.btnNext.Enabled = false;
				this.btnFinish.Enabled = false;
				this.ControlBox = false;
				if (!Directory.Exists(cGeneralFunctions.DynamicStoragePath + "\\maps"))
				{
					Directory.CreateDirectory(cGeneralFunctions.DynamicStoragePath + "\\maps");
				}
				SqlDataAccess vData;
				if (Config.SqlTrusted)
				{
					vData = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=IndigoTrack_Local;Integrated Security=SSPI;", Config.SqlServer));
				}
				else
				{
					vData = new SqlDataAccess(string.Format("Data Source={0};Initial Catalog=IndigoTrack_Local;User ID={1};password={2};", Config.SqlServer, Config.SqlUser, Config.SqlPassword));
				}
				DataSet MyData = vData.ExecuteDataSet("select Map_Filename from Map", new SqlParameter[0]);
				this.pbExport.Position = 0;
				this.pbExport.Properties.Maximum = MyData.Tables[0].Rows.Count;
				string sFilename = "";
				foreach (DataRow row in MyData.Tables[0].Rows)
				{
					sFilename = row["Map_Filename"].ToString();
					this.lblExporting.Text = "Exporting " + sFilename;
					Application.DoEvents();
					if (!File.Exists(cGeneralFunctions.DynamicStoragePath + "\\maps\\" + sFilename))
					{
						cMapTile vMap = new cMapTile(sFilename, true, "");
						vMap.BaseImage.Save(cGeneralFunctions.DynamicStoragePath + "\\maps\\" + sFilename);
					}
					this.pbExport.Position++;
					// Forces a repaint every 20 items, e.g. at positions 20, 40 and 60.
					if (this.pbExport.Position % 20 == 0)
					{
						this.pbExport.Refresh();
					}
					if (this._cancel)
					{
						break;
					}
				}
				this.lblExporting.Text = "Completed export...";
				// The bar is set full even after a cancel. The 2 s sleep keeps that message on
				// screen but blocks the UI thread meanwhile.
				this.pbExport.Position = this.pbExport.Properties.Maximum;
				Thread.Sleep(2000);
				this.btnClose.Enabled = true;
				this.btnPrevious.Enabled = true;
				this.btnNext.Enabled = true;
				this.btnFinish.Enabled = true;
				this.ControlBox = true;
				this.pnlImporting.Visible = false;
				this.pnlExporting.Visible = false;
				if (this._cancel)
				{
					this.pnlSummary.Visible = true;
					this.CheckMapDB();
				}
				else
				{
					this.pnlDone.Visible = true;
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
				MessageBox.Show(this, "Unable to export maps.\r\nERROR:\r\n" + ex.Message, "Export Maps", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.btnClose.Enabled = true;
				this.btnPrevious.Enabled = true;
				this.btnNext.Enabled = true;
				this.ControlBox = true;
				this.pnlExporting.Visible = false;
				this.pnlStatus.Visible = true;
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Takes one of two paths. If the Archives panel is showing, it downloads each selected
		/// area's zip; otherwise it rebuilds from the folder in txtMapPath, going back to Status
		/// when that path is empty.
		/// </summary>
		public void ImportMaps()
		{
			this.pnlImporting.Visible = true;
			if (!Directory.Exists(cGeneralFunctions.DynamicStoragePath + "\\maps"))
			{
				Directory.CreateDirectory(cGeneralFunctions.DynamicStoragePath + "\\maps");
			}
			if (this.pnlArchives.Visible)
			{
				this.Cursor = Cursors.WaitCursor;
				this.pnlImporting.Visible = true;
				this.pnlExporting.Visible = false;
				this.pnlArchives.Visible = false;
				this.pnlStatus.Visible = false;
				this.btnClose.Enabled = false;
				this.btnPrevious.Enabled = false;
				this.btnNext.Enabled = false;
				this.btnFinish.Enabled = false;
				this.ControlBox = false;
				this.pbImport.Position = 0;
				this.pbImport.Properties.Maximum = this._mapArchives.Count;
				cMapMaint ocMapMaint = new cMapMaint();
				foreach (string sFilename in this._mapArchives.Keys)
				{
					this.lblImporting.Text = "Downloading " + sFilename;
					Application.DoEvents();
					if (Convert.ToBoolean(this._mapArchives[sFilename]))
					{
						// For a selected key K, the zip K.zip under /kml/maps/ is passed with a
						// download path in the Data folder and the local maps folder as
						// destination.
						Uri vUri = new Uri(ApexServices.FullWebsite + "/kml/maps/" + sFilename + ".zip");
						ocMapMaint.ImportZipfile(vUri, sFilename, cGeneralFunctions.DynamicStoragePath + "\\Data\\" + sFilename + ".zip", cGeneralFunctions.DynamicStoragePath + "\\maps");
					}
					this.pbImport.Position++;
					if (this._cancel)
					{
						break;
					}
				}
				this.lblImporting.Text = "Completed importing...";
				this.pbImport.Position = this.pbImport.Properties.Maximum;
				Thread.Sleep(2000);
				this.btnClose.Enabled = true;
				this.btnPrevious.Enabled = true;
				this.btnNext.Enabled = true;
				this.btnFinish.Enabled = true;
				this.ControlBox = true;
				this.pnlImporting.Visible = false;
				this.pnlExporting.Visible = false;
				this.Cursor = Cursors.Default;
				if (this._cancel)
				{
					this.pnlSummary.Visible = true;
					this.CheckMapDB();
					return;
				}
				this.pnlDone.Visible = true;
				return;
			}
			else
			{
				this.pnlStatus.Visible = false;
				if (!(this.txtMapPath.Text == ""))
				{
					if (!Config.DirectDataMode)
					{
						string sError = cGeneralFunctions.BuildDB(true, this.txtMapPath.Text);
						// A BuildDB result of "CANCEL" takes the success branch: the database mode
						// is set and a success message is shown. "" also falls through to Done,
						// and any other string is an error that returns to Status.
						if (sError == "CANCEL")
						{
							this.Cursor = Cursors.Default;
							// Local mode applies when the server name is "(local)" or contains
							// this host's name, compared case-insensitively, e.g. "PC1\SQLEXPRESS"
							// on host pc1. Otherwise direct SQL mode is used.
							Config.DatabaseMode = ((Config.SqlServer.ToUpper() == "(LOCAL)" || Config.SqlServer.ToUpper().IndexOf(Dns.GetHostName().ToUpper()) > -1) ? eDatabaseMode.SQLLocal : eDatabaseMode.SQLDirect);
							this.lblImporting.Text = "The IndigoTrack database has been successfully created on SQL Server " + Config.SqlServer + ".";
						}
						else
						{
							if (sError != "")
							{
								this.Cursor = Cursors.Default;
								this.lblImporting.Text = "Unable to create the local IndigoTrack database on SQL Server " + Config.SqlServer + ". Please ensure that this instance is running and that you have DBO rights on the server to continue.\r\nERROR:\r\n" + sError;
								this.lblImporting.ToolTip = this.lblImporting.Text;
								this.pnlImporting.Visible = false;
								this.pnlStatus.Visible = true;
								MessageBox.Show(this, this.lblImporting.Text, "SQL Server", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								return;
							}
						}
					}
					else
					{
						// Direct mode copies only jpg files whose names are not already in the
						// local maps folder, so existing files are kept.
						DirectoryInfo MyDir = new DirectoryInfo(this.txtMapPath.Text + "\\Maps");
						if (!Directory.Exists(cGeneralFunctions.DynamicStoragePath + "\\maps"))
						{
							Directory.CreateDirectory(cGeneralFunctions.DynamicStoragePath + "\\maps");
						}
						FileInfo[] array = MyDir.GetFiles("*.jpg");
						for (int i = 0; i < array.Length; i++)
						{
							FileInfo MapFile = array[i];
							if (!File.Exists(cGeneralFunctions.DynamicStoragePath + "\\maps\\" + MapFile.Name))
							{
								MapFile.CopyTo(cGeneralFunctions.DynamicStoragePath + "\\maps\\" + MapFile.Name);
							}
						}
					}
					this.pnlImporting.Visible = false;
					this.pnlDone.Visible = true;
					return;
				}
				this.pnlImporting.Visible = false;
				this.pnlStatus.Visible = true;
				return;
			}
		}

		/// <summary>
		/// Builds the Archives grid from the selected areas, fetching each zip's size from the web
		/// service. A failed fetch is logged and counted as 0 bytes.
		/// </summary>
		public void GetMapSizes()
		{
			DataTable MyTable = new DataTable("Scales");
			MyTable.Columns.Add("Filename", Type.GetType("System.String"));
			MyTable.Columns.Add("Size", Type.GetType("System.String"));
			float fTotalDownloadSize = 0f;
			foreach (string sFilename in this._mapArchives.Keys)
			{
				if (Convert.ToBoolean(this._mapArchives[sFilename]))
				{
					long lSize = 0L;
					try
					{
						lSize = ApexServices.WS.fetchMapArchiveSize("..\\kml\\maps\\" + sFilename + ".zip");
					}
					catch (Exception ex)
					{
						Console.WriteLine(ex.ToString());
					}
					// Bytes are integer-divided to whole KB before conversion, e.g. 3,500,000
					// bytes gives 3417 KB, shown as "3.34 MB" because it exceeds 1024.
					float fSize = cGeneralFunctions.ConvertCultureSingle(lSize / 1024L);
					fTotalDownloadSize += fSize;
					DataRow MyRow = MyTable.NewRow();
					MyRow["Filename"] = sFilename;
					MyRow["Size"] = ((fSize > 1024f) ? (fSize / 1024f) : fSize).ToString("#0.00") + ((fSize > 1024f) ? " MB" : " KB");
					MyTable.Rows.Add(MyRow);
				}
			}
			// Archives replaces Status only when at least one area is selected. With none, Status
			// stays visible and the total reads "0.00 KB".
			if (MyTable.Rows.Count > 0)
			{
				DataSet MyData = new DataSet();
				MyData.Tables.Add(MyTable);
				this.grdArchives.DataSource = MyData.Tables[0].DefaultView;
				this.pnlStatus.Visible = false;
				this.pnlArchives.Visible = true;
			}
			this.lblTotalDownload.Text = ((fTotalDownloadSize > 1024f) ? (fTotalDownloadSize / 1024f) : fTotalDownloadSize).ToString("#0.00") + ((fTotalDownloadSize > 1024f) ? " MB" : " KB");
		}

		private void rgAction_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each option shows only its own extra control: the checkbox for No Action, Select
			// Areas for area download, and the path editor for Rebuild. The path editor runs drive
			// detection when it is chosen with an empty path.
			this.chkDownloadMaps.Visible = (this.rgAction.SelectedIndex == 0);
			this.btnChooseArea.Visible = (this.rgAction.SelectedIndex == 2);
			this.txtMapPath.Visible = (this.rgAction.SelectedIndex == 4);
			if (this.rgAction.SelectedIndex == 4 && this.txtMapPath.Text == "")
			{
				this.txtMapPath.Text = this.FindMaps();
			}
		}

		/// <summary>
		/// Double-clicking the button bar toggles the hidden panel shortcut combo.
		/// </summary>
		private void panelControl1_DoubleClick(object sender, EventArgs e)
		{
			this.cmbShortcut.Visible = !this.cmbShortcut.Visible;
		}

		/// <summary>
		/// All seven panels are hidden first so that only the one matching the combo index shows;
		/// indexes follow the item order set in the designer.
		/// </summary>
		private void cmbShortcut_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.pnlWelcome.Visible = false;
			this.pnlStatus.Visible = false;
			this.pnlImporting.Visible = false;
			this.pnlExporting.Visible = false;
			this.pnlSummary.Visible = false;
			this.pnlArchives.Visible = false;
			this.pnlDone.Visible = false;
			switch (this.cmbShortcut.SelectedIndex)
			{
			case 0:
				this.pnlWelcome.Visible = true;
				break;
			case 1:
				this.pnlSummary.Visible = true;
				break;
			case 2:
				this.pnlStatus.Visible = true;
				this.chkDownloadMaps.Checked = !Config.SyncMapDB;
				break;
			case 3:
				this.pnlImporting.Visible = true;
				break;
			case 4:
				this.pnlExporting.Visible = true;
				break;
			case 5:
				this.pnlArchives.Visible = true;
				break;
			case 6:
				this.pnlDone.Visible = true;
				break;
			}
			this.btnNext.Enabled = !this.pnlDone.Visible;
			this.btnPrevious.Enabled = !this.pnlWelcome.Visible;
			this.btnFinish.Enabled = this.pnlDone.Visible;
		}

		private void PopulateMapArchive()
		{
			// The capacity equals the 73 keys added below: "Global" plus twelve keys in each of
			// six groups. Every entry starts unselected (false).
			this._mapArchives = new Hashtable(73);
			this._mapArchives.Add("Global", false);
			this._mapArchives.Add("N0E0", false);
			this._mapArchives.Add("N0E120", false);
			this._mapArchives.Add("N0E150", false);
			this._mapArchives.Add("N0E30", false);
			this._mapArchives.Add("N0E60", false);
			this._mapArchives.Add("N0E90", false);
			this._mapArchives.Add("N0W120", false);
			this._mapArchives.Add("N0W150", false);
			this._mapArchives.Add("N0W180", false);
			this._mapArchives.Add("N0W30", false);
			this._mapArchives.Add("N0W60", false);
			this._mapArchives.Add("N0W90", false);
			this._mapArchives.Add("N30E0", false);
			this._mapArchives.Add("N30E120", false);
			this._mapArchives.Add("N30E150", false);
			this._mapArchives.Add("N30E30", false);
			this._mapArchives.Add("N30E60", false);
			this._mapArchives.Add("N30E90", false);
			this._mapArchives.Add("N30W120", false);
			this._mapArchives.Add("N30W150", false);
			this._mapArchives.Add("N30W180", false);
			this._mapArchives.Add("N30W30", false);
			this._mapArchives.Add("N30W60", false);
			this._mapArchives.Add("N30W90", false);
			this._mapArchives.Add("N60E0", false);
			this._mapArchives.Add("N60E120", false);
			this._mapArchives.Add("N60E150", false);
			this._mapArchives.Add("N60E30", false);
			this._mapArchives.Add("N60E60", false);
			this._mapArchives.Add("N60E90", false);
			this._mapArchives.Add("N60W120", false);
			this._mapArchives.Add("N60W150", false);
			this._mapArchives.Add("N60W180", false);
			this._mapArchives.Add("N60W30", false);
			this._mapArchives.Add("N60W60", false);
			this._mapArchives.Add("N60W90", false);
			this._mapArchives.Add("N90E0", false);
			this._mapArchives.Add("N90E120", false);
			this._mapArchives.Add("N90E150", false);
			this._mapArchives.Add("N90E30", false);
			this._mapArchives.Add("N90E60", false);
			this._mapArchives.Add("N90E90", false);
			this._mapArchives.Add("N90W120", false);
			this._mapArchives.Add("N90W150", false);
			this._mapArchives.Add("N90W180", false);
			this._mapArchives.Add("N90W30", false);
			this._mapArchives.Add("N90W60", false);
			this._mapArchives.Add("N90W90", false);
			this._mapArchives.Add("S30E0", false);
			this._mapArchives.Add("S30E120", false);
			this._mapArchives.Add("S30E150", false);
			this._mapArchives.Add("S30E30", false);
			this._mapArchives.Add("S30E60", false);
			this._mapArchives.Add("S30E90", false);
			this._mapArchives.Add("S30W120", false);
			this._mapArchives.Add("S30W150", false);
			this._mapArchives.Add("S30W180", false);
			this._mapArchives.Add("S30W30", false);
			this._mapArchives.Add("S30W60", false);
			this._mapArchives.Add("S30W90", false);
			this._mapArchives.Add("S60E0", false);
			this._mapArchives.Add("S60E120", false);
			this._mapArchives.Add("S60E150", false);
			this._mapArchives.Add("S60E30", false);
			this._mapArchives.Add("S60E60", false);
			this._mapArchives.Add("S60E90", false);
			this._mapArchives.Add("S60W120", false);
			this._mapArchives.Add("S60W150", false);
			this._mapArchives.Add("S60W180", false);
			this._mapArchives.Add("S60W30", false);
			this._mapArchives.Add("S60W60", false);
			this._mapArchives.Add("S60W90", false);
		}

		private void chkDownloadMaps_CheckedChanged(object sender, EventArgs e)
		{
			// The checkbox reads "do not auto-download", so its checked state is stored inverted
			// as SyncMapDB.
			Config.SyncMapDB = !this.chkDownloadMaps.Checked;
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnCancelImport_Click(object sender, EventArgs e)
		{
			// Only sets the flag; the running loop stops after its current item. Resetting
			// _currentCursor stops mouse-leave from restoring the wait cursor.
			this._cancel = true;
			this._currentCursor = Cursors.Default;
		}

		private void btnCancelExport_Click(object sender, EventArgs e)
		{
			this._cancel = true;
			this._currentCursor = Cursors.Default;
		}

		private void btnHelpCurrentStatus_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, "As there are some maps missing, you can now choose how they will be imported into\r\nthe system - choose an option and click on [Next] to continue.\r\n\r\nHINT: Demo users, choose the [No Action] option.", "Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
		}

		private void btnHelpNoAction_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, "Missing maps are always automatically downloaded when required to show a tracking path. However, with this\r\noption, you can ensure that missing maps that you may not require are not automatically downloaded. If you\r\ncheck the [Do not auto-download] option, the non-essential missing maps will never be downloaded - otherwise\r\nthey will be downloaded over time by the Data Service.\r\n\r\nHINT: For demo users, choose this option without auto-download to minimise your bandwidth usage.", "Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
		}

		private void btnHelpDownloadMissing_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, "All missing maps will be downloaded from the data server immediately - only use this option if you have a small number of maps to retrieve. ", "Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
		}

		private void btnHelpDownloadAreas_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, "To quicky retrieve maps for a specific area, use this tool to indicate the operational area of your aircraft. Click on the [Select Areas] button to continue.", "Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
		}

		private void btnHelpRebuild_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, "The fastest way to complete the map database is to use the CD/DVD/USB provided with the Contoso Avionics hardware kits. Ensure the CD/DVD/USB is inserted, and then click on the refresh button [<-] to detect the maps, and click on [Next] to continue. ", "Help Me", MessageBoxButtons.OK, MessageBoxIcon.None);
		}

		/// <summary>
		/// During long runs the form shows a wait cursor. Hovering Cancel swaps in the default
		/// cursor and remembers the old one for mouse-leave.
		/// </summary>
		private void btnCancelExport_MouseEnter(object sender, EventArgs e)
		{
			this._currentCursor = this.Cursor;
			this.Cursor = Cursors.Default;
		}

		private void btnCancelExport_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = this._currentCursor;
		}

		private void btnCancelImport_MouseEnter(object sender, EventArgs e)
		{
			this._currentCursor = this.Cursor;
			this.Cursor = Cursors.Default;
		}

		private void btnCancelImport_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = this._currentCursor;
		}

		private void frmMapWizard_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 opens a help article only when the caller has set Tag, whose text picks the
			// article. KeyPreview, set in the designer, lets the form see the key before its child
			// controls.
			if (e.KeyCode == Keys.F1 && this.Tag != null)
			{
				Process.Start("http://contoso-avionics.example/hc/en-us/articles/" + this.Tag.ToString());
			}
		}
	}
}
