using System;

namespace GARRETRA.EC.Data.Services
{
    /// <summary>
    /// Owns the data providers that the model opens; it keeps no state of its own yet.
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
