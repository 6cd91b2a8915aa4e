namespace GARRETRA.EC.Utilities.SDS
{
    /// <summary>
    /// Server data services namespace of the utilities library. The directory providers import it;
    /// the server catalog types themselves live with the data services.
    /// </summary>
    internal static class ServerDataServices
    {
    }
}
