/*
 * Creates a native object from managed code and lets callers read and write its indicator and
 * swatch colour. The constructor reserves a 16-byte block, passes it to Module1.bqlo and keeps the
 * result in a PickResultEntryDisplayRuleIndicatorHandle. Each accessor reads the long stored in
 * the first 8 bytes of that block and passes it to its own Module1 function. cleanup gives the
 * block to Module1.axgy and clears the field, after which the accessors can no longer be used.
 */
using System;

namespace SybeTix
{
    public unsafe class PickResultEntryDisplayRuleIndicatorWrapper : IPickResultEntryDisplayRuleIndicator
    {
        /// <summary>
        /// Null before construction succeeds and after cleanup; every accessor dereferences it
        /// without a check.
        /// </summary>
        protected PickResultEntryDisplayRuleIndicatorHandle m_PortableObject;

        public PickResultEntryDisplayRuleIndicatorHandle getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual void cleanup()
        {
            PickResultEntryDisplayRuleIndicatorHandle tempobject = this.m_PortableObject;
            if (tempobject != null)
            {
                Module1.axgy(tempobject.op_PointerDereference());
                // Clearing the field makes a second cleanup call do nothing.
                m_PortableObject = null;
            }

            // Keeps this wrapper reachable until the native release call has returned.
            System.GC.KeepAlive(this);
        }
        public PickResultEntryDisplayRuleIndicatorWrapper()
        {
            try
            {
                NativeLayouts.NativeBlock0828* pointer = null;
                {
                    // Reserves exactly 16 bytes; the same size must be passed to Module1.delete if
                    // setup fails.
                    NativeLayouts.NativeBlock0828* alloc = (NativeLayouts.NativeBlock0828*)Module1.@new(16);
                    bool success = false;
                    try
                    {
                        if (alloc != null)
                        {
                            pointer = Module1.bqlo(alloc);
                        }
                        else
                        {
                            pointer = null;
                        }
                        success = true;
                    }
                    finally
                    {
                        // Runs only when Module1.bqlo threw, because success is set to true only
                        // after it returns; the 16 bytes are then handed back.
                        if (!success)
                        {
                            Module1.delete(alloc, 16);
                        }
                    }
                }
                // Accepted only if a block came back and its first 8 bytes are non-zero; for
                // example, a null alloc leaves pointer null, which ends in
                // GtlWrappedConstructorFailedException.
                if (pointer != null && *(long*)pointer != 0)
                {
                    m_PortableObject = new PickResultEntryDisplayRuleIndicatorHandle(pointer);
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

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual RuleDisplayIndicatorType getIndicator()
        {
            RuleDisplayIndicatorType __gtlReturnValue;
            try
            {
                // Reads the long at the start of the handle's block and passes it to bqln; after
                // cleanup m_PortableObject is null and this line throws NullReferenceException.
                var __gtlSystemReturnValue = Module1.bqln(*(long*)m_PortableObject.op_PointerDereference());
                System.GC.KeepAlive(this);
                // The native result is cast straight to the enum, with no check that it names a
                // defined member.
                __gtlReturnValue = (RuleDisplayIndicatorType)(__gtlSystemReturnValue);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return __gtlReturnValue;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void setIndicator(RuleDisplayIndicatorType indicator)
        {
            try
            {
                // The enum value is passed to bqlm as is, with no range check.
                Module1.bqlm(*(long*)m_PortableObject.op_PointerDereference(), indicator);
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            System.GC.KeepAlive(this);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual uint getSwatchColor()
        {
            uint __gtlReturnValue;
            try
            {
                // The uint from bqll is returned unchanged, with no conversion.
                __gtlReturnValue = Module1.bqll(*(long*)m_PortableObject.op_PointerDereference());
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return __gtlReturnValue;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public virtual void setSwatchColor(uint swatchColor)
        {
            try
            {
                // swatchColor is passed through untouched, so any uint value reaches bqlk.
                Module1.bqlk(*(long*)m_PortableObject.op_PointerDereference(), swatchColor);
            }
            catch (Exception ex)
            {
                throw (ex);
            }

            System.GC.KeepAlive(this);
        }
    }
}
