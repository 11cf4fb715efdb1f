using System;
using System.Collections.Generic;

using System.Drawing;

namespace BV_Map_Locator
{
    class IconCollector
    {
#region events

        public delegate void d_IconReady(Icon ico);
        public event d_IconReady IconReady;

        private void onIconReady(Icon ico)
        {
            if (IconReady != null)
                IconReady(ico);
        }
        #endregion

        Dictionary<String, Icon> dicons = new Dictionary<string, Icon>();

        String eXFile = "";

        public void GetIcon(String eXeFile)
        {
            // The path is held in a field, and the icon is raised synchronously before GetIcon
            // returns.
            eXFile = eXeFile;
            StartIconGet();
        }

        private void StartIconGet()
        {

            Icon ico = null;
            // An empty path skips lookup, so IconReady still fires, with null.
            if (eXFile != "")
            {
                if (!dicons.ContainsKey(eXFile))
                {
                    ico = System.Drawing.Icon.ExtractAssociatedIcon(eXFile);
                    // Only the 16x16 copy is cached, and every request for a path raises it.
                    Icon newicon = new Icon(ico, new Size(16, 16));
                    dicons.Add(eXFile, newicon);
                    ico = newicon;
                }
                else
                {
                    ico = dicons[eXFile];
                }
            }
                    onIconReady(ico);
        }
    }
}
