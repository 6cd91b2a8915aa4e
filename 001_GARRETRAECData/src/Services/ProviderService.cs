using System;

namespace GARRETRA.EC.Data.Services
{
    /// <summary>
    /// The model's provider service: ModelService starts, resets and disposes it; it holds no providers of
    /// its own.
    /// </summary>
    public sealed class ProviderService : IDisposable
    {
        internal ProviderService() { }

        internal void OnInitialize(ModelService instance)
        {
        }

        public void Reset()
        {
        }

        public void Dispose()
        {
        }
    }
}
