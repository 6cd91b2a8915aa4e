/*
 * Implements IVisibleCells by reading four ints from the native object behind a BIRDModelWrapper.
 * Each getter loads a 64-bit value through getWrappedClass().op_PointerDereference() and adds a
 * fixed offset (40, 152, 264 or 376, each 112 apart). It then dereferences the int pointer that
 * global::Module1.bjsg returns for that sum.
 */
using System;
using System.Runtime.ExceptionServices;
using GTL_Managed_Windows_Interfaces;

namespace NorveTor {
    public partial class VisibleCellsWrapper : BIRDModelWrapper, IVisibleCells {
        public virtual unsafe int horizontalIndex {
            // This attribute lets the catch below receive corrupted-state exceptions, such as
            // access violations from the native reads, which .NET Framework otherwise keeps from
            // managed catch blocks.
            [HandleProcessCorruptedStateExceptions]
            get  {
                try
                {
                    // The dereference binds before the addition, so 40 is added to the loaded
                    // value as a plain number. With loaded value B the call is bjsg(B + 40), with
                    // no scaling by eight.
                    return *global::Module1.bjsg(*(long*)getWrappedClass().op_PointerDereference() + 40L);
                }
                catch (Exception exception){
                    throw exception;
                }
            }
        }

        public virtual unsafe int verticalIndex {
            [HandleProcessCorruptedStateExceptions]
            get  {
                try
                {
                    return *global::Module1.bjsg(*(long*)getWrappedClass().op_PointerDereference() + 152L);
                }
                catch (Exception exception){
                    throw exception;
                }
            }
        }

        public virtual unsafe int horizontalCells {
            [HandleProcessCorruptedStateExceptions]
            get  {
                try
                {
                    return *global::Module1.bjsg(*(long*)getWrappedClass().op_PointerDereference() + 264L);
                }
                catch (Exception exception){
                    throw exception;
                }
            }
        }

        public virtual unsafe int verticalCells {
            [HandleProcessCorruptedStateExceptions]
            get  {
                try
                {
                    return *global::Module1.bjsg(*(long*)getWrappedClass().op_PointerDereference() + 376L);
                }
                catch (Exception exception){
                    throw exception;
                }
            }
        }
    }
}
