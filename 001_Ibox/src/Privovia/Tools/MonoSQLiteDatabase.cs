namespace Privovia.Tools
{
    /// <summary>
    /// A SQLite database file named by its id; the platform decides where the file lives.
    /// </summary>
    public abstract class MonoSQLiteDatabase
    {
        protected DependencyContainer Dep;

        public string FilePath { get; protected set; }

        protected MonoSQLiteDatabase(DependencyContainer dep, string id)
        {
            Dep = dep;
            FilePath = GetFilePath(id);
        }

        protected abstract string GetFilePath(string id);
    }
}
