namespace Privovia.Tools
{
    /// <summary>
    /// Key-value settings kept under a store id. A reset store starts empty.
    /// </summary>
    public abstract class SettingsStore
    {
        public string Id { get; protected set; }

        protected SettingsStore(string id, bool reset = false)
        {
            Id = id;
            if (reset)
                DeleteFile();
            Load();
        }

        public abstract void Set(string key, string value);

        public abstract string Get(string key);

        public abstract string Get(string key, string defaultValue);

        protected abstract void Save();

        protected abstract void Load();

        protected abstract void DeleteFile();
    }
}
