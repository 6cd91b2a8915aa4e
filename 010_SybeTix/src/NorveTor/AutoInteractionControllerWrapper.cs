/*
 * Reads the wrapped native controller's auto interaction mode: the handle's pointer is read as a
 * long, passed to Module1.bnqj, and the returned BIRD mode is converted to NorveTor's type.
 */
using System;
using System.Runtime.ExceptionServices;
using BIRD;

namespace NorveTor
{
    public partial class AutoInteractionControllerWrapper : BIRDModelControllerWrapper, IAutoInteractionController
    {
        #region Methods
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe AutoInteractionMode getAutoInteractionMode()
        {
            BIRD.AutoInteractionMode.type __result;
            AutoInteractionMode result_;
            try
            {
                __result = global::Module1.bnqj(*(long*)getWrappedClass().op_PointerDereference());

                // This explicit cast is the only mapping between the BIRD and NorveTor mode types.
                result_ = (NorveTor.AutoInteractionMode)__result;
            }
            catch (Exception e)
            {
                throw e;
            }
            return result_;
        }
        #endregion
    }
}
