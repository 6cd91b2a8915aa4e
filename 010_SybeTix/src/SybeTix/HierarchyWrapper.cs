/*
 * Answers drill-navigation queries about a hierarchy by passing the 8-byte value at the start of
 * the wrapped native record to a Module1 function and returning the result. Four of the five
 * methods return a bool that is narrowed to a byte and back; getCurrentLevelIndex returns an int.
 * None of them changes any state on the managed side.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SybeTix
{
    public class HierarchyWrapper : EventDispatcherWrapper, IHierarchy
    {
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isDrillable()
        {
            byte result;
            try
            {
                // The handle from getWrappedClass must point to valid memory, because eight bytes
                // are read from it before Module1 is called.
                bool drillable = global::Module1.bqcg(*(long*)getWrappedClass().op_PointerDereference());
                result = (byte)(drillable ? 1 : 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result != 0;
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool canDrillUp()
        {
            byte result;
            try
            {
                bool canDrill = global::Module1.bqcf(*(long*)getWrappedClass().op_PointerDereference());
                result = (byte)(canDrill ? 1 : 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result != 0;
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool canDrillDown()
        {
            byte result;
            try
            {
                // Works like canDrillUp, but calls Module1.bqca.
                bool canDrill = global::Module1.bqca(*(long*)getWrappedClass().op_PointerDereference());
                result = (byte)(canDrill ? 1 : 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result != 0;
        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool isFromRelational()
        {
            byte result;
            try
            {
                bool relational = global::Module1.bqbx(*(long*)getWrappedClass().op_PointerDereference());
                result = (byte)(relational ? 1 : 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result != 0;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe int getCurrentLevelIndex()
        {
            int result;
            try
            {
                // The native result is explicitly cast to int. If the native type is wider, values
                // outside the int range wrap around instead of raising an error.
                result = (int)global::Module1.bqbw(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
    }

}
