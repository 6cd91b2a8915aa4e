/*
 * A publish and subscribe contract. Callers hand an eNotify kind and an argument to PublishEvent,
 * and the four eNotify kinds line up by name with the four changed events, each carrying
 * SubscribeEventArgs.
 */
using GARRETRA.EC.Data.Events;

namespace GARRETRA.EC.Data {
  public enum eNotify { Source, Pending, Providers, Attrs }
  public interface IDataNotify {
    #region Properties
    bool ShowLabels { get; set; }
    IDataProvider Provider { get; set; }
    #endregion
    #region Events
    event SubscribeEventHandler SourceChanged;
    event SubscribeEventHandler PendingChanged;
    event SubscribeEventHandler ProvidersChanged;
    event SubscribeEventHandler AttrsChanged;
    #endregion
    #region Methods
    string CallerId { get; }
    void PublishEvent(eNotify e, object arg);
    #endregion
  }
}
