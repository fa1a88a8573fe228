using System;
using System.IO;

namespace FENRELIX.Helper
{
    /// <summary>
    /// Ordner des Programms; der Programmordner wird angelegt, wenn er fehlt.
    /// </summary>
    static class Path
    {
        private const string PROGRAMM = "VelriNex";

        /// <summary>
        /// Liefert den Anwendungsdatenordner; darin liegt der Ordner des Programms.
        /// </summary>
        public static string GetMyAppDataFolder()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            Directory.CreateDirectory(System.IO.Path.Combine(folder, PROGRAMM));
            return folder;
        }

        public static string GetMyDocumentsAppFolder()
        {
            return Directory.CreateDirectory(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), PROGRAMM)).FullName;
        }
    }
}
