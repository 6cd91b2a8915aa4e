/*
 * Works like the events singleton but for IExposedWarnings: the static constructor creates the
 * object from a type-name string once, and Instance returns it, or null if the cast fails.
 */
using GTL_Managed_Windows_Interfaces;
namespace GTL_Managed_Windows_Interfaces {
  public class ExposedWarningsSingleton {
    private static IExposedWarnings shared;
    private ExposedWarningsSingleton() {
    }
    static ExposedWarningsSingleton() {
      ManagedObject obj = ManagedObjectFactory.Create("NorveTor.ExposedWarningsWrapper");
      shared = obj as IExposedWarnings;
    }
    public static IExposedWarnings Instance {
      get {
        return shared;
      }
    }
  }
}
