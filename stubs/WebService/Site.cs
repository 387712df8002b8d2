// Plain stand-in for the DordaVia web site: splash images, map tiles and archives, browser pages and KML feeds made from the store.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;

namespace WebService
{
    public class Site
    {
        readonly Store _store;

        public Site(Store store)
        {
            _store = store;
        }

        public byte[] Handle(Uri uri, out int status, out string contentType)
        {
            status = 200;
            string path = Uri.UnescapeDataString(uri.AbsolutePath).ToLowerInvariant();
            string ext = Path.GetExtension(path);
            if (ext == ".png" || ext == ".jpg" || ext == ".jpeg" || ext == ".gif")
            {
                contentType = "image/png";
                return BlankPng(256, 256);
            }
            if (ext == ".zip")
            {
                contentType = "application/zip";
                return MapArchive(Path.GetFileNameWithoutExtension(uri.AbsolutePath));
            }
            lock (_store.Lock)
            {
                if (ext == ".kml" || path.Contains("/kml/") || path.Contains("googlefeed"))
                {
                    contentType = "application/vnd.google-earth.kml+xml";
                    return Encoding.UTF8.GetBytes(Kml(uri));
                }
                if (path == "/" || ext == ".aspx" || ext == ".asmx" || ext == ".htm" || ext == ".html")
                {
                    contentType = "text/html; charset=utf-8";
                    return Encoding.UTF8.GetBytes(Page(path));
                }
            }
            status = 404;
            contentType = "text/plain";
            return Encoding.ASCII.GetBytes("Not found");
        }

        IEnumerable<Dictionary<string, string>> Fleet()
        {
            return _store["Aircraft"].Rows;
        }

        static string Get(Dictionary<string, string> row, string column)
        {
            string v;
            return row.TryGetValue(column, out v) ? v : "";
        }

        // The Google Earth feed: the user's fleet (every aircraft without a username), each aircraft with its track over the last
        // "hours" hours (24 when none), and by the "params" flags after the leading 1: waypoints, destinations, geofences,
        // registrations (else call signs) as names, weather.
        string Kml(Uri uri)
        {
            Dictionary<string, string> q = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string p in uri.Query.TrimStart('?').Split('&').Where(p => p.Contains("="))) q[Uri.UnescapeDataString(p.Substring(0, p.IndexOf('=')))] = Uri.UnescapeDataString(p.Substring(p.IndexOf('=') + 1));
            string flags = q.ContainsKey("params") ? q["params"] : "111111", hours;
            Func<int, bool> on = i => flags.Length > i && flags[i] == '1';
            int h;
            string since = DateTime.UtcNow.AddHours(-(q.TryGetValue("hours", out hours) && int.TryParse(hours, out h) && h > 0 ? h : 24)).ToString("yyyy-MM-ddTHH:mm:ss");
            Dictionary<string, string> user = _store["Subscription"].Rows.FirstOrDefault(r => q.ContainsKey("username") && string.Equals(Get(r, "Logon"), q["username"], StringComparison.OrdinalIgnoreCase));
            List<Dictionary<string, string>> fleet = Fleet().Where(a => !q.ContainsKey("username") || user != null
                && _store["SubscriptionAircraft"].Rows.Any(r => Get(r, "Subscription_ID") == Get(user, "Subscription_ID") && Get(r, "Aircraft_ID") == Get(a, "Aircraft_ID"))).ToList();
            List<Dictionary<string, string>> schedules = _store["FlightSchedule"].Rows.Where(s => fleet.Any(a => Get(a, "Aircraft_ID") == Get(s, "Aircraft_ID"))).ToList();
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><name>DordaVia</name>");
            foreach (Dictionary<string, string> a in fleet)
            {
                sb.Append("<Placemark><name>").Append(SecurityElement.Escape(Get(a, on(4) ? "Registration" : "CallSign"))).Append("</name><Point><coordinates>")
                  .Append(Get(a, "Longitude")).Append(',').Append(Get(a, "Latitude")).Append(",0</coordinates></Point></Placemark>");
                List<Dictionary<string, string>> track = _store["Position"].Rows.Where(p => Get(p, "Aircraft_ID") == Get(a, "Aircraft_ID") && string.CompareOrdinal(Get(p, "Position_Date"), since) >= 0).ToList();
                if (track.Count > 1)
                    sb.Append("<Placemark><name>").Append(SecurityElement.Escape(Get(a, "Registration"))).Append(" track</name><LineString><coordinates>")
                      .Append(string.Join(" ", track.Select(p => Get(p, "Longitude") + "," + Get(p, "Latitude") + "," + Get(p, "Altitude")))).Append("</coordinates></LineString></Placemark>");
            }
            HashSet<string> places = new HashSet<string>();
            if (on(1)) places.UnionWith(_store["Waypoint"].Rows.Where(w => schedules.Any(s => Get(s, "Schedule_ID") == Get(w, "Schedule_ID"))).Select(w => Get(w, "Location_ID")));
            if (on(2)) places.UnionWith(schedules.Select(s => Get(s, "Location_ID")));
            foreach (Dictionary<string, string> l in _store["KnownLocation"].Rows.Where(l => places.Contains(Get(l, "Location_ID"))))
            {
                sb.Append("<Placemark><name>").Append(SecurityElement.Escape(Get(l, "Description"))).Append("</name><Point><coordinates>")
                  .Append(Get(l, "Longitude")).Append(',').Append(Get(l, "Latitude")).Append(",0</coordinates></Point></Placemark>");
            }
            if (on(3))
                foreach (Dictionary<string, string> g in _store["Geofence"].Rows.Where(g => Get(g, "Points").Length > 1 && (!q.ContainsKey("username") || user != null && Get(g, "Client_ID") == Get(user, "Client_ID") || Get(g, "Client_ID") == "0")))
                {
                    IEnumerable<string> corners = Get(g, "Points").Substring(1).Split(';').Select(c => c.Split(',')).Where(c => c.Length == 2).Select(c => c[1] + "," + c[0] + ",0");
                    sb.Append("<Placemark><name>").Append(SecurityElement.Escape(Get(g, "Description"))).Append("</name><Polygon><outerBoundaryIs><LinearRing><coordinates>")
                      .Append(string.Join(" ", corners.Concat(corners.Take(1)))).Append("</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>");
                }
            if (on(5))
                foreach (Dictionary<string, string> m in _store["METAR"].Rows)
                {
                    sb.Append("<Placemark><name>").Append(SecurityElement.Escape(Get(m, "ICAO"))).Append("</name><description>").Append(SecurityElement.Escape(Get(m, "Observation")))
                      .Append("</description><Point><coordinates>").Append(Get(m, "Longitude")).Append(',').Append(Get(m, "Latitude")).Append(",0</coordinates></Point></Placemark>");
                }
            return sb.Append("</Document></kml>").ToString();
        }

        string Page(string path)
        {
            // The flight-following mail template: the program fills in the $name$ fields.
            if (path == "/templates/flighttracker.htm")
                return "<html><body><img src=\"$clientlogo$\"/><p>Dear $client$,</p><p>$operator$ has shared flight $flight$ with you. Follow it here: <a href=\"$link$\">$link$</a></p><p>Questions: $operatoremail$</p></body></html>";
            StringBuilder sb = new StringBuilder("<html><head><title>DordaVia</title></head><body><h3>DordaVia stand-in: ");
            sb.Append(SecurityElement.Escape(path)).Append("</h3><table border=\"1\"><tr><th>Registration</th><th>Latitude</th><th>Longitude</th><th>Last position</th></tr>");
            foreach (Dictionary<string, string> a in Fleet())
            {
                sb.Append("<tr><td>").Append(SecurityElement.Escape(Get(a, "Registration"))).Append("</td><td>").Append(Get(a, "Latitude")).Append("</td><td>")
                  .Append(Get(a, "Longitude")).Append("</td><td>").Append(Get(a, "Last_Position")).Append("</td></tr>");
            }
            return sb.Append("</table></body></html>").ToString();
        }

        // The scales (degrees) of the map tiles, as the Map Wizard counts them.
        public static readonly double[] Scales = { 180, 90, 60, 30, 20, 10, 5, 2.5, 1 };

        // A tile's name as the program gives it: hemisphere and degrees of its top and left edges, then its scale ("S30E150D5.jpg").
        public static string TileName(double top, double left, double scale)
        {
            return (top > 0 ? "N" : "S") + Math.Abs(top).ToString("00.#", CultureInfo.InvariantCulture) + (left >= 0 ? "E" : "W")
                + Math.Abs(left).ToString("000.#", CultureInfo.InvariantCulture) + "D" + scale.ToString(CultureInfo.InvariantCulture) + ".jpg";
        }

        // A map archive: a blank tile for each grid tile of each scale that touches its area. An area ("S30E150") is the 30
        // degrees south and east of its top-left corner; "Global" is the world at the scales of 30 degrees and up.
        public static byte[] MapArchive(string name)
        {
            Match area = Regex.Match(name, @"([NS])(\d+)([EW])(\d+)$", RegexOptions.IgnoreCase);
            double top = 90, left = -180, height = 180, width = 360;
            if (area.Success)
            {
                top = (area.Groups[1].Value.ToUpperInvariant() == "N" ? 1 : -1) * double.Parse(area.Groups[2].Value);
                left = (area.Groups[3].Value.ToUpperInvariant() == "E" ? 1 : -1) * double.Parse(area.Groups[4].Value);
                height = width = 30;
            }
            List<string> tiles = new List<string>();
            foreach (double scale in Scales.Where(s => area.Success || s >= 30))
                for (double t = 90; t - scale >= -90; t -= scale)
                    for (double l = -180; l < 180; l += scale)
                        if (t - scale < top && t > top - height && l < left + width && l + scale > left) tiles.Add(TileName(t, l, scale));
            byte[] png = BlankPng(256, 256);
            byte[] deflated;
            using (MemoryStream m = new MemoryStream())
            {
                using (DeflateStream d = new DeflateStream(m, CompressionMode.Compress, true)) d.Write(png, 0, png.Length);
                deflated = m.ToArray();
            }
            uint crc = Crc(png, 0, png.Length);
            MemoryStream zip = new MemoryStream();
            BinaryWriter w = new BinaryWriter(zip);
            List<int> offsets = new List<int>();
            foreach (string tile in tiles)
            {
                byte[] fileName = Encoding.ASCII.GetBytes(tile);
                offsets.Add((int)zip.Position);
                w.Write(0x04034b50u); w.Write((ushort)20); w.Write((ushort)0); w.Write((ushort)8); w.Write(0u);
                w.Write(crc); w.Write(deflated.Length); w.Write(png.Length); w.Write((ushort)fileName.Length); w.Write((ushort)0);
                w.Write(fileName); w.Write(deflated);
            }
            int central = (int)zip.Position;
            for (int i = 0; i < tiles.Count; i++)
            {
                byte[] fileName = Encoding.ASCII.GetBytes(tiles[i]);
                w.Write(0x02014b50u); w.Write((ushort)20); w.Write((ushort)20); w.Write((ushort)0); w.Write((ushort)8); w.Write(0u);
                w.Write(crc); w.Write(deflated.Length); w.Write(png.Length); w.Write((ushort)fileName.Length); w.Write((ushort)0); w.Write((ushort)0);
                w.Write((ushort)0); w.Write((ushort)0); w.Write(0u); w.Write(offsets[i]); w.Write(fileName);
            }
            int centralSize = (int)zip.Position - central;
            w.Write(0x06054b50u); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)tiles.Count); w.Write((ushort)tiles.Count);
            w.Write(centralSize); w.Write(central); w.Write((ushort)0);
            w.Flush();
            return zip.ToArray();
        }

        // A plain light-grey PNG, written by hand (no System.Drawing needed).
        public static byte[] BlankPng(int width, int height)
        {
            MemoryStream raw = new MemoryStream();
            for (int y = 0; y < height; y++)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width * 3; x++) raw.WriteByte(0xE8);
            }
            byte[] pixels = raw.ToArray();
            MemoryStream z = new MemoryStream();
            z.WriteByte(0x78); z.WriteByte(0x9C);
            using (DeflateStream d = new DeflateStream(z, CompressionMode.Compress, true)) d.Write(pixels, 0, pixels.Length);
            uint a = 1, b = 0;
            foreach (byte p in pixels) { a = (a + p) % 65521; b = (b + a) % 65521; }
            uint adler = (b << 16) | a;
            z.WriteByte((byte)(adler >> 24)); z.WriteByte((byte)(adler >> 16)); z.WriteByte((byte)(adler >> 8)); z.WriteByte((byte)adler);
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            byte[] ihdr = new byte[13];
            BigEndian(ihdr, 0, (uint)width); BigEndian(ihdr, 4, (uint)height);
            ihdr[8] = 8; ihdr[9] = 2;
            Chunk(png, "IHDR", ihdr);
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void BigEndian(byte[] b, int at, uint v)
        {
            b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v;
        }

        static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] head = new byte[4];
            BigEndian(head, 0, (uint)data.Length);
            s.Write(head, 0, 4);
            byte[] body = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            s.Write(body, 0, body.Length);
            BigEndian(head, 0, Crc(body, 0, body.Length));
            s.Write(head, 0, 4);
        }

        static uint Crc(byte[] data, int offset, int count)
        {
            uint c = 0xFFFFFFFF;
            for (int i = offset; i < offset + count; i++)
            {
                c ^= data[i];
                for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
            }
            return ~c;
        }
    }
}
