/*
 * Delivers a 16x16 icon for a file path through the IconReady event instead of a return value,
 * caching one icon per exact path string in this instance. GetIcon stores the path in a field that
 * StartIconGet then reads, so the two steps share that state.
 */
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

        Dictionary<String, Icon> icons = new Dictionary<string, Icon>();

        String exeFile = "";

        public void GetIcon(String path)
        {
            exeFile = path;
            StartIconGet();
        }

        private void StartIconGet()
        {

            Icon ico = null;
            // An empty path skips the lookup, and the event still fires with a null icon.
            if (exeFile != "")
            {
                if (!icons.ContainsKey(exeFile))
                {
                    ico = System.Drawing.Icon.ExtractAssociatedIcon(exeFile);
                    // Only the 16x16 copy is cached, and every request for a path raises it.
                    Icon newicon = new Icon(ico, new Size(16, 16));
                    icons.Add(exeFile, newicon);
                    ico = newicon;
                }
                else
                {
                    ico = icons[exeFile];
                }
            }
                    onIconReady(ico);
        }
    }
}
