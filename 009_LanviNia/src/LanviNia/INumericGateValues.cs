using SybeTix;

namespace LanviNia
{
    /// <summary>
    /// Numeric Gate Values describe the values of a gate.  Those values are a min value and a max value.  They are both floats.
    /// </summary>
    public interface INumericGateValues : IGateValues
    {
        /// <summary>
        /// Lower bound of the gate range; nothing here enforces min not exceeding max.
        /// </summary>
        float min
        {
            get;
            set;
        }

        float max
        {
            get;
            set;
        }
    }
}
