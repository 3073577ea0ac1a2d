/*
 * Carries a failed HTTP response as an exception. It turns the response body into readable text
 * when the content is application/json or application/text, and falls back to the reason phrase
 * otherwise.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Linq;

namespace BRIVAVO.Communication
{
    public class HttpRequestExceptionExt : HttpRequestException
    {
        private readonly string[] stringtypes = new string[] {"application/text", "application/json"};
        public HttpResponseMessage HttpResponseMessage { get; }

        public HttpRequestExceptionExt(HttpResponseMessage response) : base(response.ReasonPhrase)
        {
            HttpResponseMessage = response;
        }

        public HttpStatusCode StatusCode => HttpResponseMessage.StatusCode;
        public string ReasonPhrase => HttpResponseMessage.ReasonPhrase;

        public async Task<string> GetExplanationAsync()
        {
            // A missing Content-Length, as with chunked responses, or a zero length returns the
            // reason phrase without reading the body.
            if (HttpResponseMessage.Content.Headers.ContentType == null
                || HttpResponseMessage.Content.Headers.ContentLength == null
                || HttpResponseMessage.Content.Headers.ContentLength == 0)
            {
                return HttpResponseMessage.ReasonPhrase;
            }

            // The comparison uses the media type without its parameters, so "application/json;
            // charset=utf-8" qualifies while "text/plain" does not.
            if (!stringtypes.Contains(HttpResponseMessage.Content.Headers.ContentType.MediaType))
            {
                return HttpResponseMessage.ReasonPhrase;
            }

            string jsonString = await HttpResponseMessage.Content.ReadAsStringAsync();
            return string.IsNullOrEmpty(jsonString) ? HttpResponseMessage.ReasonPhrase : jsonString;

        }

        public override string ToString()
        {
            // Blocks until the body has been read; a failure during that read surfaces as an
            // AggregateException.
            return GetExplanationAsync().Result;
        }
    }
}
