/*
 * Two classes each own one native object that is created in their constructor and released by
 * cleanup. Construction allocates 16 bytes with Module1.@new and runs a native initializer on
 * them. It frees the block only if that initializer throws, and it rejects a null result or one
 * whose first 64-bit word is zero before storing the pointer in a holder. SortContextWrapper adds
 * getters and setters that pass that first word to native routines and convert enums by numeric
 * value. cleanup must be the last call, since it nulls the holder that SortContextWrapper's
 * accessors dereference.
 */
using System;

namespace SybeTix {
    public class DataTreeSortContextWrapper : IDataTreeSortContext {
        /// <summary>
        /// Owns the native object and is null once cleanup has run.
        /// </summary>
        protected global::NativePointerHolderE m_PortableObject;

        public global::NativePointerHolderE getWrappedClass() {
            return m_PortableObject;
        }

        /// <summary>
        /// Releases the native object through awad, then clears the field so a repeated call skips
        /// the release.
        /// </summary>
        public virtual unsafe void cleanup() {
            if (this.m_PortableObject != null) {
                global::Module1.awad(this.m_PortableObject.
                    op_PointerDereference());
                this.m_PortableObject = null;
            }

            global::System.GC.KeepAlive(this);
        }

        public unsafe DataTreeSortContextWrapper() {
            try {
                global::NativeLayouts.eej* created;
                global::NativeLayouts.eej* memory = (global::NativeLayouts.eej*)
                    global::Module1.@new(16ul);
                // Set only after bpsz returns, so the finally block frees the raw 16-byte block
                // only when the initializer throws; on success the block belongs to created.
                bool initialized = false;
                try {
                    // A failed allocation leaves created null, which the check below turns into an
                    // exception.
                    created = (memory == null)
                        ? null
                        : global::Module1.bpsz(memory);
                    initialized = true;
                }
                finally {
                    if (!initialized) {
                        global::Module1.delete((void*)memory, 16ul);
                    }
                }

                // Accepts the object only if its first 64-bit word is non-zero.
                if (created == null || *((long*)created) == 0L) {
                    throw new global::DRABEVO.
                        GtlWrappedConstructorFailedException();
                }

                m_PortableObject =
                    new global::NativePointerHolderE(created);
            }
            catch (global::System.Exception ex) {
                throw ex;
            }

            global::System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same create and cleanup lifecycle as DataTreeSortContextWrapper, using bqtr to initialize
    /// and aygz to release.
    /// </summary>
    public class SortContextWrapper : ISortContext {
        protected global::NativePointerHolderF m_PortableObject;

        public global::NativePointerHolderF getWrappedClass() {
            return m_PortableObject;
        }

        public virtual unsafe void cleanup() {
            if (this.m_PortableObject != null) {
                global::Module1.aygz(this.m_PortableObject.
                    op_PointerDereference());
                this.m_PortableObject = null;
            }

            global::System.GC.KeepAlive(this);
        }

        public unsafe SortContextWrapper() {
            try {
                global::NativeLayouts.NativeBlock0106* created;
                global::NativeLayouts.NativeBlock0106* memory = (global::NativeLayouts.NativeBlock0106*)
                    global::Module1.@new(16ul);
                // As above, the block is freed here only if bqtr throws.
                bool initialized = false;
                try {
                    created = (memory == null)
                        ? null
                        : global::Module1.bqtr(memory);
                    initialized = true;
                }
                finally {
                    if (!initialized) {
                        global::Module1.delete((void*)memory, 16ul);
                    }
                }

                if (created == null || *((long*)created) == 0L) {
                    throw new global::DRABEVO.
                        GtlWrappedConstructorFailedException();
                }

                m_PortableObject =
                    new global::NativePointerHolderF(created);
            }
            catch (global::System.Exception ex) {
                throw ex;
            }

            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Passes the native object's first word to bqtq and casts the result by value, so a native
        /// 1 becomes the SortDirection member whose value is 1.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe SortDirection getDirection() {
            SortDirection result;
            try {
                global::commons.SortDirection.SortDirectionValue direction =
                    global::Module1.bqtq(
                        (*((long*)this.m_PortableObject.
                            op_PointerDereference())));
                // Keeps this wrapper reachable until the native read has returned.
                global::System.GC.KeepAlive(this);
                result = (SortDirection)direction;
            }
            catch (global::System.Exception ex) {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Casts direction by value to the native enum and hands it with the first word to bqtp; a
        /// C# cast does not check range, so values outside the native enum are passed unchanged.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setDirection(SortDirection direction) {
            try {
                global::Module1.bqtp(
                    (*((long*)this.m_PortableObject.op_PointerDereference())),
                    (global::commons.SortDirection.SortDirectionValue)direction);
            }
            catch (global::System.Exception ex) {
                throw ex;
            }

            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Same pattern as getDirection, using bqto and the preprocessing enums.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe SortPreprocessing getPreprocessing() {
            SortPreprocessing result;
            try {
                global::commons.SortPreprocessing.type preprocessing =
                    global::Module1.bqto(
                        (*((long*)this.m_PortableObject.
                            op_PointerDereference())));
                global::System.GC.KeepAlive(this);
                result = (SortPreprocessing)preprocessing;
            }
            catch (global::System.Exception ex) {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Same pattern as setDirection, passing the value to bqtn.
        /// </summary>
        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setPreprocessing(
            SortPreprocessing preprocessing) {
            try {
                global::Module1.bqtn(
                    (*((long*)this.m_PortableObject.op_PointerDereference())),
                    (global::commons.SortPreprocessing.type)
                        preprocessing);
            }
            catch (global::System.Exception ex) {
                throw ex;
            }

            global::System.GC.KeepAlive(this);
        }
    }
}
