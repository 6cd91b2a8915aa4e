/*
 * Reads and writes three boolean defaults by routing each call to a static method on a type named
 * LanviNia.GTLDefaultsWrapper through ManagedObjectFactory.CallStaticMethod. Each setter passes
 * the type name, a method name beginning with set, a bool parameter type and the value. Each
 * getter passes only the type name and a method name beginning with get.
 */
using System;

namespace GTL_Managed_Windows_Interfaces
{
    public class GTLDefaults
    {
        #region Setters/Getters

        public static void SetOverlayZoomControllerHonorsPan(bool val)
        {
            GTL_Managed_Windows_Interfaces.ManagedObjectFactory.CallStaticMethod("LanviNia.GTLDefaultsWrapper", "setOverlayZoomControllerHonorsPan", new Type[] { typeof(bool) }, new object[] { val });
        }
        public static bool GetOverlayZoomControllerHonorsPan(bool val)
        {
            // The object result is unboxed with a cast, so a null or non-bool return throws
            // instead of reading as false, and the same holds for the other getters.
            return (bool)GTL_Managed_Windows_Interfaces.ManagedObjectFactory.CallStaticMethod("LanviNia.GTLDefaultsWrapper", "getOverlayZoomControllerHonorsPan");
        }


        public static void SetInstallBrushController(bool val)
        {
            GTL_Managed_Windows_Interfaces.ManagedObjectFactory.CallStaticMethod("LanviNia.GTLDefaultsWrapper", "setInstallBrushController", new Type[] { typeof(bool) }, new object[] { val });
        }
        public static bool GetInstallBrushController(bool val)
        {
            return (bool)GTL_Managed_Windows_Interfaces.ManagedObjectFactory.CallStaticMethod("LanviNia.GTLDefaultsWrapper", "getInstallBrushController");
        }


        public static void SetControlKeyExtendsSelection(bool val)
        {
            GTL_Managed_Windows_Interfaces.ManagedObjectFactory.CallStaticMethod("LanviNia.GTLDefaultsWrapper", "setControlKeyExtendsSelection", new Type[] { typeof(bool) }, new object[] { val });
        }
        public static bool GetControlKeyExtendsSelection(bool val)
        {
            return (bool)GTL_Managed_Windows_Interfaces.ManagedObjectFactory.CallStaticMethod("LanviNia.GTLDefaultsWrapper", "getControlKeyExtendsSelection");
        }
        #endregion
    }
}
