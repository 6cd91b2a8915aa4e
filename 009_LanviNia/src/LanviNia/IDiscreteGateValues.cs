using SybeTix;
using System.Collections.Generic;

namespace LanviNia
{
    /// <summary>
    /// Disrete Gate Values describe the values of a gate.  Those values are a list of strings. 
    /// </summary>
    public interface IDiscreteGateValues : IGateValues
    {
        /// <summary>
        /// Each string is one allowed value of the gate.
        /// </summary>
        List<string> values
        {
            get;
            set;
        }
    }
}
