/*
 * Extension helpers that cut strings at the first NUL, format integers culture-independently, and
 * build a dotted four-part assembly version string.
 */
using System;

namespace TorroZo {
    public static class Statics {

        public static string RemoveNuls(this string s) {
            int i = s.IndexOf('\0');
            // Keeps only the text before the first NUL, so "ab\0cd" becomes "ab"; a string without
            // a NUL comes back unchanged.
            if (i >= 0) {
                s = s.Substring(0, i);
            }
            return s;
        }

        public static string ToStringInvariant(this int v) {
            return v.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string GetVersionString(this System.Reflection.Assembly assembly) { 
        
            var name = new System.Reflection.AssemblyName(assembly.FullName);
            // The parts go in the order Major.Minor.Build.Revision, for example 1.2.3.4.
            return name.Version.Major.ToStringInvariant() + "." + name.Version.Minor.ToStringInvariant() + "." + name.Version.Build.ToStringInvariant() + "." + name.Version.Revision.ToStringInvariant();
        }
    }
}
