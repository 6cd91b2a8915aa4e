/*
 * Gets and sets the detail type of native tab pick-result details through Module1.bsgv and
 * Module1.bsgu. It converts between drabevo.TabPickResultDetailType.type and the managed
 * TabPickResultDetailType by numeric cast.
 */
namespace LanviNia
{
    using SybeTix;
    using System;
    using System.Runtime.ExceptionServices;

    public class TabPickResultDetailsWrapper : PickResultDetailsWrapper, ITabPickResultDetails
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe TabPickResultDetailType getType()
        {
            TabPickResultDetailType type;
            try
            {
                drabevo.TabPickResultDetailType.type type2 = Module1.bsgv(*((long*) this.getWrappedClass().op_PointerDereference()));
                // The wrapper is kept reachable once the native read has returned.
                GC.KeepAlive(this);
                type = (TabPickResultDetailType) type2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return type;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setType(TabPickResultDetailType type)
        {
            try
            {
                Module1.bsgu(*((long*) this.getWrappedClass().op_PointerDereference()), type);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }
    }
}
