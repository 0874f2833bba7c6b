/*
 * Appends timestamped lines with the level, the sender name and the message, plus the exception
 * text for errors, to a log file next to the configuration file. Every call goes through
 * schreiben, which swallows any failure, and one shared instance serves all callers.
 */
using System;
using System.IO;

namespace De.BradeFen.CommonLib
{
    /// <summary>
    /// Protokoll der Anwendung; schreibt in "ApoCDGUILib.log" neben der Konfigurationsdatei.
    /// Wirft nie eine Ausnahme.
    /// </summary>
    public class Log
    {
        private static readonly Log log = new Log();

        public static Log getInstance()
        {
            return log;
        }

        public void debug(object sender, string msg)
        {
            schreiben("DEBUG", sender, msg, null);
        }

        public void info(object sender, string msg)
        {
            schreiben("INFO", sender, msg, null);
        }

        public void warn(object sender, string msg)
        {
            schreiben("WARN", sender, msg, null);
        }

        public void error(object sender, string msg, Exception ex)
        {
            schreiben("ERROR", sender, msg, ex);
        }

        private void schreiben(string stufe, object sender, string msg, Exception ex)
        {
            try
            {
                // A Type sender logs that type's own name, as static classes passing typeof(...)
                // do; a null sender leaves the name empty.
                string name = sender is Type ? ((Type)sender).Name : sender?.GetType().Name;
                // The folder is read from Konfigurationsdatei on every call, so changing that path
                // also moves the log.
                string datei = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(Konfiguration.Konfigurationsdatei)), "ApoCDGUILib.log");
                // Locking the shared instance keeps concurrent appends within the process from
                // interleaving.
                lock (this)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(datei));
                    File.AppendAllText(datei, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + stufe + " " + name + ": " + msg
                        + (ex == null ? "" : Environment.NewLine + ex) + Environment.NewLine);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
