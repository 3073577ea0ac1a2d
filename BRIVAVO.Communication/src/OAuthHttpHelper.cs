/*
 * Sends GET, POST, PUT and DELETE requests to the configured API, optionally with a bearer token,
 * and turns JSON responses into typed results. Every public method goes through SendRequestAsync,
 * which builds the request inside the retry policy from Policies, so each attempt sets the path,
 * token and content again. After the send, EnsureSuccessStatusCode turns a non-2xx response into
 * HttpRequestExceptionExt before any body is read; the returnMap overloads check the status
 * against the map first. The only state is the readonly config and JSON settings, which each call
 * reads and none changes.
 */
using BRIVAVO.Utilities.Communication;
using Microsoft.Rest.Serialization;
using Newtonsoft.Json;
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
    /// <summary>
    /// Same operations as HttpHelper, with an optional bearer token; every request, including the
    /// health check, goes through SendRequestAsync and its 5-attempt retry policy.
    /// </summary>
    public class OAuthHttpHelper
    {
        /// <summary>
        /// Supplies the HttpClient and the BasePath; BasePath and the path are joined by plain
        /// concatenation, so "/api" + "/items" gives "/api/items" and only one side should carry
        /// the slash.
        /// </summary>
        private readonly ApiConfig _config;
        /// <summary>
        /// The same settings serialize request bodies and deserialize responses, so any converters
        /// apply in both directions; null is passed on to SafeJsonConvert as is.
        /// </summary>
        private readonly JsonSerializerSettings _settings;

        public OAuthHttpHelper(ApiConfig config, JsonSerializerSettings settings = null)
        {
            _config = config;
            _settings = settings;
        }

        /// <summary>
        /// Builds a new HttpRequestMessage for every retry attempt, since a message is sent once.
        /// </summary>
        private async Task<HttpResponseMessage> SendRequestAsync(HttpMethod method, string path, string token, HttpContent content = null)
        {
            // The lambda runs once per attempt, so the request is rebuilt and the token is set
            // again on every try.
            return await Policies.GetAsyncPolicy_Retry_Exponential(5).ExecuteAsync(async () =>
            {
                var request =
                    new HttpRequestMessage(method, _config.BasePath + path);
                // A null or empty token sends no Authorization header.
                if (!string.IsNullOrEmpty(token))
                {
                    // A token "abc" produces the header "Authorization: Bearer abc".
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }
                if (content != null)
                {
                    // The content object is created by the caller, and the same instance is
                    // attached on each attempt rather than a copy.
                    request.Content = content;
                }
            
                // Awaiting inside the lambda lets the policy see the outcome of each attempt and
                // not just a started task.
                return await _config.HttpClient.SendAsync(request);
            });
        }

        /// <summary>
        /// Unlike HttpHelper's version, this health check runs under the retry policy and can carry
        /// a token.
        /// </summary>
        public async Task<bool> HandleHealthCheck(string healthCheckPath, string token = null)
        {
            // A non-success status gives false instead of an exception; failures from the send
            // itself still propagate.
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Get, healthCheckPath, token);
            return response.IsSuccessStatusCode;
        }

        public async Task HandleBasicDeleteAsync(string path, string token = null)
        {
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Delete, path, token);
            // The response body is never read here; only the status matters.
            EnsureSuccessStatusCode(response);
        }

        /// <summary>
        /// DELETE with no body that deserializes the JSON response into TResult.
        /// </summary>
        public async Task<TResult> HandleBasicDeleteAsync<TResult>(string path, string token = null)
        {
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Delete, path, token);
            EnsureSuccessStatusCode(response);
            // Deserialization runs only after the status check passes, so an error body never
            // reaches the deserializer.
            return SafeJsonConvert.DeserializeObject<TResult>(await response.Content.ReadAsStringAsync(), _settings);
        }

        public async Task<Stream> HandleStreamGetAsync(string path, string token = null)
        {
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Get, path, token);
            EnsureSuccessStatusCode(response);
            // The caller owns the returned stream and must dispose it.
            return await response.Content.ReadAsStreamAsync();
        }

        public async Task<T> HandleBasicGetAsync<T>(string path, string token = null)
        {
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Get, path, token);
            EnsureSuccessStatusCode(response);
            // A JSON body such as "null" deserializes to the default of T, not an exception.
            return SafeJsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync(), _settings);
        }

        /// <summary>
        /// Same returnMap rules as HttpHelper.HandleBasicGetAsync: void yields null, Stream yields
        /// the raw stream, and any other type is deserialized as JSON.
        /// </summary>
        public async Task<object> HandleBasicGetAsync(string path, IDictionary<HttpStatusCode, Type> returnMap, string token = null)
        {
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Get, path, token);
            // Unmapped success codes fall through to the indexer lookup.
            if (!returnMap.ContainsKey(response.StatusCode))
            {
                EnsureSuccessStatusCode(response);
            }

            // Map a code with no body to typeof(void), for example 204 to typeof(void), so the
            // body is never read.
            if (returnMap[response.StatusCode] == typeof(void))
            {
                return null;
            }
            
            if (returnMap[response.StatusCode] == typeof(Stream))
            {
                // The raw stream is returned undisposed, and the caller must dispose it.
                return await response.Content.ReadAsStreamAsync();
            }
            
            string text = await response.Content.ReadAsStringAsync();
            // GetMethod picks the (string, JsonSerializerSettings) overload, MakeGenericMethod
            // closes it over the mapped type, and Invoke gets null as its target because the
            // method is static; a map of 200 to typeof(Order) becomes
            // DeserializeObject<Order>(text, _settings).
            return typeof(SafeJsonConvert)
                .GetMethod("DeserializeObject", new[] { typeof(string), typeof(JsonSerializerSettings) })
                .MakeGenericMethod(returnMap[response.StatusCode])
                .Invoke(null, new object[] { text, _settings });
        }

        public async Task HandleBasicPostAsync(string path, object obj, string token = null)
        {
            // The object is serialized once, before the first attempt, so every retry sends the
            // same JSON text.
            string json = SafeJsonConvert.SerializeObject(obj, _settings);
            // StringContent is built once, before SendRequestAsync, and attached to the request
            // of every retry.
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Post, path, token, new StringContent(json, Encoding.UTF8, "application/json"));
            EnsureSuccessStatusCode(response);
        }

        public async Task<TResult> HandleBasicPostAsync<TResult>(string path, object obj, string token = null)
        {
            string json = SafeJsonConvert.SerializeObject(obj, _settings);
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Post, path, token, new StringContent(json, Encoding.UTF8, "application/json"));
            EnsureSuccessStatusCode(response);
            return SafeJsonConvert.DeserializeObject<TResult>(await response.Content.ReadAsStringAsync(), _settings);
        }

        public async Task<object> HandleBasicPostAsync(string path, object obj, IDictionary<HttpStatusCode, Type> returnMap, string token = null)
        {
            string json = SafeJsonConvert.SerializeObject(obj, _settings);
            // The returnMap is consulted only after the retry policy has returned its response.
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Post, path, token, new StringContent(json, Encoding.UTF8, "application/json"));
            // Only unmapped and unsuccessful codes throw here.
            if (!returnMap.ContainsKey(response.StatusCode))
            {
                EnsureSuccessStatusCode(response);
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

        public async Task<TResult> HandleMultipartFormPostAsync<TResult>(string path, MultipartFormDataContent formContent, string token = null)
        {
            // The multipart content is passed on as the caller built it, not read into a byte
            // array first as HttpHelper does.
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Post, path, token, formContent);
            EnsureSuccessStatusCode(response);
            return SafeJsonConvert.DeserializeObject<TResult>(await response.Content.ReadAsStringAsync(), _settings);
        }

        public async Task HandleMultipartFormPostAsync(string path, MultipartFormDataContent formContent, string token = null)
        {
            // Nothing is read from the response; a failed status surfaces as
            // HttpRequestExceptionExt.
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Post, path, token, formContent);
            EnsureSuccessStatusCode(response);
        }

        public async Task HandleBasicPutAsync(string path, object obj, string token = null)
        {
            string json = SafeJsonConvert.SerializeObject(obj, _settings);
            // PUT uses the same single JSON serialization and content path as the POST overloads.
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Put, path, token, new StringContent(json, Encoding.UTF8, "application/json"));
            EnsureSuccessStatusCode(response);
        }

        public async Task<TResult> HandleBasicPutAsync<TResult>(string path, object obj, string token = null)
        {
            string json = SafeJsonConvert.SerializeObject(obj, _settings);
            HttpResponseMessage response = await SendRequestAsync(HttpMethod.Put, path, token, new StringContent(json, Encoding.UTF8, "application/json"));
            EnsureSuccessStatusCode(response);
            return SafeJsonConvert.DeserializeObject<TResult>(await response.Content.ReadAsStringAsync(), _settings);
        }

        /// <summary>
        /// Same part layout as HttpHelper.CreateFileContent: the part is named "file" and the file
        /// name is quoted.
        /// </summary>
        public static StreamContent CreateFileContent(Stream stream, string fileName, string contentType)
        {
            // A file name a.pdf becomes "a.pdf" with the quotes included in the
            // Content-Disposition header.
            string fileNameQuoted = "\"" + fileName + "\"";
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
        /// Throws with the response attached so callers can call GetExplanationAsync.
        /// </summary>
        private static void EnsureSuccessStatusCode(HttpResponseMessage response)
        {
            if (!response.IsSuccessStatusCode)
            {
                // The exception's Message is the reason phrase; the body stays unread until
                // GetExplanationAsync is called.
                throw new HttpRequestExceptionExt(response);
            }
        }
    }
}
