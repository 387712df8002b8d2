/*
 * Loads one map tile into an in-memory stream at construction and returns a decoded Image on
 * request. The source depends on configuration and the connection string: a local database stored
 * procedure, a file under the server base map path, the map database table, or the local dynamic
 * storage folder. If a database has no row for the tile, a placeholder bitmap is stored and the
 * tile's access time is updated. If the local file is absent, a placeholder labelled with the file
 * name is used and Missing is set.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DordaVia.Properties;

#endregion

namespace DordaVia
{
    [Serializable]
    public class cMapTile
    {
        private bool _missing;
        private string _fileName;
        /// <summary>
        /// Holds the raw image bytes for the life of the tile, because BaseImage decodes from this
        /// stream on each call.
        /// </summary>
        private MemoryStream _data;

        /// <summary>
        /// Copies column 0 of the current row in 1000-byte chunks until GetBytes returns 0; a
        /// 2500-byte blob arrives as 1000, 1000 and 500 bytes.
        /// </summary>
        private void Read(SqlDataReader reader)
        {
            _data = new MemoryStream();
            int pMaxBufferSize = 1000;
            byte[] outbyte = new byte[pMaxBufferSize];
            long startIndex = 0, retval = 0;
            while (true)
            {
                retval = reader.GetBytes(0, startIndex, outbyte, 0, pMaxBufferSize);
                if (retval == 0) break;
                _data.Write(outbyte, 0, (int) retval);
                startIndex += retval;
            }
        }

        public cMapTile(string pFileName, bool pAlwaysUseSQL, string pSQLConnection)
        {
            // Double quotes are removed before the name is stored or used in queries and paths.
            pFileName = pFileName.Replace("\"", "");
            _fileName = pFileName;
            SqlDataAccess DB;
            Bitmap noDetailImage;
            SqlDataReader reader;
            // The database and server branch runs when the caller forces it or when direct data
            // mode is off; otherwise tiles come from the local storage folder.
            if (pAlwaysUseSQL || !Config.DirectDataMode)
            {
                if (pSQLConnection != "")
                {
                    // A connection string containing this database name selects the
                    // stored-procedure lookup. Any other non-empty string means reading the tile
                    // file from the base map path.
                    if (pSQLConnection.IndexOf("IndigoTrack_Local") > -1)
                    {
                        DB = new SqlDataAccess(pSQLConnection);
                        SqlConnection spConn = DB.GetConnection();
                        reader = DB.ExecuteSpReader(spConn, "pBaseMap_Filename",
                                                    new SqlParameter("@MapFilename", _fileName));
                        // Read moves to the first row, and HasRows then shows whether the
                        // procedure returned any, so Read(reader) copies that first row.
                        reader.Read();
                        if (reader.HasRows)
                        {
                            Read(reader);
                        }
                        else
                        {
                            // The placeholder is NoLoading when map sync or direct data mode is on
                            // and NoDetail otherwise, and it is saved as a bitmap.
                            noDetailImage = (Config.SyncMapDB || Config.DirectDataMode ? Resources.NoLoading : Resources.NoDetail);
                            _data = new MemoryStream();
                            noDetailImage.Save(_data, ImageFormat.Bmp);
                            noDetailImage.Dispose();
                            IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                "UPDATE [Tile] SET [Accessed] = getutcdate() WHERE [Map_Filename] = @MapFilename",
                                new SqlParameter("@MapFilename", _fileName));
                        }
                        reader.Close();
                        spConn.Close();
                        spConn.Dispose();
                    }
                    else
                    {
                        try
                        {
                            FileStream f = new FileStream(IndigoTrackDataAccess.BaseMapPath + "\\maps\\" + _fileName,
                                                          FileMode.Open, FileAccess.Read);
                            var inputReader = new BinaryReader(f);
                                var buffer = inputReader.ReadBytes((int) f.Length);
                            _data = new MemoryStream(buffer);;
                        }
                        catch (Exception e)
                        {
                            throw new ApplicationException("Unable to read map file " + _fileName + " on the server path " + cGeneralFunctions.DynamicStoragePath + "\\maps\\" + " " + "\\n\\n" + e.ToString());
                        }
                    }
                }
                else
                {
                    // An empty connection string falls back to the map database table, which is
                    // queried by file name.
                    SqlConnection conn = IndigoTrackDataAccess.MAPDB.GetConnection();
                    reader = IndigoTrackDataAccess.MAPDB.ExecuteReader(conn, "select Map_Data from Map where Map_Filename = @MapFilename", CommandBehavior.Default, new SqlParameter("@MapFilename", _fileName));
                    reader.Read();
                    if (reader.HasRows)
                    {
                        Read(reader);
                    }
                    else
                    {
                        noDetailImage = (Config.SyncMapDB || Config.DirectDataMode ? Resources.NoLoading : Resources.NoDetail);
                        _data = new MemoryStream();
                        noDetailImage.Save(_data, ImageFormat.Bmp);
                        noDetailImage.Dispose();
                        IndigoTrackDataAccess.DB.ExecuteNonQuery("UPDATE [Tile] SET Accessed = getutcdate() WHERE Map_Filename = @MapFilename",
                                                                 new SqlParameter("@MapFilename", _fileName));
                    }
                    conn.Close();
                    conn.Dispose();
                }
            }
            else if (_data == null)
            {
                try
                {
                    // Missing is set only when the file is absent. Any exception in this block is
                    // written to the console and leaves the tile with no data.
                    _missing = false;
                    if (!Directory.Exists(cGeneralFunctions.DynamicStoragePath + "\\maps"))
                    {
                        Directory.CreateDirectory(cGeneralFunctions.DynamicStoragePath + "\\maps");
                    }
                    string path = cGeneralFunctions.DynamicStoragePath + "\\maps\\" + pFileName;
                    Image baseImage;
                    if (!File.Exists(path))
                    {
                        _missing = true;
                        baseImage = Resources.NoLoading;
                    }
                    else
                    {
                        baseImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
                    }
                    if (_missing)
                    {
                        using (Graphics cnvs = Graphics.FromImage(baseImage))
                        using (Font f = new Font("Arial", 10, FontStyle.Bold))
                        using (SolidBrush b = new SolidBrush(Color.Black))
                        {
                            // The file name is drawn in bold black at 10,10 so the missing tile
                            // can be identified on screen.
                            cnvs.DrawString(pFileName, f, b, new Point(10, 10));
                        }
                    }
                    _data = new MemoryStream();
                    baseImage.Save(_data, ImageFormat.Bmp);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }
        }

        public string FileName
        {
            get { return _fileName; }
        }

        public bool Missing
        {
            get { return _missing; }
        }

        public Image BaseImage
        {
            get
            {
                // Rewinding first lets every call decode from the start; each call builds a new
                // Image that belongs to the caller.
                if (_data != null) _data.Position = 0;
                return Image.FromStream(_data);
            }
        }
    }
}
