/*
 * Hands out IMapPickResultDetails instances built by ManagedObjectFactory from a type name,
 * passing Type.EmptyTypes and null.
 */
using System;
using DRABEVO_Managed_Windows_Interfaces;
using GTL_Managed_Windows_Interfaces;

namespace LanviNia
{
    public static class MapPickResultDetails
    {
        public static IMapPickResultDetails create()
        {
            // Returns null if the created object isn't an IMapPickResultDetails.
            return ManagedObjectFactory.Create("LanviNia.MapPickResultDetailsWrapper", Type.EmptyTypes, null) as IMapPickResultDetails;
        }
    }
}
