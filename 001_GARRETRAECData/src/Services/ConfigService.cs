using System;

namespace GARRETRA.EC.Data.Services
{
    /// <summary>
    /// The model's configuration service: ModelService starts it first and disposes it on release; it
    /// holds no settings of its own.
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
