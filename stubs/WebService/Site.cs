// Plain stand-in for the DordaVia web site: splash images, map tiles and archives, browser pages and KML feeds made from the store.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;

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
                return MapArchive(Path.GetFileNameWithoutExtension(path));
            }
            lock (_store.Lock)
            {
                if (ext == ".kml" || path.Contains("/kml/") || path.Contains("googlefeed"))
                {
                    contentType = "application/vnd.google-earth.kml+xml";
                    return Encoding.UTF8.GetBytes(Kml());
                }
                if (path == "/" || ext == ".aspx" || ext == ".htm" || ext == ".html")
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

        string Kml()
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><name>DordaVia</name>");
            foreach (Dictionary<string, string> a in Fleet())
            {
                sb.Append("<Placemark><name>").Append(SecurityElement.Escape(Get(a, "Registration"))).Append("</name><Point><coordinates>")
                  .Append(Get(a, "Longitude")).Append(',').Append(Get(a, "Latitude")).Append(",0</coordinates></Point></Placemark>");
            }
            foreach (Dictionary<string, string> l in _store["KnownLocation"].Rows)
            {
                sb.Append("<Placemark><name>").Append(SecurityElement.Escape(Get(l, "Description"))).Append("</name><Point><coordinates>")
                  .Append(Get(l, "Longitude")).Append(',').Append(Get(l, "Latitude")).Append(",0</coordinates></Point></Placemark>");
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

        // A zip archive holding one blank tile named after the archive.
        public static byte[] MapArchive(string name)
        {
            byte[] png = BlankPng(256, 256);
            byte[] deflated;
            using (MemoryStream m = new MemoryStream())
            {
                using (DeflateStream d = new DeflateStream(m, CompressionMode.Compress, true)) d.Write(png, 0, png.Length);
                deflated = m.ToArray();
            }
            byte[] fileName = Encoding.ASCII.GetBytes(name + ".jpg");
            uint crc = Crc(png, 0, png.Length);
            MemoryStream zip = new MemoryStream();
            BinaryWriter w = new BinaryWriter(zip);
            w.Write(0x04034b50u); w.Write((ushort)20); w.Write((ushort)0); w.Write((ushort)8); w.Write(0u);
            w.Write(crc); w.Write(deflated.Length); w.Write(png.Length); w.Write((ushort)fileName.Length); w.Write((ushort)0);
            w.Write(fileName); w.Write(deflated);
            int central = (int)zip.Position;
            w.Write(0x02014b50u); w.Write((ushort)20); w.Write((ushort)20); w.Write((ushort)0); w.Write((ushort)8); w.Write(0u);
            w.Write(crc); w.Write(deflated.Length); w.Write(png.Length); w.Write((ushort)fileName.Length); w.Write((ushort)0); w.Write((ushort)0);
            w.Write((ushort)0); w.Write((ushort)0); w.Write(0u); w.Write(0u); w.Write(fileName);
            int centralSize = (int)zip.Position - central;
            w.Write(0x06054b50u); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)1); w.Write((ushort)1);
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
