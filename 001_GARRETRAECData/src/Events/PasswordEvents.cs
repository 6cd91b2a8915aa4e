using System.Security;
using GARRETRA.EC.Data;
using GARRETRA.EG.SDS;

namespace GARRETRA.EC.Data.Events {
  /// <summary>
  /// Handler type for password events.
  /// </summary>
  public delegate void PasswordEventHandler(object sender, PasswordEventArgs e);

  /// <summary>
  /// The password a handler gives for a protected dataset, or Canceled when the user declines.
  /// </summary>
  public class PasswordEventArgs : System.EventArgs {
    public SecureString Password { get; set; }
    public bool Canceled { get; set; }
  }
}
