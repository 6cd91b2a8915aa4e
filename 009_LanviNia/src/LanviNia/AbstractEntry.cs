/*
 * Hands out IAbstractEntry instances built by ManagedObjectFactory from a type name string.
 */
using System;
using DRABEVO_Managed_Windows_Interfaces;
using GTL_Managed_Windows_Interfaces;

namespace LanviNia
{
    public static class AbstractEntry
    {
        public static IAbstractEntry create()
        {
            // The as cast returns null if the created object lacks IAbstractEntry.
            return ManagedObjectFactory.Create("LanviNia.AbstractEntryWrapper", Type.EmptyTypes, null) as IAbstractEntry;
        }
    }
}
