/*
 * Each instance method passes its arguments unchanged to the matching static_ method and returns
 * that result, so code holding only an IKeyValueDisplayElements reference can reach those static
 * operations.
 */
using drabevo;
namespace LanviNia
{
    public partial class KeyValueDisplayElementsWrapper : DRABEVOModelWrapper, IKeyValueDisplayElements
    {
        public virtual IKeyValueDisplayElements createSTANDARD()
        {
            return static_createSTANDARD();
        }
        public virtual IKeyValueDisplayElements createALL()
        {
            return static_createALL();
        }
        public virtual IKeyValueDisplayElements getValueFromString(string value, IKeyValueDisplayElements defaultValue)
        {
            return static_getValueFromString(value, defaultValue);
        }
    }
}
