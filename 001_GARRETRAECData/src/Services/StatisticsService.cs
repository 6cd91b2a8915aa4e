using System;

namespace GARRETRA.EC.Data.Services
{
    /// <summary>
    /// Asks for column statistics (eStatisticFlags) through the engine; it keeps no state of its own yet.
    /// </summary>
    public sealed class StatisticsService
    {
        internal StatisticsService() { }

        internal void OnInitialize(ModelService instance)
        {
        }

        public void Reset()
        {
        }
    }
}
