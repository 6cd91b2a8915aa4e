/*
 * Builds its own native object: the public constructor reserves 16 bytes, passes them to
 * Module1.bqym and wraps the returned pointer in a NativeHandleOne2. cleanup gives that pointer to
 * Module1.ayku and clears the field. That handle is the wrapper's only state, and it stays null if
 * construction fails.
 */
using System;

namespace SybeTix
{
    public unsafe class UnicodeFacilityWrapper : IUnicodeFacility
    {
        protected NativeHandleOne2 m_PortableObject;

        public NativeHandleOne2 getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual void cleanup()
        {
            NativeHandleOne2 tempobject = this.m_PortableObject;
            if (tempobject != null)
            {
                // Receives the handle's pointer; the field is then cleared, so a second cleanup
                // skips this call.
                Module1.ayku(tempobject.op_PointerDereference());
                m_PortableObject = null;
            }

            System.GC.KeepAlive(this);
        }
        public UnicodeFacilityWrapper()
        {
            try
            {
                NativeLayouts.NativeBlock0346* pointer = null;
                {
                    // Reserves exactly 16 bytes; the failure path below frees the same size.
                    NativeLayouts.NativeBlock0346* alloc = (NativeLayouts.NativeBlock0346*)Module1.@new(16);
                    bool success = false;
                    try
                    {
                        if (alloc != null)
                        {
                            pointer = Module1.bqym(alloc);
                        }
                        else
                        {
                            pointer = null;
                        }
                        success = true;
                    }
                    finally
                    {
                        if (!success)
                        {
                            // Runs only if bqym threw, since success becomes true only after it
                            // returns.
                            Module1.delete(alloc, 16);
                        }
                    }
                }
                // Needs both a non-null pointer and a non-zero long in its first 8 bytes; for
                // example, a failed allocation leaves pointer null and leads to the exception
                // below.
                if (pointer != null && *(long*)pointer != 0)
                {
                    m_PortableObject = new NativeHandleOne2(pointer);
                }
                else
                {
                    throw new DRABEVO.GtlWrappedConstructorFailedException();
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the constructor-failed one, is rethrown to the
                // caller.
                throw (ex);
            }

            System.GC.KeepAlive(this);
        }
    }
}
