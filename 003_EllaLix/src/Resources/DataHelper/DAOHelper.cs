/*
 * Works out where the app's SQLite database file lives and makes sure it exists before anything
 * opens it. The constructor builds the path, creates the folder and an empty file when they are
 * missing, and stores the result in DBPath.
 */
using System.IO;
using System.Runtime;
using Android.OS;
using EllaLix.Resources.Model;
using SQLite;
using System;
using static Android.Provider.SyncStateContract;

namespace EllaLix.Resources.DataHelper
{
    public class DAOHelper
    {

        /// <summary>
        /// Because this field is static, every DAOHelper instance shares the same object, so code
        /// that locks on it shuts out all other instances too.
        /// </summary>
        public static object locker = new object();

        public string DBPath;

       


        public DAOHelper()
        {
            string LocalPath = Android.OS.Environment.RootDirectory.Path;
            string pathDB = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            var testdir = Android.OS.Environment.GetExternalStoragePublicDirectory("").AbsolutePath;
            // Database lives in a EllaLix subfolder of the documents folder, created when absent.
            string path = System.IO.Path.Combine(pathDB, "EllaLix");
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            DBPath = System.IO.Path.Combine(path, "EllaLix.db");

            // The check keeps an existing database intact, since File.Create on a path that
            // already exists would truncate it to zero bytes.
            if (!File.Exists(DBPath))
            {
                File.Create(DBPath);
            }
        }
    }
}
