// Stands in for FileUtil and Log of TN.ComLib, the maker's common library.
using System;

namespace TN.ComLib.File
{
    public class FileUtil
    {
        public static string Read(string path)
        {
            return System.IO.File.ReadAllText(path);
        }
    }

    public class Log
    {
        /// <summary>
        /// The log file; by default one beside the program.
        /// </summary>
        public static string FilePath { get; set; } = System.IO.Path.Combine(AppContext.BaseDirectory, "TN.ComLib.log");

        /// <summary>
        /// Appends one dated line.
        /// </summary>
        public static void Write(string function, string source, string message, string stackTrace)
        {
            string line = String.Join("\t", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), function, source, message, stackTrace);
            System.IO.File.AppendAllText(FilePath, line.Replace("\r", "").Replace("\n", " | ") + Environment.NewLine);
        }
    }
}
