namespace GARRETRA.EC.Utilities
{
    /// <summary>
    /// A user session: its identity, its temporary folder, its services and its object cache.
    /// </summary>
    public interface ISession
    {
        /// <summary>Unique identifier of the session.</summary>
        string SessionID { get; }

        /// <summary>Folder that holds the session's temporary files.</summary>
        string TempFolderPath { get; }

        /// <summary>Retrieves a service object of the session by name.</summary>
        object GetService(string name);

        /// <summary>Adds an object to the session's cache.</summary>
        void AddCachedObject(string key, object value);

        /// <summary>Returns a cached object, or null when the key is unknown.</summary>
        object GetCachedObject(string key);
    }
}
