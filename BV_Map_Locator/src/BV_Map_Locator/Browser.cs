using System;
using System.Diagnostics;

namespace BV_Map_Locator
{
    /// <summary>
    /// Opens a web or mailto link with the desktop's browser or mail program.
    /// </summary>
    public static class Browser
    {
        public static void Open(string url)
        {
            // Mono's shell-execute of a URL throws "Cannot find the specified file" and never
            // runs xdg-open, so on Unix the link is handed to xdg-open itself.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + url + "\"");
            else
                Process.Start(url);
        }
    }
}
