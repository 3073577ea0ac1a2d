/*
 * Sends JSON, stream and multipart requests through the configured HttpClient, building each URL
 * by plain concatenation of the configured base path and the given path. Apart from the health
 * check, every call runs inside the retry policy that Policies creates with argument 5. Each
 * unsuccessful status is then turned into HttpRequestExceptionExt by EnsureSuccessStatusCode, so
 * callers can still read the failed response. Request bodies are serialized to JSON once before
 * the policy runs, and response bodies are deserialized with SafeJsonConvert and the optional
 * serializer settings. The returnMap overloads let chosen status codes, error codes included, map
 * to a body type instead of throwing.
 */
using Microsoft.Rest.Serialization;
using Newtonsoft.Json;
using BRIVAVO.Utilities.Communication;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace BRIVAVO.Communication
{
    public class HttpHelper
    {
        private readonly ApiConfig _config;
        private readonly JsonSerializerSettings _settings;

        public HttpHelper(ApiConfig config)
        {
            _config = config;
            // Serializer settings stay null with this constructor, and that null is passed to
            // every SafeJsonConvert call.
            _settings = null;
        }

        public HttpHelper(ApiConfig config, JsonSerializerSettings settings)
        {
            _config = config;
            _settings = settings;
        }

        /// <summary>
        /// This call is not retried and never throws on an error status: any non-2xx code simply
        /// yields false, while network exceptions still propagate.
        /// </summary>
        public async Task<bool> HandleHealthCheck(string healthCheckPath)
        {
            HttpResponseMessage response = await _config.HttpClient.GetAsync(_config.BasePath + healthCheckPath);
            return response.IsSuccessStatusCode;
        }

        public async Task HandleBasicDeleteAsync(string path)
        {
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.DeleteAsync(_config.BasePath + path));
            EnsureSuccessStatusCode(response);
        }

        /// <summary>
        /// DELETE with a JSON body; every retry attempt sends a new HttpRequestMessage.
        /// </summary>
        public async Task HandleBasicDeleteAsync<T>(string path, T obj)
        {
            // Serialized once, outside the policy, so every attempt sends the same JSON string.
            string json = SafeJsonConvert.SerializeObject(obj, _settings);
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.SendAsync(new HttpRequestMessage(HttpMethod.Delete, _config.BasePath + path)
                    {
                        Content = new StringContent(json, Encoding.UTF8, "application/json")
                    }));
            EnsureSuccessStatusCode(response);
        }

        /// <summary>
        /// The response is not disposed here, so the returned stream stays readable and disposing
        /// it is left to the caller.
        /// </summary>
        public async Task<Stream> HandleStreamGetAsync(string path)
        {
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.GetAsync(_config.BasePath + path));
            EnsureSuccessStatusCode(response);
            return await response.Content.ReadAsStreamAsync();
        }

        public async Task<T> HandleBasicGetAsync<T>(string path)
        {
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.GetAsync(_config.BasePath + path));
            EnsureSuccessStatusCode(response);
            return SafeJsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync(), _settings);
        }

        /// <summary>
        /// Given {OK: typeof(Order), NotFound: typeof(Error), NoContent: typeof(void)}, a 404
        /// returns a deserialized Error instead of throwing and a 204 returns null. An unmapped 500
        /// throws HttpRequestExceptionExt.
        /// </summary>
        public async Task<object> HandleBasicGetAsync(string path, IDictionary<HttpStatusCode, Type> returnMap)
        {
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.GetAsync(_config.BasePath + path));
            // Status codes missing from the map throw only when they are unsuccessful; an unmapped
            // success code has no body type, so it yields null like typeof(void).
            if (!returnMap.ContainsKey(response.StatusCode))
            {
                EnsureSuccessStatusCode(response);
                return null;
            }

            if (returnMap[response.StatusCode] == typeof(void))
            {
                return null;
            }
            
            // A code mapped to Stream returns the raw content stream without reading it into a
            // string.
            if (returnMap[response.StatusCode] == typeof(Stream))
            {
                return await response.Content.ReadAsStreamAsync();
            }
            
            string text = await response.Content.ReadAsStringAsync();
            // Reflection closes the generic DeserializeObject<T>(string, JsonSerializerSettings)
            // over the mapped type, so the body type can be chosen at run time. An exception
            // thrown during deserialization reaches the caller wrapped in
            // TargetInvocationException.
            return typeof(SafeJsonConvert)
                .GetMethod("DeserializeObject", new[] { typeof(string), typeof(JsonSerializerSettings) })
                .MakeGenericMethod(returnMap[response.StatusCode])
                .Invoke(null, new object[] { text, _settings });
        }

        public async Task HandleBasicPostAsync(string path, object obj)
        {
            string json = SafeJsonConvert.SerializeObject(obj, _settings);
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.PostAsync(_config.BasePath + path,
                        new StringContent(json, Encoding.UTF8, "application/json")));
            EnsureSuccessStatusCode(response);
        }

        public async Task<TResult> HandleBasicPostAsync<TResult>(string path, object obj)
        {
            string json = SafeJsonConvert.SerializeObject(obj, _settings);
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.PostAsync(_config.BasePath + path,
                        new StringContent(json, Encoding.UTF8, "application/json")));
            EnsureSuccessStatusCode(response);
            return SafeJsonConvert.DeserializeObject<TResult>(await response.Content.ReadAsStringAsync(), _settings);
        }

        public async Task<object> HandleBasicPostAsync(string path, object obj,
            IDictionary<HttpStatusCode, Type> returnMap)
        {
            string json = SafeJsonConvert.SerializeObject(obj, _settings);
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.PostAsync(_config.BasePath + path,
                        new StringContent(json, Encoding.UTF8, "application/json")));
            // Same status-code dispatch as the returnMap GET overload, applied after posting the
            // JSON body.
            if (!returnMap.ContainsKey(response.StatusCode))
            {
                EnsureSuccessStatusCode(response);
                return null;
            }

            if (returnMap[response.StatusCode] == typeof(void))
            {
                return null;
            }
            
            if (returnMap[response.StatusCode] == typeof(Stream))
            {
                return await response.Content.ReadAsStreamAsync();
            }
            
            string text = await response.Content.ReadAsStringAsync();
            return typeof(SafeJsonConvert)
                .GetMethod("DeserializeObject", new[] { typeof(string), typeof(JsonSerializerSettings) })
                .MakeGenericMethod(returnMap[response.StatusCode])
                .Invoke(null, new object[] { text, _settings });
        }

        /// <summary>
        /// The form is read once, and every retry attempt posts its own copy of those bytes.
        /// </summary>
        public async Task<TResult> HandleMultipartFormPostAsync<TResult>(string path, MultipartFormDataContent formContent)
        {
            byte[] form = await formContent.ReadAsByteArrayAsync();
            // Copying the original Content-Type keeps its multipart boundary parameter, which the
            // server needs to split the buffered bytes back into parts.
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.PostAsync(_config.BasePath + path,
                        new ByteArrayContent(form) { Headers = { ContentType = formContent.Headers.ContentType } }));
            EnsureSuccessStatusCode(response);
            return SafeJsonConvert.DeserializeObject<TResult>(await response.Content.ReadAsStringAsync(), _settings);
        }

        public async Task HandleMultipartFormPostAsync(string path, MultipartFormDataContent formContent)
        {
            // Buffered and reposted the same way as the generic overload, but the response body is
            // ignored.
            byte[] form = await formContent.ReadAsByteArrayAsync();
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.PostAsync(_config.BasePath + path,
                        new ByteArrayContent(form) { Headers = { ContentType = formContent.Headers.ContentType } }));
            EnsureSuccessStatusCode(response);
        }

        /// <summary>
        /// The PUT variants mirror the POST ones: the JSON body is serialized once and resent on
        /// each attempt.
        /// </summary>
        public async Task HandleBasicPutAsync(string path, object obj)
        {
            string json = SafeJsonConvert.SerializeObject(obj, _settings);
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.PutAsync(_config.BasePath + path,
                        new StringContent(json, Encoding.UTF8, "application/json")));
            EnsureSuccessStatusCode(response);
        }

        public async Task<TResult> HandleBasicPutAsync<TResult>(string path, object obj)
        {
            string json = SafeJsonConvert.SerializeObject(obj, _settings);
            HttpResponseMessage response =
                await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
                    await _config.HttpClient.PutAsync(_config.BasePath + path,
                        new StringContent(json, Encoding.UTF8, "application/json")));
            EnsureSuccessStatusCode(response);
            return SafeJsonConvert.DeserializeObject<TResult>(await response.Content.ReadAsStringAsync(), _settings);
        }

        /// <summary>
        /// Builds a form-data file part named "file" with the file name wrapped in quotes, so
        /// report.pdf is sent as filename="report.pdf". The stream is wrapped rather than copied,
        /// so it must stay open until the request is sent.
        /// </summary>
        public static StreamContent CreateFileContent(Stream stream, string fileName, string contentType)
        {
            string fileNameQuoted = "\"" + fileName + "\"";
            // An invalid contentType string makes MediaTypeHeaderValue throw before any content is
            // returned.
            return new StreamContent(stream)
            {
                Headers =
                {
                    ContentDisposition = new ContentDispositionHeaderValue("form-data")
                    {
                        Name = "\"file\"",
                        FileName = fileNameQuoted
                    },
                    ContentType = new MediaTypeHeaderValue(contentType)
                }
            };
        }

        /// <summary>
        /// Success means a 2xx code. Unlike HttpResponseMessage.EnsureSuccessStatusCode, the thrown
        /// exception keeps the whole response so its body can be read later.
        /// </summary>
        private static void EnsureSuccessStatusCode(HttpResponseMessage response)
        {
            if (response.IsSuccessStatusCode)
                return;

            throw new HttpRequestExceptionExt(response);
        }
    }
}
