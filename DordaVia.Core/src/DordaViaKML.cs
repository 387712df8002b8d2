namespace DordaVia
{
    // The result of cGeneralFunctions.GetKML: the KML text (or the error log when not Valid) and
    // the bounds of the positions it holds.
    public class DordaViaKML
    {
        public bool Valid;
        public string KML = "";
        public double MinLat, MinLng, MaxLat, MaxLng;
        public bool Current;
        public string Flight = "";
        public string Fleet = "";
    }
}
