/*
 * Holds the base path and HttpClient that HttpHelper builds every request from.
 */
using System.Net.Http;

namespace BRIVAVO.Communication
{
    public class ApiConfig
    {
        public string BasePath { get; set; }
        public HttpClient HttpClient { get; set; }
    }
}
