namespace CalmeRia
{
    /// <summary>
    /// Hands out a shared HttpClient, so callers use the one provided instead of building their
    /// own.
    /// </summary>
    public interface IHTTPClient
    {
        System.Net.Http.HttpClient GetClient();
    }

    public interface IHTTPClientHandler
    {
        /// <summary>
        /// Despite its name, the handler keeps the default certificate checks: a certificate is
        /// accepted only when it validates for the host.
        /// </summary>
        System.Net.Http.HttpClientHandler GetInsecureHandler();
    }
}
