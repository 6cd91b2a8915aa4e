using System;

namespace GARRETRA.EC.Directory.Metadata.Utilities
{
    /// <summary>
    /// Names the provider that was connected, failed to connect or was disconnected.
    /// </summary>
    public class ProviderEventArgs : EventArgs
    {
        public ProviderEventArgs(Provider provider)
        {
            Provider = provider;
        }

        public Provider Provider { get; private set; }
    }

    /// <summary>
    /// Asks the application for the credentials of a provider.
    /// </summary>
    public class CredentialsEventArgs : EventArgs
    {
    }

    public delegate void CredentialsDelegate(object sender, ref CredentialsEventArgs ea);
}
