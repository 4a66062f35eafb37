/*
 * Holds one shared instance whose list of photo paths both windows read and write.
 */
using System.Collections.Generic;

namespace sFacebook.Properties
{
    class Settings
    {
        public static Settings Default = new Settings();

        public List<string> PhotoLoc = new List<string>();
    }
}
