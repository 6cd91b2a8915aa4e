/*
 * Forwards container queries to native module functions: hiding the tooltip, checking for a
 * composite container, reading the horizontal title padding and reading the container type. Each
 * call passes the 64-bit value read from the start of the native block behind the inherited
 * wrapped handle. Results are returned unchanged, except the container type, which is cast from
 * the BIRD enum to this namespace's enum.
 */
using System.Dynamic;
using System;
using System.Diagnostics.CodeAnalysis;
using BIRD;

namespace NorveTor
{
    public class ContainerControllerWrapper : PositionedModelOwnerControllerWrapper, IContainerController
    {
        // ---------------------------------------------------------------------
        //       function captions
        // ---------------------------------------------------------------------

        public unsafe virtual void hideTooltip()
        {
            try
            {
                // The pointer is read as a long, so the native function receives the value stored
                // at the start of the block, not the block's address.
                Module1.ContainerController_hideTooltip(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception e)
            {
                throw e;
            }
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // finalized while that call is running.
            GC.KeepAlive(this);
        }

        public virtual unsafe bool isCompositeContainer()
        {
            bool returnValue = false;

            try
            {
                returnValue = Module1.ContainerController_isCompositeContainer(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception e)
            {
                throw e;
            }

            return returnValue;
        }

        public virtual unsafe float getHorizontalTitlePadding()
        {
            float returnValue = 0;

            try
            {
                returnValue = Module1.ContainerController_getHorizontalTitlePadding(*(long*)getWrappedClass().op_PointerDereference());
            }
            catch (Exception e)
            {
                throw e;
            }

            return returnValue;
        }

        public virtual unsafe ContainerType getContainerType()
        {
            BIRD.ContainerType.ContainerKind returnValue;
            ContainerType returnValueWrapper;

            try
            {
                returnValue = Module1.ContainerController_getContainerType(*(long*)getWrappedClass().op_PointerDereference());
                // An enum-to-enum cast keeps the underlying number. Each BIRD container kind
                // therefore becomes the NorveTor value with the same number, whether or not the
                // names match.
                returnValueWrapper = (NorveTor.ContainerType)returnValue;
            }
            catch (Exception e)
            {
                throw e;
            }

            return returnValueWrapper;
        }
    }
}
