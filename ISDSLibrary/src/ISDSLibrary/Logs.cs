/*
 * Static file logger that appends lines to errors.log or info.log, under logDirectory when it is
 * set and otherwise relative to the working directory. Each entry is the current time, the version
 * string and the message, and the file is opened and closed on each call. Write failures go only
 * to the console.
 */
using System;
using System.IO;
using System.Text;

namespace ISDSLibrary
{
    public static class Logs
    {
        private static string errorLogFile = @"errors.log";
        private static string infoLogFile = @"info.log";

        public static string version = "";

        public static string logDirectory = "";

        public static string ErrorLogFile
        {
            get
            {
                return errorLogFile;
            }
        }

        public static string InfoLogFile
        {
            get
            {
                return infoLogFile;
            }
        }

        private static string date
        {
            get
            {
                return DateTime.Today.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Starts from ex.ToString() and adds the inner exception's message; when a second inner
        /// level exists, it also adds that message and the outer stack trace.
        /// </summary>
        public static void AddErrorLog(Exception ex)
        {
            StringBuilder message = new StringBuilder(ex.ToString());
            if (ex.InnerException != null)
            {
                message.AppendLine(ex.InnerException.Message);
                if (ex.InnerException.InnerException != null)
                {
                    message.AppendLine(ex.InnerException.InnerException.Message + @", StackTrace:");
                    message.AppendLine(ex.StackTrace);
                }
            }
            AddErrorLog(message.ToString());
        }

        /// <summary>
        /// Joins the message with the innermost exception found by GetBaseException.
        /// </summary>
        public static void AddErrorLog(DataBoxException ex)
        {
            AddErrorLog(ex.Message + "; BASE EXCEPTION: " + ex.GetBaseException().ToString());
        }

        public static void AddErrorLog(string message)
        {            
            // The extra line break leaves a blank line after each error entry.
            AddLog(message + (new StringBuilder()).AppendLine().ToString(), errorLogFile);
        }

        public static void AddInfoLog(string message)
        {
            AddLog(message, infoLogFile);
        }

        private static void AddLog(string message, string filename)
        {
            if (!String.IsNullOrEmpty(logDirectory))
            {
                filename = Path.Combine(logDirectory, filename);
            }

            try
            {
                if (!String.IsNullOrEmpty(logDirectory))
                {
                    if (!Directory.Exists(logDirectory))
                    {
                        Directory.CreateDirectory(logDirectory);
                    }
                }

                // FileMode.Append creates the file if it is missing and writes at its end.
                using (FileStream logFs = new FileStream(filename, FileMode.Append))
                {
                    lock (logFs)
                    {
                        using (StreamWriter log = new StreamWriter(logFs))
                        {
                            log.WriteLine(String.Format("{0} {1} {2}", DateTime.Now.ToString(), version, message));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Cannot write to log file. Error: " + ex.Message);
            }
        }

        public static void ReduceInfoLogSizeIfNeeded()
        {
            FileInfo fileInfo = new FileInfo(Path.Combine(logDirectory, infoLogFile));
            // 10485760 bytes is 10 MiB. The info log is deleted outright rather than trimmed, and
            // the next AddInfoLog starts a new file.
            if (fileInfo.Exists && (fileInfo.Length > 10485760))
            {
                fileInfo.Delete();
            }
        }
    }
}
