using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BVCityMapper;
using Xunit;

namespace GallaLor2.Tests
{
    public class GeoTests
    {
        [Fact]
        public void GetCity_PlacesAddressesOfTheDatabase()
        {
            Support.BuildGeoDatabase();
            CityMapper cm = new CityMapper();

            Location london = cm.getCity(IPAddress.Parse("127.0.0.1"));
            Assert.Equal("GB", london.countryCode);
            Assert.Equal("United Kingdom", london.countryName);
            Assert.Equal("London", london.city);
            Assert.Equal(51.5142, london.latitude);
            Assert.Equal(-0.0931, london.longitude);
            Assert.Equal(0, london.area_code);

            Location us = cm.getCity(IPAddress.Parse("198.51.100.7"));
            Assert.Equal("Mountain View", us.city);
            Assert.Equal("CA", us.region);
            Assert.Equal(650, us.area_code);
        }

        [Fact]
        public void GetCity_IsNullWithoutEntryOrDatabase()
        {
            Support.BuildGeoDatabase();
            Assert.Null(new CityMapper().getCity(IPAddress.Parse("8.8.8.8")));
            // With the file gone, a new CityMapper must also return null instead of failing. The
            // file is rebuilt straight after so that other tests find it.
            File.Delete(Support.GeoFile);
            Assert.Null(new CityMapper().getCity(IPAddress.Parse("127.0.0.1")));
            Support.BuildGeoDatabase();
        }

        [Fact]
        public void UpdateGeoDatabase_ReplacesTheFileFromTheDownloadServer()
        {
            // Start with a database that does not place 127.0.0.1.
            string csv = Path.GetTempFileName();
            File.WriteAllText(csv, "network,country,region,city,postal_code,latitude,longitude,metro_code,area_code\n10.0.0.0/8,DE,16,Berlin,10115,52.5167,13.4,,\n");
            Support.BuildGeoDatabase(csv);
            File.Delete(csv);
            Assert.Null(new CityMapper().getCity(IPAddress.Parse("127.0.0.1")));

            // FreePort returns a port that is free at that moment, and the script is started to
            // serve on it.
            int port = Support.FreePort();
            Process server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Support.Root, "stubs/geolite/geolite.py") + "\" serve " + port) { UseShellExecute = false });
            // The process-wide default proxy is saved here so the finally block can put it back
            // after the server is gone.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                // Waits up to 10 s for the server to accept TCP connections before any request is
                // made.
                Assert.True(Support.Pump(() => Listening(port), 10000));
                // Requests made through WebRequest without a proxy of their own now go to the
                // local server, whatever host they name.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                bool replaced = false;
                MaxMind max = new MaxMind();
                // As Form1.max_NewGEODatabase does it.
                max.NewGEODatabase += delegate
                {
                    // The handler replaces the old file itself, then raises the flag that the wait
                    // below polls.
                    max.ReplaceOldGEOFile();
                    replaced = true;
                };
                max.DownloadGEO();
                // The event can come after DownloadGEO returns, so Pump keeps the message loop
                // running for up to 20 s.
                Assert.True(Support.Pump(() => replaced, 20000));
                Assert.Equal("London", new CityMapper().getCity(IPAddress.Parse("127.0.0.1")).city);
                // A finished replacement must also have removed both temporary files.
                Assert.False(File.Exists(max.GEOTempZip));
                Assert.False(File.Exists(max.GEOTempUnZipped));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                // Restoring the proxy, killing the server and rebuilding the default database run
                // even when an assertion failed.
                server.Kill();
                Support.BuildGeoDatabase();
            }
        }

        /// <summary>
        /// Probes the port with a TCP connect. A refused connection throws SocketException and
        /// reads as not yet listening.
        /// </summary>
        private static bool Listening(int port)
        {
            try
            {
                using (TcpClient probe = new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
