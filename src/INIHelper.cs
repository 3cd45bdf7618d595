/*
 * Scans the file from top to bottom, tracking the latest section header, and returns the value of
 * the first matching key; a missing file, no match or a read error all give def.
 */
using System;
using System.IO;

namespace webapp
{
    /// <summary>
    /// Reads values from an INI settings file: [section] lines, then key=value lines.
    /// </summary>
    public static class INIHelper
    {
        public static string Read(string section, string key, string def, string filePath)
        {
            try
            {
                if (!File.Exists(filePath)) return def;
                string current = null;
                foreach (var raw in File.ReadAllLines(filePath))
                {
                    var line = raw.Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        current = line.Substring(1, line.Length - 2).Trim();
                        continue;
                    }
                    int eq = line.IndexOf('=');
                    // eq > 0 skips lines with nothing before '='; lines before any header have
                    // current null and never match a named section.
                    if (eq > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // Only the first '=' splits, so "a=b=c" yields "b=c".
                        return line.Substring(eq + 1).Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
            return def;
        }
    }
}
