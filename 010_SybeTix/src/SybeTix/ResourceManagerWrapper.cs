/*
 * Combines a native object held per instance with static helpers that need no instance. Instances
 * can only be created through subclasses, which must set m_PortableObject because the protected
 * constructor leaves it null; cleanup releases it once through Module1.axqj. Each static member
 * makes one Module1 call that takes either no argument or a single float, and either returns the
 * result cast to float or returns nothing.
 */
using System;

namespace SybeTix
{
    public unsafe class ResourceManagerWrapper : IResourceManager
    {
        protected ResourceManagerHandle m_PortableObject;

        public ResourceManagerHandle getWrappedClass()
        {
            return m_PortableObject;
        }

        public virtual void cleanup()
        {
            ResourceManagerHandle tempobject = this.m_PortableObject;
            // Only a set field is released, so a repeated cleanup does nothing.
            if (tempobject != null)
            {
                Module1.axqj(tempobject.op_PointerDereference());
                m_PortableObject = null;
            }

            // Keeps this wrapper reachable until the release call has returned.
            System.GC.KeepAlive(this);
        }

        protected ResourceManagerWrapper()
        {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static float getDPIScaleFactor()
        {
            float __gtlReturnValue;
            try
            {
                // Takes no argument and no instance; the native value is returned cast to float.
                var __gtlSystemReturnValue = Module1.bqpg();
                __gtlReturnValue = (float)(__gtlSystemReturnValue);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return __gtlReturnValue;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static float convertPointsToCellUnits(float pointSize)
        {
            float __gtlReturnValue;
            try
            {
                // pointSize goes to bqpf as is, with no range check, and the result comes back
                // cast to float.
                var __gtlSystemReturnValue = Module1.bqpf(pointSize);
                __gtlReturnValue = (float)(__gtlSystemReturnValue);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return __gtlReturnValue;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static float convertCellToPointsUnits(float cellSize)
        {
            float __gtlReturnValue;
            try
            {
                // The reverse of convertPointsToCellUnits in name only; it calls a separate native
                // function, bqpe, with cellSize unchanged.
                var __gtlSystemReturnValue = Module1.bqpe(cellSize);
                __gtlReturnValue = (float)(__gtlSystemReturnValue);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return __gtlReturnValue;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static void cleanLocalizationCache()
        {
            try
            {
                // Static and argument-free, so it can be called without any ResourceManagerWrapper
                // instance existing.
                Module1.bqow();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static void cleanInternedStrings()
        {
            try
            {
                Module1.bqov();
            }
            catch (Exception ex)
            {
                // As in the other static members, any exception is rethrown to the caller.
                throw (ex);
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static void updateTimers()
        {
            try
            {
                // Neither takes nor returns anything; the whole effect is on the native side.
                Module1.bqou();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
    }
}
