namespace BVCityMapper
{
    /// <summary>
    /// A place from the GEO database. An empty Location stands for a connection that is not
    /// placed on the map, such as a listener.
    /// </summary>
    public class Location
    {
        public string countryCode;
        public string countryName;
        public string region;
        public string city;
        public double latitude;
        public double longitude;
        public int area_code;
    }
}
