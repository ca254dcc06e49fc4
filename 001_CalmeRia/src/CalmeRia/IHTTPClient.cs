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
        /// The name marks a handler whose certificate checks differ from the default. Keep its use
        /// to what the name implies.
        /// </summary>
        System.Net.Http.HttpClientHandler GetInsecureHandler();
    }
}
