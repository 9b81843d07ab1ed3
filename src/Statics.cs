using System;

namespace TorroZo {
    public static class Statics {

        public static string RemoveNuls(this string s) {
            int i = s.IndexOf('\0');
            if (i >= 0) {
                s = s.Substring(0, i);
            }
            return s;
        }

        public static string ToStringInvariant(this int v) {
            return v.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string GetVersionString(this System.Reflection.Assembly aw) { 
        
            var av = new System.Reflection.AssemblyName(aw.FullName);
            return av.Version.Major.ToStringInvariant() + "." + av.Version.Minor.ToStringInvariant() + "." + av.Version.Build.ToStringInvariant() + "." + av.Version.Revision.ToStringInvariant();
        }
    }
}
