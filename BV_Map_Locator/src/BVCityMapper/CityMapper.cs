using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BVCityMapper
{
    /// <summary>
    /// Looks addresses up in geolitecity.dat, the legacy GeoLite City file in the program's
    /// folder, through the libGeoIP library. The file is opened for each lookup, so a file that
    /// Update GEO Database replaced is used from the next lookup on.
    /// </summary>
    public class CityMapper
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct GeoIPRecord
        {
            public IntPtr country_code;
            public IntPtr country_code3;
            public IntPtr country_name;
            public IntPtr region;
            public IntPtr city;
            public IntPtr postal_code;
            public float latitude;
            public float longitude;
            public int metro_code;
            public int area_code;
            public int charset;
            public IntPtr continent_code;
            public int netmask;
        }

        private const int GEOIP_STANDARD = 0;

        [DllImport("libGeoIP.so.1")]
        private static extern IntPtr GeoIP_open(string filename, int flags);

        [DllImport("libGeoIP.so.1")]
        private static extern void GeoIP_delete(IntPtr gi);

        [DllImport("libGeoIP.so.1")]
        private static extern IntPtr GeoIP_record_by_addr(IntPtr gi, string addr);

        [DllImport("libGeoIP.so.1")]
        private static extern void GeoIPRecord_delete(IntPtr gir);

        /// <summary>
        /// Returns null where the database has no entry for the address, or there is no database.
        /// </summary>
        public Location getCity(IPAddress address)
        {
            IntPtr gi = GeoIP_open(Application.StartupPath + "/geolitecity.dat", GEOIP_STANDARD);
            if (gi == IntPtr.Zero)
            {
                return null;
            }
            try
            {
                IntPtr rec = GeoIP_record_by_addr(gi, address.ToString());
                if (rec == IntPtr.Zero)
                {
                    return null;
                }
                GeoIPRecord r = (GeoIPRecord)Marshal.PtrToStructure(rec, typeof(GeoIPRecord));
                Location loc = new Location();
                loc.countryCode = Marshal.PtrToStringAnsi(r.country_code);
                loc.countryName = Marshal.PtrToStringAnsi(r.country_name);
                loc.region = Marshal.PtrToStringAnsi(r.region);
                loc.city = Marshal.PtrToStringAnsi(r.city);
                loc.latitude = Math.Round(r.latitude, 4);
                loc.longitude = Math.Round(r.longitude, 4);
                loc.area_code = r.area_code;
                GeoIPRecord_delete(rec);
                return loc;
            }
            finally
            {
                GeoIP_delete(gi);
            }
        }
    }
}
