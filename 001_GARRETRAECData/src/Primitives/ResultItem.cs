using GARRETRA.EC.Execution;

namespace GARRETRA.EC.Data.Primitives {
  /// <summary>
  /// The outcome of one finished job: its invoice (job id, name, result and output) and its status,
  /// which starts as the invoice's result.
  /// </summary>
  public class ResultItem : ItemBase {
    private eSubmitStatus m_status;
    public ResultItem( Invoice invoice ) {
      this.Invoice = invoice;
      switch( invoice.JobResult ) {
        case eJobResult.Success:  this.m_status = eSubmitStatus.Success;  break;
        case eJobResult.Failure:  this.m_status = eSubmitStatus.Failure;  break;
        case eJobResult.Canceled: this.m_status = eSubmitStatus.Canceled; break;
        default:                  this.m_status = eSubmitStatus.None;     break;
      }
    }
    public Invoice Invoice { get; private set; }
    public eSubmitStatus Status {
      get { return ( this.m_status ); }
      internal set {
        if( value != this.m_status ) {
          this.m_status = value;
          this.OnPropertyChanged( "Status" );
        }
      }
    }
    public override string DisplayName {
      get { return ( this.Invoice.JobName ); }
    }
    public override string Description {
      get { return ( string.Empty ); }
    }
  }
}
