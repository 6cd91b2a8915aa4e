/*
 * Creates a native CSV populator on construction and deletes it in cleanup. The constructor
 * allocates a 16-byte block with Module1.@new, builds the populator in place, and stores the
 * result in a NativePointerHandle2. cleanup passes that pointer to Module1.DeleteCsvPopulator and
 * nulls the field, so a repeated call skips the delete.
 */
using System;
using DRABEVO;
namespace SybeTix
{
    public class CSVPopulatorWrapper : ICSVPopulator
    {
        protected global::NativePointerHandle2 m_PortableObject;
        public global::NativePointerHandle2 getWrappedClass()
        { return m_PortableObject; }

        public virtual unsafe void cleanup()
        {
            try
            {
                global::NativePointerHandle2 handle = m_PortableObject;
                if (handle != null)
                {
                    global::Module1.DeleteCsvPopulator(handle.op_PointerDereference());
                    m_PortableObject = null;
                }
            } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }

        public unsafe CSVPopulatorWrapper()
        {
            try
            {
                NativeLayouts.NativePopulator* created;
                // If ConstructCsvPopulator throws, constructed stays false and the finally returns
                // the 16 bytes through Module1.delete. A null allocation skips construction, sets
                // created to null and leaves nothing to free.
                NativeLayouts.NativePopulator* memory = (NativeLayouts.NativePopulator*)global::Module1.@new(16UL); bool constructed = false; try { if (memory != null)
                    { created = global::Module1.ConstructCsvPopulator(memory); } // End of if
                    else
                    {
                        created = null;
                    }

                    constructed = true; } // End of try
                finally { if (!constructed)
                    { global::Module1.delete((void*)memory, 16UL); } } // End of finally
                // A null result or a zero first word counts as a failed construction. For example,
                // a null allocation ends here with GtlWrappedConstructorFailedException.
                if (created == null || *(long*)created == 0L)
                { throw new DRABEVO.GtlWrappedConstructorFailedException(); }
                m_PortableObject = new global::NativePointerHandle2(created);
            } // End of try
            catch (Exception e)
            { throw e; }
            finally { GC.KeepAlive(this); }
        }
    }
}
