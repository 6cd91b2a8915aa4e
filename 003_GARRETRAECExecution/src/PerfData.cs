/*
 * Pairs a pool size with a time value; it has no behavior.
 */
using System;

namespace GARRETRA.EC.Execution
{
    internal class PerfData
    {
        public Int32 Poolsize { get; set; }
        public Double Time { get; set; }

        public PerfData()
        {
                
        }
    }
}
