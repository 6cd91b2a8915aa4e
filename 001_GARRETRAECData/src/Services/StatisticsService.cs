namespace GARRETRA.EC.Data.Services
{
    /// <summary>
    /// The model's statistics service: ModelService starts and resets it; it makes no statistics request
    /// (eStatisticFlags) of its own.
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
