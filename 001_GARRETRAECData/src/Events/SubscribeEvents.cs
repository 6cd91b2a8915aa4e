using GARRETRA.EC.Data;

namespace GARRETRA.EC.Data.Events {
  /// <summary>
  /// Handler type for subscription events.
  /// </summary>
  public delegate void SubscribeEventHandler(object sender, SubscribeEventArgs e);
}
