/*
 * Declares the provider event delegate and an argument type that carries no data.
 */
using GARRETRA.EC.Data;

namespace GARRETRA.EC.Data.Events {
  public delegate void ProviderEventHandler(object sender, ProviderEventArgs e);

  public class ProviderEventArgs : System.EventArgs {
  }
}
