/*
 * Keeps one map tile's placement and image in step with a local SQL tile index, a separate
 * map-image database and a remote web service. A tile is known by its file name, its top and left
 * edges in degrees, and its latitude and longitude steps, and from these it works out the file
 * names of its eight neighbouring tiles. Property setters track an edit state that decides what
 * Persist writes: an insert plus back-links for a new tile, or a neighbour refresh for a changed
 * one. Image bytes come from a byte array the caller sets, from a lazy chunked database read, from
 * the web service, or from a downloaded zip archive that is unpacked into the image table or a
 * folder.
 */
using System;
using System.IO;
using System.Text;
using System.Data.SqlClient;

using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

namespace DordaVia
{
    /// <summary>
    /// Serializable, so the whole tile record, including any loaded image stream, can be serialized
    /// with it.
    /// </summary>
    [Serializable]
    public class cMapMaint
    {
        // Private Variables.
        private string _fileName;
        /// <summary>
        /// Longitude step: the E and W neighbour names add or subtract it from _left. Persist
        /// stores the value -1 as NULL.
        /// </summary>
        private float _longitudeScale;
        /// <summary>
        /// Latitude step: the N and S neighbour names add or subtract it from _top, and every
        /// generated name ends with "D" plus this value.
        /// </summary>
        private float _latitudeScale;

        /// <summary>
        /// Latitude of the tile's top edge. A value of exactly 90 or -90 means there is no row of
        /// neighbours beyond that pole.
        /// </summary>
        private float _top;
        /// <summary>
        /// Longitude of the tile's left edge. Neighbour longitudes are wrapped back into -180..180
        /// from this value.
        /// </summary>
        private float _left;

        private DateTime _refreshed;

        /// <summary>
        /// Cached image stream. It is filled by ByteData or on the first read of Data, and it is
        /// never reloaded once set.
        /// </summary>
        private System.IO.MemoryStream _data;
        /// <summary>
        /// Raw image bytes, sent unchanged by PersistToServer. They are only set through ByteData.
        /// </summary>
        private byte[] _byteData;

        /// <summary>
        /// Edit state that drives Persist and PersistToServer. New and Delete are never overwritten
        /// by the setters.
        /// </summary>
        private eState _state;

        /// <summary>
        /// A record made this way starts as New, so the first Persist inserts it rather than
        /// updating it.
        /// </summary>
        public cMapMaint()
        {
            _state = eState.New;
        }

        /// <summary>
        /// The caller supplies the state, so records loaded from storage can be passed in as Clean
        /// and only become Dirty after a real change.
        /// </summary>
        public cMapMaint(string pFileName, float pLongitudeScale, float pLatitudeScale, 
                            float pTop, float pLeft, DateTime pRefreshed, eState pState)
        {
            _fileName = pFileName;
            _longitudeScale = pLongitudeScale;
            _latitudeScale = pLatitudeScale;
            _top = pTop;
            _left = pLeft;
            _refreshed = pRefreshed;
            _state = pState;
        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                // The state moves to Dirty only when the value actually changes and the record is
                // not New or Delete. A New tile keeps New so Persist still inserts it. The same
                // rule is repeated in each setter below.
                if (_fileName != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty;
                _fileName = value;
            }
        }

        public float LongitudeScale
        {
            get
            {
                return _longitudeScale;
            }
            set
            {
                if (_longitudeScale != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty;
                _longitudeScale = value;
            }
        }

        public float LatitudeScale
        {
            get
            {
                return _latitudeScale;
            }
            set
            {
                if (_latitudeScale != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty;
                _latitudeScale = value;
            }
        }

        public float Top
        {
            get
            {
                return _top;
            }
            set
            {
                if (_top != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty;
                _top = value;
            }
        }

        public float Left
        {
            get
            {
                return _left;
            }
            set
            {
                if (_left != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty;
                _left = value;
            }
        }

        /// <summary>
        /// Name of the tile one step north and one step west. The longitude is wrapped into range,
        /// for example left -178 with step 5 gives -183, then 177, so the name reads E177. It
        /// returns empty when top is exactly 90, and Persist writes NULL for an empty name.
        /// </summary>
        private string FilenameNW
        {
            get
            {
                // The wrap adds or subtracts 360 only once, which is enough while the step is
                // under 360.
                float l = _left - _longitudeScale;
                if (l < -180f) l += 360f;
                else if (l > 180f) l -= 360f;
                if (_top == 90f) return "";
                // Example: top 10, left 20, both steps 5 gives "N15E015D5.jpg". The "00.#" and
                // "000.#" formats pad whole degrees and keep one decimal, so 7.5 becomes "07.5".
                return (_top + _latitudeScale > 0 ? "N" : "S") + Math.Abs(_top + _latitudeScale).ToString("00.#") +
                        (l >= 0 ? "E" : "W") + Math.Abs(l).ToString("000.#") + "D" + _latitudeScale.ToString() + ".jpg";
            }
        }

        /// <summary>
        /// Name of the tile directly north: the latitude shifts up one step and the longitude stays
        /// at _left, so no wrap is needed.
        /// </summary>
        private string FilenameN
        {
            get
            {
                if (_top == 90f) return "";
                return (_top + _latitudeScale > 0 ? "N" : "S") + Math.Abs(_top + _latitudeScale).ToString("00.#") +
                        (_left >= 0 ? "E" : "W") + Math.Abs(_left).ToString("000.#") + "D" + _latitudeScale.ToString() + ".jpg";
            }
        }

        /// <summary>
        /// Name of the tile north-east, with the longitude shifted east one step and wrapped as in
        /// FilenameNW.
        /// </summary>
        private string FilenameNE
        {
            get
            {
                float l = _left + _longitudeScale;
                if (l < -180f) l += 360f;
                else if (l > 180f) l -= 360f;
                if (_top == 90f) return "";
                return (_top + _latitudeScale > 0 ? "N" : "S") + Math.Abs(_top + _latitudeScale).ToString("00.#") +
                        (l >= 0 ? "E" : "W") + Math.Abs(l).ToString("000.#") + "D" + _latitudeScale.ToString() + ".jpg";
            }
        }

        /// <summary>
        /// Name of the tile directly west at the same latitude. It has no pole check because only
        /// the longitude changes.
        /// </summary>
        private string FilenameW
        {
            get
            {
                float l = _left - _longitudeScale;
                if (l < -180f) l += 360f;
                else if (l > 180f) l -= 360f;
                // The hemisphere letter tests _top > 0, so a tile whose top is exactly 0 is named
                // with "S".
                return (_top > 0 ? "N" : "S") + Math.Abs(_top).ToString("00.#") +
                        (l >= 0 ? "E" : "W") + Math.Abs(l).ToString("000.#") + "D" + _latitudeScale.ToString() + ".jpg";
            }
        }

        /// <summary>
        /// Name of the tile directly east at the same latitude, with the longitude wrapped as
        /// above.
        /// </summary>
        private string FilenameE
        {
            get
            {
                float l = _left + _longitudeScale;
                if (l < -180f) l += 360f;
                else if (l > 180f) l -= 360f;
                return (_top > 0 ? "N" : "S") + Math.Abs(_top).ToString("00.#") +
                        (l >= 0 ? "E" : "W") + Math.Abs(l).ToString("000.#") + "D" + _latitudeScale.ToString() + ".jpg";
            }
        }

        /// <summary>
        /// South-row names subtract the latitude step and return empty when top is exactly -90.
        /// </summary>
        private string FilenameSW
        {
            get
            {
                float l = _left - _longitudeScale;
                if (l < -180f) l += 360f;
                else if (l > 180f) l -= 360f;
                if (_top == -90f) return "";
                return (_top - _latitudeScale > 0 ? "N" : "S") + Math.Abs(_top - _latitudeScale).ToString("00.#") +
                        (l >= 0 ? "E" : "W") + Math.Abs(l).ToString("000.#") + "D" + _latitudeScale.ToString() + ".jpg";
            }
        }

        /// <summary>
        /// Name of the tile directly south: one step down, same longitude.
        /// </summary>
        private string FilenameS
        {
            get
            {
                if (_top == -90f) return "";
                return (_top - _latitudeScale > 0 ? "N" : "S") + Math.Abs(_top - _latitudeScale).ToString("00.#") +
                        (_left >= 0 ? "E" : "W") + Math.Abs(_left).ToString("000.#") + "D" + _latitudeScale.ToString() + ".jpg";

            }
        }

        /// <summary>
        /// Name of the tile south-east: one step down and one step east, wrapped into range.
        /// </summary>
        private string FilenameSE
        {
            get
            {
                float l = _left + _longitudeScale;
                if (l < -180f) l += 360f;
                else if (l > 180f) l -= 360f;
                if (_top == -90f) return "";
                return (_top - _latitudeScale > 0 ? "N" : "S") + Math.Abs(_top - _latitudeScale).ToString("00.#") +
                        (l >= 0 ? "E" : "W") + Math.Abs(l).ToString("000.#") + "D" + _latitudeScale.ToString() + ".jpg";
            }
        }

        public DateTime Refreshed
        {
            get
            {
                return _refreshed;
            }
            set
            {
                if (_refreshed != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty;
                _refreshed = value;
            }
        }

        /// <summary>
        /// Write-only. It sets both the array used by PersistToServer and a stream over the same
        /// bytes, so Data does not need a database read afterwards.
        /// </summary>
        public byte[] ByteData
        {
            set
            {
                _byteData = value;
                _data = new MemoryStream(value);
            }
        }

        /// <summary>
        /// Lazily loads the image from the Map table on first use. Every call rewinds the cached
        /// stream to position 0, so each BaseImage read starts from the first byte.
        /// </summary>
        private System.IO.MemoryStream Data
        {
            get
            {
                if (_data == null)
                {

                    SqlConnection conn = IndigoTrackDataAccess.MAPDB.GetConnection();
                    try
                    {
                        // SequentialAccess streams the column instead of buffering the whole row,
                        // which is why the bytes are then pulled out with GetBytes at a growing
                        // offset.
                        SqlDataReader rdr = IndigoTrackDataAccess.MAPDB.ExecuteReader(conn, "select Map_Data from Map where Map_Filename = @MapFilename",
                                    System.Data.CommandBehavior.SequentialAccess, new SqlParameter("@MapFilename", _fileName));
                        rdr.Read();
                        _data = new MemoryStream();

                        // Read the image from the database in chunks, then write it to a memory stream.
                        int chunkSize = 1000;
                        byte[] chunk = new byte[chunkSize];
                        long totalBytes = 0;
                        long readBytes;
                        while (true)
                        {
                            // Each pass asks for up to 1000 bytes starting at totalBytes. For
                            // example, a 2500-byte image is read as 1000, 1000 and 500 bytes, and
                            // the loop stops when a read returns 0.
                            readBytes = rdr.GetBytes(0, totalBytes, chunk, 0, chunkSize);
                            if (readBytes == 0) break;
                            _data.Write(chunk, 0, (int)readBytes);
                            totalBytes += readBytes;
                        }
                    }
                    catch (System.Data.SqlClient.SqlException err)
                    {
                        // A SQL error is printed to the console and then thrown again. The finally
                        // block still disposes the connection either way.
                        System.Console.WriteLine(err.ToString());
                        throw err;
                    }
                    finally
                    {
                        conn.Dispose();
                    }
                }
                _data.Position = 0;
                return _data;
            }
        }

        /// <summary>
        /// Each read decodes a new Image from the shared cached stream.
        /// </summary>
        public System.Drawing.Image BaseImage
        {
            get
            {
                return System.Drawing.Image.FromStream(Data);
            }
        }

        public eState State
        {
            get
            {
                return _state;
            }
        }


        #region Public Methods

        /// <summary>
        /// Writes the tile index row according to the state. It throws in direct-data mode and does
        /// nothing at all unless the connection argument is an empty string. A New or Dirty tile
        /// ends up Clean, and Clean or any other state returns unchanged.
        /// </summary>
        public void Persist(string pSQLConnection)
        {
            if (Config.DirectDataMode)
                throw new Exception("Call to cMapMaint.Persist in DirectData mode.");
            else
            {
                // A non-empty argument returns here before the state is checked, so nothing is
                // written and the state is left as it is.
                if (pSQLConnection != "")
                {
                    return;
                }
                switch (_state)
                {
                    case eState.New:
                        // The new row stores all eight neighbour names. Each name is NULL where
                        // FilenameX is empty, at the pole rows.
                        IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                "INSERT INTO Tile (Map_Filename, Latitudinal_Scale, Longitudinal_Scale, [Top], [Left], Refreshed, [NW], [N], [NE], [W], [E], [SW], [S], [SE]) " +
                                "VALUES (@MapFilename, @LatitudinalScale, @LongitudinalScale, @Top, @Left, @Refreshed, @NW, @N, @NE, @W, @E, @SW, @S, @SE)",
                                new SqlParameter("@MapFilename", _fileName),
                                new SqlParameter("@LatitudinalScale", (_longitudeScale == -1 ? System.DBNull.Value : (object)_longitudeScale)),
                                new SqlParameter("@LongitudinalScale", (_latitudeScale == -1 ? System.DBNull.Value : (object)_latitudeScale)),
                                new SqlParameter("@Top", _top.ToString()),
                                new SqlParameter("@Left", _left.ToString()),
                                IndigoTrackDataAccess.DB.NewDateParam("@Refreshed", _refreshed),
                                new SqlParameter("@NW", (FilenameNW != "" ? (object)FilenameNW : System.DBNull.Value)),
                                new SqlParameter("@N", (FilenameN != "" ? (object)FilenameN : System.DBNull.Value)),
                                new SqlParameter("@NE", (FilenameNE != "" ? (object)FilenameNE : System.DBNull.Value)),
                                new SqlParameter("@W", (FilenameW != "" ? (object)FilenameW : System.DBNull.Value)),
                                new SqlParameter("@E", (FilenameE != "" ? (object)FilenameE : System.DBNull.Value)),
                                new SqlParameter("@SW", (FilenameSW != "" ? (object)FilenameSW : System.DBNull.Value)),
                                new SqlParameter("@S", (FilenameS != "" ? (object)FilenameS : System.DBNull.Value)),
                                new SqlParameter("@SE", (FilenameSE != "" ? (object)FilenameSE : System.DBNull.Value)));

                        // After the insert, each neighbour row gets its opposite column pointed
                        // back at this tile. For example, the NW neighbour's SE column becomes
                        // this file name. Where no neighbour row exists, the UPDATE matches
                        // nothing.
                        if (FilenameNW != "")
                            IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                "UPDATE Tile SET [SE] = @SE WHERE Map_Filename = @MapFilename",
                                new SqlParameter("@SE", _fileName),
                                new SqlParameter("@MapFilename", FilenameNW));

                        if (FilenameN != "")
                            IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                "UPDATE Tile SET [S] = @S WHERE Map_Filename = @MapFilename",
                                new SqlParameter("@S", _fileName),
                                new SqlParameter("@MapFilename", FilenameN));

                        if (FilenameNE != "")
                            IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                "UPDATE Tile SET [SW] = @SW WHERE Map_Filename = @MapFilename",
                                new SqlParameter("@SW", _fileName),
                                new SqlParameter("@MapFilename", FilenameNE));

                        if (FilenameW != "")
                            IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                "UPDATE Tile SET [E] = @E WHERE Map_Filename = @MapFilename",
                                new SqlParameter("@E", _fileName),
                                new SqlParameter("@MapFilename", FilenameW));

                        if (FilenameE != "")
                            IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                "UPDATE Tile SET [W] = @W WHERE Map_Filename = @MapFilename",
                                new SqlParameter("@W", _fileName),
                                new SqlParameter("@MapFilename", FilenameE));

                        if (FilenameSW != "")
                            IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                "UPDATE Tile SET [NE] = @NE WHERE Map_Filename = @MapFilename",
                                new SqlParameter("@NE", _fileName),
                                new SqlParameter("@MapFilename", FilenameSW));

                        if (FilenameS != "")
                            IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                "UPDATE Tile SET [N] = @N WHERE Map_Filename = @MapFilename",
                                new SqlParameter("@N", _fileName),
                                new SqlParameter("@MapFilename", FilenameS));

                        if (FilenameSE != "")
                            IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                "UPDATE Tile SET [NW] = @NW WHERE Map_Filename = @MapFilename",
                                new SqlParameter("@NW", _fileName),
                                new SqlParameter("@MapFilename", FilenameSE));

                        break;
                    case eState.Dirty:
                        // A Dirty tile only has its Refreshed time and eight neighbour names
                        // rewritten. File name, scales, Top and Left are not part of this UPDATE,
                        // and neighbours are not back-linked.
                        IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                "UPDATE Tile SET Refreshed = @Refreshed, [NW] = @NW, [N] = @N, [NE] = @NE, [W] = @W, [E] = @E, [SW] = @SW, [S] = @S, [SE] = @SE " +
                                "WHERE Map_Filename = @MapFilename ",
                                IndigoTrackDataAccess.DB.NewDateParam("@Refreshed", _refreshed),
                                new SqlParameter("@NW", (FilenameNW != "" ? (object)FilenameNW : System.DBNull.Value)),
                                new SqlParameter("@N", (FilenameN != "" ? (object)FilenameN : System.DBNull.Value)),
                                new SqlParameter("@NE", (FilenameNE != "" ? (object)FilenameNE : System.DBNull.Value)),
                                new SqlParameter("@W", (FilenameW != "" ? (object)FilenameW : System.DBNull.Value)),
                                new SqlParameter("@E", (FilenameE != "" ? (object)FilenameE : System.DBNull.Value)),
                                new SqlParameter("@SW", (FilenameSW != "" ? (object)FilenameSW : System.DBNull.Value)),
                                new SqlParameter("@S", (FilenameS != "" ? (object)FilenameS : System.DBNull.Value)),
                                new SqlParameter("@SE", (FilenameSE != "" ? (object)FilenameSE : System.DBNull.Value)),
                                new SqlParameter("@MapFilename", _fileName));
                        break;
                    case eState.Delete:
                        // Marking a tile for deletion makes Persist throw, and the state stays
                        // Delete.
                        throw new Exception("Now you shouldn't be trying to delete a tile record...");
                    case eState.Clean:
                        return;
                    default:
                        return;
                }
                // This is reached only after a New insert or a Dirty update.
                _state = eState.Clean;
            }
        }

        /// <summary>
        /// Sends the full tile, including the neighbour names and _byteData, to the web service
        /// whenever the state is not Clean, then marks it Clean. Unlike Persist, it does not check
        /// direct-data mode.
        /// </summary>
        public void PersistToServer()
        {
            if (_state != eState.Clean)
            {
                try
                {
                    ApexServices.WS.maintMapTile(cGeneralFunctions.Subscription.Key, _fileName, _longitudeScale, _latitudeScale,
                                _top, _left, FilenameNW, FilenameN, FilenameNE, FilenameW, FilenameE, FilenameSW, FilenameS, FilenameSE,
                                _byteData);
                }
                catch (Exception err)
                {
                    // If the error text contains "Unable to find", the code logs on again with the
                    // subscription's id, token and phrase and retries the call once. A second
                    // failure is not caught here, and any other error is thrown again.
                    if (err.ToString().IndexOf("Unable to find") != -1)
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token,
                                cGeneralFunctions.Subscription.Phrase, false);
                        ApexServices.WS.maintMapTile(cGeneralFunctions.Subscription.Key, _fileName, _longitudeScale, _latitudeScale,
                                    _top, _left, FilenameNW, FilenameN, FilenameNE, FilenameW, FilenameE, FilenameSW, FilenameS, FilenameSE,
                                    _byteData);
                    }
                    else
                        throw err;
                }
                // Clean is set only after a send that did not throw.
                _state = eState.Clean;


            }
        }

        /// <summary>
        /// Downloads one tile image from the web service and stores it in the Map table under
        /// pFilename. It uses this method's argument, not _fileName, and does not touch the tile
        /// state or the cached stream.
        /// </summary>
        public void UpdateImage(string pFilename)
        {
            if (Config.DirectDataMode)
                throw new Exception("Call to cMapMaint.UpdateImage in DirectData mode.");
            else
            {
                byte[] imageData = ApexServices.WS.fetchMapTileImage(cGeneralFunctions.Subscription.Key, pFilename);

                // The upsert is done by a count check: no row leads to an INSERT, and any existing
                // row has its data replaced.
                if (Convert.ToInt32(
                        IndigoTrackDataAccess.MAPDB.ExecuteScalar("SELECT COUNT(*) FROM Map WHERE [Map_Filename] = @MapFilename",
                                    new SqlParameter("@MapFilename", pFilename))) == 0)
                {
                    cGeneralFunctions.WriteDebug("Creating new map record for " + pFilename);
                    IndigoTrackDataAccess.MAPDB.ExecuteNonQuery("INSERT INTO [Map] ([Map_Filename], [Map_Data]) " +
                                    "VALUES(@MapFilename, @MapData)",
                                    new System.Data.SqlClient.SqlParameter("@MapFilename", pFilename),
                                    new System.Data.SqlClient.SqlParameter("@MapData", imageData));
                }
                else
                {
                    cGeneralFunctions.WriteDebug("Updating existing map record for " + pFilename);
                    IndigoTrackDataAccess.MAPDB.ExecuteNonQuery("UPDATE [Map] SET [Map_Data] = @MapData WHERE [Map_Filename] = @MapFilename",
                                    new System.Data.SqlClient.SqlParameter("@MapData", imageData),
                                    new System.Data.SqlClient.SqlParameter("@MapFilename", pFilename));
                }
            }
        }

        /// <summary>
        /// Downloads a zip archive to pSavePath through the progress dialog. Only if that dialog
        /// returns OK does it walk every entry, either upserting its bytes into the Map table or
        /// writing it as a file under pDirectPath.
        /// </summary>
        public void ImportZipfile(Uri pZipFile, string pFilename, string pSavePath, string pDirectPath)
        {
            if (frmProgress.Download(pZipFile, pSavePath) == System.Windows.Forms.DialogResult.OK)
            {
                using (System.IO.FileStream zfile = new System.IO.FileStream(pSavePath,
                                                                            System.IO.FileMode.Open,
                                                                            System.IO.FileAccess.Read))
                using (ZipInputStream files = new ZipInputStream(zfile))
                {
                ZipEntry theEntry;
                // GetNextEntry places the stream at the start of each entry's data, so the reads
                // below return only that entry's bytes.
                while ((theEntry = files.GetNextEntry()) != null)
                {
                    if (Config.DirectDataMode == false)
                    {
                        System.IO.MemoryStream pic = new MemoryStream();
                        // Copies the current entry into memory using a 4096-byte buffer, giving
                        // the full image bytes for the database parameter.
                        StreamUtils.Copy(files, pic, new byte[4096]);

                        pic.Flush();
                        byte[] buf = pic.ToArray();

                        // Entries are keyed by their name inside the archive, and the same
                        // count-then-insert-or-update rule as UpdateImage applies.
                        int count = Convert.ToInt32(IndigoTrackDataAccess.MAPDB.ExecuteScalar("SELECT COUNT(*) FROM Map WHERE [Map_Filename] = @MapFilename",
                                new SqlParameter("@MapFilename", theEntry.Name)));

                        if (count == 0)
                        {
                            cGeneralFunctions.WriteDebug("Creating new map record for " + theEntry.Name);

                            IndigoTrackDataAccess.MAPDB.ExecuteNonQuery("INSERT INTO [Map] ([Map_Filename], [Map_Data]) " +
                                                                             "VALUES(@MapFilename, @MapData)",
                                                                             new System.Data.SqlClient.SqlParameter("@MapFilename", theEntry.Name),
                                                                             new System.Data.SqlClient.SqlParameter("@MapData", buf));
                        }
                        else
                        {
                            cGeneralFunctions.WriteDebug("Updating existing map record for " + theEntry.Name);
                            IndigoTrackDataAccess.MAPDB.ExecuteNonQuery("UPDATE [Map] SET [Map_Data] = @MapData WHERE [Map_Filename] = @MapFilename",
                                                                             new System.Data.SqlClient.SqlParameter("@MapData", buf),
                                                                             new System.Data.SqlClient.SqlParameter("@MapFilename", theEntry.Name));
                        }

                        pic.Close(); pic.Dispose();
                    }
                    else
                    {
                        // The trailing backslash means a sibling folder with a longer name, such
                        // as "Maps2" next to "Maps", does not count as being inside the base
                        // folder.
                        string basePath = System.IO.Path.GetFullPath(pDirectPath + @"\");
                        string targetPath = System.IO.Path.GetFullPath(pDirectPath + @"\" + theEntry.Name);
                        // An entry whose resolved path falls outside pDirectPath, for example a
                        // name beginning with "..\", is logged and skipped. Its data is not read,
                        // and GetNextEntry moves past it.
                        if (!targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                        {
                            cGeneralFunctions.WriteDebug("Skipping map entry outside the target folder: " + theEntry.Name);
                            continue;
                        }
                        // File.Create overwrites any existing file with the same name.
                        using (System.IO.FileStream streamWriter = System.IO.File.Create(targetPath))
                        {
                            int size = 2048;
                            byte[] data = new byte[2048];
                            while (true)
                            {
                                // The entry is copied 2048 bytes at a time until Read returns 0,
                                // which marks the end of this entry rather than of the archive.
                                size = files.Read(data, 0, data.Length);
                                if (size > 0)
                                    streamWriter.Write(data, 0, size);
                                else
                                    break;
                            }
                            streamWriter.Close();
                        }
                    }
                }
                }
            }
        }
        #endregion
    }
}
