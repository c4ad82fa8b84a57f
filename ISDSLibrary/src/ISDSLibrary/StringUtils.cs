/*
 * Helpers that strip invalid characters from file names and format byte counts as readable sizes.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace ISDSLibrary
{
    public static class StringUtils
    {
        public static string RemoveIllegalCharactersFromFileName(string s)
        {
            // Replace all illegal characters with empty string
            string regexSearch = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            // The escaped invalid file-name and path characters form one character class, and
            // every match is removed.
            Regex r = new Regex(string.Format("[{0}]", Regex.Escape(regexSearch)));
            return r.Replace(s, "");
        }

        public static string FileSize(long bytes)
        {
            string[] suf = { "B", "KiB", "MiB", "GiB", "TiB", "PiB" }; //Longs run out around EB
            if (bytes == 0)
                return "0 " + suf[0];
            // The base-1024 logarithm picks the unit: 1536 bytes gives about 1.06, so place is 1,
            // num is 1.5 and the result is "1.5 KiB". Values are rounded to one decimal.
            int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
            double num = Math.Round(bytes / Math.Pow(1024, place), 1);
            return num.ToString() + " " + suf[place];
        } 
    }
}
