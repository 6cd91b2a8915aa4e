namespace GARRETRA.EC.Session
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.IO;
  using System.Threading;
  using GARRETRA.EC.Execution;
  using GARRETRA.EC.Utilities;
  using GARRETRA.EC.Utilities.RMP;

  // =====================================================================================================

  /// <summary>
  /// Locak process "all-in-one single session service objects" class.
  /// </summary>
  public sealed class LocalSession : BaseSession
  {
    private static object s_SyncRoot = new object();
    private static volatile LocalSession s_Instance = null;
    private const string c_SessionPrefix = "LS_";
    private static int s_Sequence = 0;


    /// <summary>
    /// Private.  static constructor ensures proper initialization.
    /// </summary>
    private LocalSession()
    {
      // The ID is "LS_" followed by a six-character key, uppercased with the invariant culture so
      // the result does not depend on the user's locale.
      this.SessionID =
       c_SessionPrefix + Util.GetUniqueKey(6, true).ToUpper(CultureInfo.InvariantCulture);
      this.Userid = Environment.UserName;
      // Path.GetTempPath() ends with a directory separator, so plain concatenation yields a valid
      // path; assigning TempFolderPath also creates the folder on disk.
      this.TempFolderPath =
        String.Format(CultureInfo.InvariantCulture, "{0}{1}", Path.GetTempPath(),
                      Path.GetRandomFileName());

      // Bootstrap services
      this.ExecutionService = new ExecutionService();

      // Set the current session
      Util.CurrentSession = this;
    }


    /// <summary>
    /// Gets the single <see cref="LocalSession"/> instance.
    /// </summary>
    /// <value>The <see cref="LocalSession"/> instance.</value>
    public static LocalSession Instance
    {
      get
      {
        // Double-checked locking: the volatile field lets the unlocked first check see a fully
        // constructed instance, and the second check inside the lock stops two racing threads from
        // both constructing one.
        if (s_Instance == null)
        {
          lock (s_SyncRoot)
          {
            if (s_Instance == null)
            {
              s_Instance = new LocalSession();
            }
          }
        }

        return s_Instance;
      }
    }

    public int GetSequenceNumber()
    {
      lock (this)
      {
        // Reading s_Sequence separately from the increment is only consistent while every caller
        // holds this lock; the first call returns 1.
        Interlocked.Increment(ref s_Sequence);
        return s_Sequence;
      }
    }

    public void Cleanup()
    {
      try
      {
        // Checking first avoids a DirectoryNotFoundException when the folder was already removed;
        // the recursive delete also removes any files placed inside it.
        if (Directory.Exists(TempFolderPath))
        {
          Directory.Delete(TempFolderPath, true);
        }

        ((AsyncObject)this.ExecutionService).Dispose();
      }
      catch
      {
        // eat the exceptions.
      }
    }
  }

  // =====================================================================================================

  public abstract class BaseSession : AsyncObject, ISession, IDisposable
  {
    private string m_Userid;
    private string m_TempPath;
    private ReaderWriterLockSlim m_CacheLock = new ReaderWriterLockSlim();
    private Dictionary<string, object> m_Cache = new Dictionary<string, object>();
    private string m_SessionID;
    private bool m_fDisposed;


    public ExecutionService ExecutionService { get; internal set; }

    public MessageService MessageService { get; internal set; }

    public GARRETRA.EC.Directory.DirectoryService DirectoryService { get; internal set; }

    public GARRETRA.EC.TaskManagement.TaskManager TaskManager { get; internal set; }

    public GARRETRA.EC.Workspace.UserWorkspace UserWorkspace { get; internal set; }


    public string Userid
    {
      get { return m_Userid; }
      internal set { m_Userid = value; }
    }


    public string TempFolderPath
    {
      get { return m_TempPath; }

      // Setting the path creates the directory; CreateDirectory does nothing when it already
      // exists.
      set
      {
        m_TempPath = value;
        Directory.CreateDirectory(m_TempPath);
      }
    }

    /// <summary>
    /// Retrieve a service object from the session by name
    /// </summary>
    /// <param name="name">Name of service to retrieve</param>
    /// <returns>
    /// A service object of the requested type or null if not found
    /// </returns>
    /// <remarks>
    /// This generic function allows shared libraries to retrieve specialized services from
    /// the execution context.
    /// <para>Acquisition of a service from the session should be done by a call from </para>
    /// <para><see cref="EC.Utilities.Util"/>.GetService()</para>
    /// </remarks>
    public object GetService(string name)
    {
      // The name match ignores case, so "execution" and "ExecutionService" both resolve; a null
      // name throws NullReferenceException here.
      if ((name.ToUpperInvariant() == "EXECUTION") ||
          (name.ToUpperInvariant() == "EXECUTIONSERVICE"))
      {
        return this.ExecutionService;
      }
      else
      {
        // The requested name goes into Data so callers can see which lookup failed.
        var ex = new ArgumentException("Unknown service requested from ISession.");
        ex.Data["name"] = name;
        throw ex;
      }
    }

    /// <summary>
    /// Adds an object to the cache within the <see cref="Session"/>
    /// </summary>
    /// <param name="key">Identifier within session for the object</param>
    /// <param name="value">Reference to the object to be cached</param>
    /// <remarks>
    /// It is preferable to use cache management methods on <see cref="EC.Utilities.Util"/>
    /// </remarks>
    public void AddCachedObject(string key, object value)
    {
      m_CacheLock.EnterWriteLock();
      try
      {
        // An existing key is never overwritten; a second add with the same key is silently
        // ignored.
        if (m_Cache.ContainsKey(key) == false)
        {
          m_Cache.Add(key, value);
        }
      }
      finally
      {
        m_CacheLock.ExitWriteLock();
      }
    }

    /// <summary>
    /// Return a reference to an identified cached object.
    /// </summary>
    /// <param name="key">Key that identifies the object</param>
    /// <returns>Reference to the object or null</returns>
    public object GetCachedObject(string key)
    {
      m_CacheLock.EnterReadLock();
      try
      {
        // A missing key yields null, which cannot be told apart from a stored null value.
        if (m_Cache.ContainsKey(key))
        {
          return m_Cache[key];
        }
        else
        {
          return null;
        }
      }
      finally
      {
        m_CacheLock.ExitReadLock();
      }
    }

    public string SessionID
    {
      get { return m_SessionID; }
      protected set { m_SessionID = value; }
    }

    /// <summary>
    /// Dispose of the current instance of <see cref="LocalSession"/>
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      if (!m_fDisposed)
      {
        m_fDisposed = true;    // we can do this here without locking because this is
        // only called from Dispose()
        if (disposing)
        {
          // The lock is disposed only on the explicit Dispose path, not from a finalizer.
          m_CacheLock.Dispose();
        }
      }

      base.Dispose(disposing);
    }
  }
}
