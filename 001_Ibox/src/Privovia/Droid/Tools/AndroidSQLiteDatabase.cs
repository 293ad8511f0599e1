/*
 * Places each database of the shared SQLite base class in the app's personal folder as "<id>.db3";
 * for example, id "notes" becomes notes.db3.
 */
using System;
using Privovia.Tools;
using Android;
using Android.Database;
using Android.Database.Sqlite;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using System.IO;

namespace Privovia.Droid.Tools
{
    public class AndroidSQLiteDatabase : MonoSQLiteDatabase
    {
        public AndroidSQLiteDatabase(DependencyContainer dep, string id) : base(dep, id) {
        }

        protected override string GetFilePath (string id)
        {
            return System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), id + ".db3");
        }

    }
}
