/*
 * Declares an empty class with a parameterless constructor that does nothing.
 */
namespace DRABEVO
{
    #region Using Directives

    using System.Runtime.CompilerServices;

    #endregion
    
    public class GtlDefaultsWrapper
    {
        public GtlDefaultsWrapper()
        {
        }
    }

}
