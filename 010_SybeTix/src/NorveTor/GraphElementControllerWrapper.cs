/*
 * Drives a native graph element controller. It offers a getter and setter for drag mode and for
 * category-label drilling, animation play, pause and status, shortest-path selection with its
 * support check, and an overview-axis toggle with its state query. Each method reads the 64-bit
 * value at the wrapped pointer and passes it, with any argument, to the matching Module1 function.
 * Every method rethrows any exception it catches. The wrapper keeps no state of its own, so each
 * call goes straight to native code.
 */
using System;
using System.Runtime.ExceptionServices;

using LanviNia;

namespace NorveTor
{
public class GraphElementControllerWrapper : DataVisualElementControllerWrapper, IGraphElementController
{

    [HandleProcessCorruptedStateExceptions]
    public virtual LanviNia.DragMode getDragMode()
    {
        // Holds the native enum value; retValManaged is the managed form that is returned.
        drabevo.DragMode.DragModeValue retVal;
        LanviNia.DragMode retValManaged;
        try
        {
            unsafe
            { retVal =  Module1.GraphElementController_getDragMode(*(long*)this.getWrappedClass().op_PointerDereference()); }
            // Keeps this wrapper reachable until the native call has returned, so garbage
            // collection cannot reclaim it while the call is running.
            System.GC.KeepAlive(this);
            // The cast maps by number. For example, a native value of 1 becomes the
            // LanviNia.DragMode member whose value is 1, and a number with no matching member
            // still converts without error.
            retValManaged = (LanviNia.DragMode)retVal;
        }
        catch(Exception ex)
        {
            // Corrupted-state exceptions, which the attribute lets this catch see, are rethrown to
            // the caller like any other exception.
            throw ex;
        }
        return retValManaged;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void setDragMode(LanviNia.DragMode dragMode)
    {
        try
        {
            // The managed DragMode goes straight to native code; unlike getDragMode, there is no
            // explicit conversion step.
            unsafe
            { Module1.GraphElementController_setDragMode(*(long*)this.getWrappedClass().op_PointerDereference(), dragMode); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool getCategoryLabelDrillEnabled()
    {
        bool retVal;
        try
        {
            unsafe
            { retVal =  Module1.GraphElementController_getCategoryLabelDrillEnabled(*(long*)this.getWrappedClass().op_PointerDereference()); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void setCategoryLabelDrillEnabled(bool categoryLabelDrillEnabled)
    {
        try
        {
            // The flag is passed as it is, with no check against the current value.
            unsafe
            { Module1.GraphElementController_setCategoryLabelDrillEnabled(*(long*)this.getWrappedClass().op_PointerDereference(), categoryLabelDrillEnabled); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool isAnimated()
    {
        bool retVal;
        try
        {
            unsafe
            { retVal =  Module1.GraphElementController_isAnimated(*(long*)this.getWrappedClass().op_PointerDereference()); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void playAnimation()
    {
        try
        {
            // Takes no argument and returns nothing; the wrapper does not record that playback was
            // requested.
            unsafe
            { Module1.GraphElementController_playAnimation(*(long*)this.getWrappedClass().op_PointerDereference()); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void pauseAnimation()
    {
        try
        {
            // Mirrors playAnimation; there is no ordering check here, so pause can be called
            // before any play.
            unsafe
            { Module1.GraphElementController_pauseAnimation(*(long*)this.getWrappedClass().op_PointerDereference()); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void selectShortestPath()
    {
        try
        {
            // Does not consult supportsSelectShortestPath itself. A caller that wants to avoid an
            // unsupported request must check that first.
            unsafe
            { Module1.GraphElementController_selectShortestPath(*(long*)this.getWrappedClass().op_PointerDereference()); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool supportsSelectShortestPath()
    {
        bool retVal;
        try
        {
            unsafe
            { retVal =  Module1.GraphElementController_supportsSelectShortestPath(*(long*)this.getWrappedClass().op_PointerDereference()); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual void toggleOverviewAxis()
    {
        try
        {
            // Nothing is cached here, so repeated toggles are tracked only on the native side.
            unsafe
            { Module1.GraphElementController_toggleOverviewAxis(*(long*)this.getWrappedClass().op_PointerDereference()); }
            System.GC.KeepAlive(this);
        }
        catch(Exception ex)
        {
            throw ex;
        }
    }

    [HandleProcessCorruptedStateExceptions]
    public virtual bool isOverviewAxisOn()
    {
        bool retVal;
        try
        {
            // Re-queries native code on each call instead of returning a stored value.
            unsafe
            { retVal =  Module1.GraphElementController_isOverviewAxisOn(*(long*)this.getWrappedClass().op_PointerDereference()); }
            
        }
        catch(Exception ex)
        {
            throw ex;
        }
        return retVal;
    }

}
}
