using System;

namespace GARRETRA.EC.Data.Services
{
    /// <summary>
    /// Holds the data settings of the model; it keeps no state of its own yet.
    /// </summary>
    public sealed class ConfigService : IDisposable
    {
        internal ConfigService() { }

        internal void OnInitialize(ModelService instance)
        {
        }

        public void Dispose()
        {
        }
    }
}
