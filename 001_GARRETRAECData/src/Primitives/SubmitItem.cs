/*
 * Tracks one submitted request. Its request id and nullable priority are fixed at construction,
 * while job id, job name, status and time strings are set from inside the assembly. Each of those
 * internal setters calls OnPropertyChanged only when the new value differs, so listeners hear no
 * repeats. Result gives the status as text, and DisplayName is the job name.
 */
using System.Threading;
using GARRETRA.EC.Utilities;

namespace GARRETRA.EC.Data.Primitives {
  public class SubmitItem : ItemBase {
    #region Private Data
    private eSubmitStatus   m_status;
    private string          m_jobid;
    private string          m_jobname;
    private string          m_requestid;
    private string          m_starttime;
    private string          m_deltatime;
    private string          m_endtime;
    private ePriority?      m_priority;
    private string          m_request;
    private SynchronizationContext m_context;
    #endregion
    #region Constructors
    /// <summary>
    /// The job id, job name and time fields start null, and so DisplayName is null until JobName is
    /// set.
    /// </summary>
    public SubmitItem( string requestid, ePriority? priority, eSubmitStatus status ) {
      this.m_requestid = requestid;
      this.m_status = status;
      this.m_priority = priority;
      this.m_request = null;
    }
    #endregion
    #region Properties
    public string RequestId {
      get { return ( this.m_requestid ); }
    }
    public string JobId {
      get { return ( this.m_jobid ); }
      internal set {
        // String != compares by value, so setting the same text again raises no notification.
        if( value != this.m_jobid ) {
          this.m_jobid = value;
          this.OnPropertyChanged( "JobId" );
        }
      }
    }
    public string Request {
      get { return ( this.m_request ); }
      // Unlike the other internal setters, this one raises no property-change notification.
      internal set { this.m_request = value; }
    }
    internal SynchronizationContext Context {
      get { return ( this.m_context ); }
      set { this.m_context = value; }
    }
    public string JobName {
      get { return ( this.m_jobname ); }
      internal set {
        if( value != this.m_jobname ) {
          this.m_jobname = value;
          this.OnPropertyChanged( "JobName" );
        }
      }
    }
    public eSubmitStatus Status {
      get { return ( this.m_status ); }
      internal set {
        if( value != this.m_status ) {
          this.m_status = value;
          this.OnPropertyChanged( "Status" );
        }
      }
    }
    /// <summary>
    /// Example: a Submitted status gives "Submitted". Changing Status raises only a "Status"
    /// notification, never one for "Result".
    /// </summary>
    public string Result { 
      get { return ( this.m_status.ToString() ); } 
    }
    public string StartTime {
      get { return ( this.m_starttime ); }
      internal set {
        if( value != this.m_starttime ) {
          this.m_starttime = value;
          this.OnPropertyChanged( "StartTime" );
        }
      }
    }
    public string EndTime {
      get { return ( this.m_endtime ); }
      internal set {
        if( value != this.m_endtime ) {
          this.m_endtime = value;
          this.OnPropertyChanged( "EndTime" );
        }
      }
    }
    public string DeltaTime {
      get { return ( this.m_deltatime ); }
      internal set {
        if( value != this.m_deltatime ) {
          this.m_deltatime = value;
          this.OnPropertyChanged( "DeltaTime" );
        }
      }
    }
    public ePriority? Priority {
      get { return ( this.m_priority ); }
    }
    #endregion
    #region ItemBase Overrides
    public override string DisplayName {
      get { return ( this.m_jobname ); }
    }
    public override string Description {
      get { return ( string.Empty ); }
    }
    #endregion
  }
}
