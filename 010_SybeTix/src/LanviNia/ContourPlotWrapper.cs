/*
 * Gets and sets a native contour plot's contour type via Module1.brge and Module1.brgd. It casts
 * between drabevo.ContourType.type and the managed ContourType by numeric value.
 */
namespace LanviNia
{
    using System;
    using System.Runtime.ExceptionServices;

    public class ContourPlotWrapper : OverlayWrapper, IContourPlot
    {
        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe ContourType getContourType()
        {
            ContourType type;
            try
            {
                drabevo.ContourType.type type2 = Module1.brge(*((long*) this.getWrappedClass().op_PointerDereference()));
                // The wrapper is kept reachable right after the read; the cast that follows no
                // longer touches native memory.
                GC.KeepAlive(this);
                type = (ContourType) type2;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return type;
        }

        [HandleProcessCorruptedStateExceptions]
        public virtual unsafe void setContourType(ContourType contourType)
        {
            try
            {
                // The setter passes the managed ContourType straight through to Module1.brgd.
                Module1.brgd(*((long*) this.getWrappedClass().op_PointerDereference()), contourType);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            GC.KeepAlive(this);
        }
    }
}
