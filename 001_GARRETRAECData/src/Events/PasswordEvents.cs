using System.Security;
using GARRETRA.EC.Data;
using GARRETRA.EG.SDS;

namespace GARRETRA.EC.Data.Events {
  /// <summary>
  /// Handler type for password events.
  /// </summary>
  public delegate void PasswordEventHandler(object sender, PasswordEventArgs e);
}
