using GARRETRA.EC.Data;

namespace GARRETRA.EC.Data.Events {
  /// <summary>
  /// Handler type for subscription events.
  /// </summary>
  public delegate void SubscribeEventHandler(object sender, SubscribeEventArgs e);

  /// <summary>
  /// Carries the published argument to the subscribers.
  /// </summary>
  public class SubscribeEventArgs : System.EventArgs {
    public SubscribeEventArgs(object arg) {
      Arg = arg;
    }
    public object Arg { get; private set; }
  }
}
