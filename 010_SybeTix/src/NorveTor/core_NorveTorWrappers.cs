/*
 * These wrapper classes expose native controller operations to managed callers. Most methods read
 * the 8-byte value at the start of the wrapped native record and pass it, together with any
 * arguments, to a Module1 function. The table and text wrappers get their handle from the
 * inherited getWrappedClass, while the two tooltip wrappers keep it in their own m_PortableObject
 * field. A tooltip wrapper's cleanup passes the pointer to a Module1 function once and then nulls
 * the field, after which its other methods can no longer be used. Boolean results pass through a
 * byte before they are returned.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NorveTor
{
    public class TableElementControllerWrapper : DataVisualElementControllerWrapper, ITableElementController
    {
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool canSort(int columnIndex)
        {
            byte result;
            try
            {
                // Casting to uint turns a negative column index into a large unsigned value; for
                // example, -1 reaches the native side as 4294967295.
                bool sortable = global::Module1.bowe(*(long*)getWrappedClass().op_PointerDereference(), (uint)columnIndex);
                // The bool is narrowed to a byte and compared with zero on return, so the caller
                // gets exactly true or false.
                result = (byte)(sortable ? 1 : 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result != 0;
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isSortEnabled()
        {
            byte result;
            try
            {
                bool enabled = global::Module1.bovs(*(long*)getWrappedClass().op_PointerDereference());
                result = (byte)(enabled ? 1 : 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result != 0;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setSortEnabled([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            try
            {
                // The value passed is the first eight bytes of the wrapped record, read as a long,
                // not the record's address.
                global::Module1.bovr(*(long*)this.getWrappedClass().op_PointerDereference(), enabled);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // collected while the call is in progress.
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void moveColumn(int columnIndex, int moveToIndex)
        {
            try
            {
                // Both indices are passed through unchanged as int, with no range check before the
                // native call.
                global::Module1.bovp(*(long*)getWrappedClass().op_PointerDereference(), columnIndex, moveToIndex);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            GC.KeepAlive(this);
        }
    }

    public class TextElementControllerWrapper : DataVisualElementControllerWrapper, ITextElementController
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void showTooltip()
        {
            try
            {
                global::Module1.boxh(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe float getMaxFontHeight()
        {
            float result;
            try
            {
                // The float from the native call is returned without any conversion.
                result = global::Module1.boxf(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

    }

    public class TooltipLinksControllerWrapper : ITooltipLinksController
    {
        /// <summary>
        /// Native handle for this wrapper. It is protected so that derived classes can set it, and
        /// it is null after cleanup.
        /// </summary>
        protected global::NativeElementHandle m_PortableObject;
        public global::NativeElementHandle getWrappedClass()
        {
            return this.m_PortableObject;
        }
        /// <summary>
        /// Safe to call more than once in sequence: the first call passes the pointer to
        /// Module1.aufp and clears the field, and later calls find null and only run KeepAlive.
        /// </summary>
        public virtual unsafe void cleanup()
        {
            global::NativeElementHandle portableObject = this.m_PortableObject;
            if (portableObject != null)
            {
                global::Module1.aufp(portableObject.op_PointerDereference());
                // Once the field is cleared, performAction would call op_PointerDereference on
                // null and throw a NullReferenceException, so cleanup must be the last call.
                this.m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The constructor is protected, so only derived classes can create instances, and they
        /// must assign m_PortableObject before any other method is called.
        /// </summary>
        protected TooltipLinksControllerWrapper()
        {
        }


        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void performAction(int actionIndex)
        {
            try
            {
                // Reads the field directly rather than through getWrappedClass, which returns the
                // same field.
                global::Module1.boze(*(long*)this.m_PortableObject.op_PointerDereference(), actionIndex);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            GC.KeepAlive(this);
        }
    }

    public class TooltipInfoControllerWrapper : ITooltipInfoController
    {
        protected global::NativeBufferHandle5 m_PortableObject;
        public global::NativeBufferHandle5 getWrappedClass()
        {
            return m_PortableObject;
        }
        /// <summary>
        /// Follows the same pattern as the links wrapper's cleanup, but with a NativeBufferHandle5
        /// and with Module1.aufo receiving the pointer.
        /// </summary>
        public virtual unsafe void cleanup()
        {
            global::NativeBufferHandle5 portableObject = m_PortableObject;
            if (portableObject != null)
            {
                global::Module1.aufo(portableObject.op_PointerDereference());
                m_PortableObject = null;
            }
            GC.KeepAlive(this);
        }
        protected TooltipInfoControllerWrapper()
        {
        }


        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isPickResultsReady()
        {
            byte result;
            try
            {
                // Dereferences m_PortableObject without a null check, so this must not be called
                // after cleanup.
                bool ready = global::Module1.boyw(*(long*)this.m_PortableObject.op_PointerDereference());
                result = (byte)(ready ? 1 : 0);
            }
            catch (Exception ex)
            {
                throw ex ;
            }
            return result != 0;
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isTooltipInfoReady()
        {
            byte result;
            try
            {
                // Works like isPickResultsReady, but calls Module1.boyv.
                bool ready = global::Module1.boyv(*(long*)this.m_PortableObject.op_PointerDereference());
                result = (byte)(ready ? 1 : 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result != 0;
        }
    }
}
