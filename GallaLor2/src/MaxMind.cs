/*
 * Downloads a gzip-compressed city geolocation database in the background, unpacks it to a
 * temporary file beside the executable and raises NewGEODatabase once that file is ready. The
 * download-completed handler drives the whole sequence: decompress, delete the archive, then
 * notify. ReplaceOldGEOFile is a separate step that expects GEOTempUnZipped to already exist.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using BVHelper;
using System.IO.Compression;

namespace GallaLor2
{
    class MaxMind
    {
        public delegate void d_GeoDownloaded();
        public event d_GeoDownloaded NewGEODatabase;

        public string GEOTempZip
        {
            get { return Application.StartupPath + "\\geo_temp.gz"; }
        }

        public string GEOTempUnZipped
        {
            get { return Application.StartupPath + "\\geo_temp.dat"; }
        }

        public MaxMind()
        {
        }

        public void DownloadGEO()
        {
            WebClient client = new WebClient();
            client.DownloadFileCompleted +=
                new System.ComponentModel.AsyncCompletedEventHandler(wc_DownloadFileCompleted);
            // Returns at once; the archive is written to GEOTempZip and completion arrives on
            // wc_DownloadFileCompleted.
            client.DownloadFileAsync(new Uri("http://geolite.maxmind.com/download/geoip/database/GeoLiteCity.dat.gz"), GEOTempZip);
        }
        private void wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // A download that ends with an error triggers neither decompression nor the event.
            if (e.Error == null)
            {
                OnNewGEODatabase();
            }
        }
        private void OnNewGEODatabase()
        {
            // Decompression runs before the event is raised, so subscribers find GEOTempUnZipped
            // complete.
            DecompressGEO();
            this.NewGEODatabase();
        }
        private void DecompressGEO()
        {
            FileInfo fileToDecompress = new FileInfo(GEOTempZip);

            using (FileStream originalFileStream = fileToDecompress.OpenRead())
            {
                using (FileStream decompressedFileStream = File.Create(GEOTempUnZipped))
                {
                    using (GZipStream decompressionStream = new GZipStream(originalFileStream, CompressionMode.Decompress))
                    {
                        decompressionStream.CopyTo(decompressedFileStream);
                        Console.WriteLine("Decompressed: {0}", fileToDecompress.Name);
                        decompressedFileStream.Close();
                    }
                }
            }
            // Runs after the using blocks have disposed every stream, so the archive is no longer
            // open.
            File.Delete(GEOTempZip);
        }
        internal void ReplaceOldGEOFile()
        {
            // Deleting first matters because File.Copy without the overwrite flag throws if the
            // target exists.
            File.Delete(Application.StartupPath + "\\geolitecity.dat");
            File.Copy(GEOTempUnZipped, Application.StartupPath + "\\geolitecity.dat");
            File.Delete(GEOTempUnZipped);
        }
    }
}
