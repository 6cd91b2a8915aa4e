/*
 * Creates the IExposedPortableEvents implementation once, from a type-name string, in the static
 * constructor before Instance is first read; Instance returns null if that object lacks the
 * interface.
 */
using System;
using GTL_Managed_Windows_Interfaces;
namespace GTL_Managed_Windows_Interfaces {
  public class ExposedPortableEventsSingleton {
    private static IExposedPortableEvents shared;
    private ExposedPortableEventsSingleton() {
    }
    static ExposedPortableEventsSingleton() {
      ManagedObject obj = ManagedObjectFactory.Create("NorveTor.ExposedPortableEventsWrapper",new Type[]{},new object[]{});
      shared = obj as IExposedPortableEvents;
    }
    public static IExposedPortableEvents Instance {
      get {
        return shared;
      }
    }
  }
}
