/*
 * Tests the BRIVAVO communication helpers against a real HTTP server on the loopback address.
 * Serve starts an HttpListener on a free port and passes each request's method, URL and body to a
 * callback, which records what arrived and picks the status and JSON reply. Config points an
 * HttpClient at that server with the base path /api. The HttpHelper tests cover JSON verbs and
 * paths, retries after 5xx codes, multipart resending, return maps and 4xx errors. The OAuth test
 * checks the bearer header on every attempt, and the ApiBuilder tests use the small types in the
 * BRIVAVOTestApis namespaces to check which implementation the builder picks.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BRIVAVO.Communication;
using Xunit;
using BRIVAVOTestApis;

namespace BRIVAVOTestApis
{
    // ApiBuilder looks only at types that have a namespace.
    public interface ITestApi { }
    /// <summary>
    /// Keeps the Uri and handler it is built with, so the ApiBuilder test can check what the
    /// builder passed in. The basePath argument is not stored.
    /// </summary>
    public class TestApi : ITestApi
    {
        public Uri Uri; public HttpMessageHandler Handler;
        public TestApi(Uri uri, HttpMessageHandler handler, string basePath) { Uri = uri; Handler = handler; }
    }
    public interface IBasedApi { }
    /// <summary>
    /// An abstract class in the same namespace as its interface. The skip test expects the builder
    /// to pass over it and choose BasedApi from the Impl namespace instead.
    /// </summary>
    public abstract class BasedApiBase : IBasedApi { }
}

namespace BRIVAVOTestApis.Impl
{
    /// <summary>
    /// Has the same (Uri, HttpMessageHandler, string) constructor as TestApi.
    /// </summary>
    public class BasedApi : BasedApiBase { public BasedApi(Uri uri, HttpMessageHandler handler, string basePath) { } }
}

public class BRIVAVOCommunicationTests
{
    /// <summary>
    /// Its one Name property serializes as {"Name":...}, which is the exact text the recorded
    /// request bodies are compared against.
    /// </summary>
    public class Item { public string Name { get; set; } }

    // Serves 127.0.0.1 on a free port; answer gives status and JSON body for each request.
    static (HttpListener, string) Serve(Func<HttpListenerRequest, string, (int, string)> answer)
    {
        // Binding to port 0 makes the system choose a free port; the port is read and the probe is
        // stopped so that HttpListener can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0); probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
        string prefix = $"http://127.0.0.1:{port}/";
        var listener = new HttpListener(); listener.Prefixes.Add(prefix); listener.Start();
        // Requests are handled one at a time on a background task. The callback runs on that task,
        // so the lists the tests fill are written from there while the test awaits the helper.
        Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                var ctx = await listener.GetContextAsync();
                // The whole body is read before answer is called, so the callback sees exactly the
                // text the client sent.
                string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                var (status, text) = answer(ctx.Request, body);
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        });
        return (listener, prefix);
    }

    /// <summary>
    /// With BasePath /api, a call for /items/1 reaches the server as /api/items/1, as the recorded
    /// paths show.
    /// </summary>
    static ApiConfig Config(string prefix) =>
        new ApiConfig { BasePath = "/api", HttpClient = new HttpClient { BaseAddress = new Uri(prefix) } };

    [Fact]
    public async Task HttpHelper_GetPostPutDelete_Json()
    {
        var seen = new List<string>();
        var (listener, prefix) = Serve((req, body) => { seen.Add(req.HttpMethod + " " + req.Url.AbsolutePath + " " + body); return (200, "{\"Name\":\"got\"}"); });
        using (listener)
        {
            var helper = new HttpHelper(Config(prefix));
            Assert.Equal("got", (await helper.HandleBasicGetAsync<Item>("/items/1")).Name);
            Assert.Equal("got", (await helper.HandleBasicPostAsync<Item>("/items", new Item { Name = "a" })).Name);
            await helper.HandleBasicPutAsync("/items/1", new Item { Name = "b" });
            await helper.HandleBasicDeleteAsync("/items/1");
            // GET and DELETE send no body, so their entries end in a space after the path.
            Assert.Equal(new[] { "GET /api/items/1 ", "POST /api/items {\"Name\":\"a\"}", "PUT /api/items/1 {\"Name\":\"b\"}", "DELETE /api/items/1 " }, seen);
        }
    }

    [Fact]
    public async Task HttpHelper_RetriesAfter5xx_ThenSucceeds()
    {
        int calls = 0;
        // The first call gets 503 and every later call gets 200. A count of exactly 2 therefore
        // means one retry, followed by a stop after the success.
        var (listener, prefix) = Serve((req, body) => (++calls == 1 ? 503 : 200, "{}"));
        using (listener)
        {
            // This DELETE carries a body, unlike the one in the first test.
            await new HttpHelper(Config(prefix)).HandleBasicDeleteAsync("/items", new Item { Name = "a" });
            Assert.Equal(2, calls);
        }
    }

    // A multipart form is posted again whole on a retry, from a stream that can be read once.
    [Fact]
    public async Task HttpHelper_MultipartRetry_SendsTheFormAgain()
    {
        var bodies = new List<string>();
        var (listener, prefix) = Serve((req, body) => { bodies.Add(body); return (bodies.Count == 1 ? 503 : 200, "{}"); });
        using (listener)
        {
            // The file part reads from a stream that reports it cannot seek. The test still
            // expects the second, retried body to contain the file text.
            var form = new MultipartFormDataContent { HttpHelper.CreateFileContent(new OnceStream(Encoding.UTF8.GetBytes("file text")), "a.txt", "text/plain") };
            await new HttpHelper(Config(prefix)).HandleMultipartFormPostAsync("/files", form);
            Assert.Equal(2, bodies.Count);
            Assert.Contains("file text", bodies[1]);
        }
    }

    /// <summary>
    /// A MemoryStream that reports CanSeek as false, so the retry cannot simply rewind it.
    /// </summary>
    class OnceStream : MemoryStream
    {
        public OnceStream(byte[] bytes) : base(bytes) { }
        public override bool CanSeek => false;
    }

    // A success code that the map doesn't name gives null, as a typeof(void) entry does.
    [Fact]
    public async Task HttpHelper_ReturnMap_UnmappedSuccessGivesNull()
    {
        var (listener, prefix) = Serve((req, body) => (202, "{}"));
        using (listener)
        {
            var helper = new HttpHelper(Config(prefix));
            // The map names only 200. The server answers 202, so both calls are expected to return
            // null instead of an Item.
            var map = new Dictionary<HttpStatusCode, Type> { { HttpStatusCode.OK, typeof(Item) } };
            Assert.Null(await helper.HandleBasicGetAsync("/items/1", map));
            Assert.Null(await helper.HandleBasicPostAsync("/items", new Item { Name = "a" }, map));
        }
    }

    [Fact]
    public async Task HttpHelper_4xx_ThrowsWithServerText()
    {
        var (listener, prefix) = Serve((req, body) => (404, "{\"error\":\"no such item\"}"));
        using (listener)
        {
            // ThrowsAnyAsync also accepts derived exception types. The cast below expects the
            // thrown exception to be an HttpRequestExceptionExt whose explanation is the server's
            // response body.
            var e = await Assert.ThrowsAnyAsync<HttpRequestException>(() => new HttpHelper(Config(prefix)).HandleBasicGetAsync<Item>("/items/9"));
            Assert.Equal("{\"error\":\"no such item\"}", await ((HttpRequestExceptionExt)e).GetExplanationAsync());
        }
    }

    [Fact]
    public async Task OAuthHttpHelper_SendsBearerToken_AlsoOnRetry()
    {
        var auth = new List<string>();
        // The first attempt gets 500 and the second gets 200. Each entry records the Authorization
        // header and the body of one attempt.
        var (listener, prefix) = Serve((req, body) => { auth.Add(req.Headers["Authorization"] + " " + body); return (auth.Count == 1 ? 500 : 200, "{}"); });
        using (listener)
        {
            await new OAuthHttpHelper(Config(prefix)).HandleBasicPostAsync("/items", new Item { Name = "a" }, "tok");
            // Both attempts must carry the same token and the same JSON body.
            Assert.Equal(new[] { "Bearer tok {\"Name\":\"a\"}", "Bearer tok {\"Name\":\"a\"}" }, auth);
        }
    }

    [Fact]
    public void ApiBuilder_CreatesImplementation_OrRegisteredInstance()
    {
        var handler = new HttpClientHandler();
        // The Uri is given as a string and the handler as an object. The test expects the builder
        // to build TestApi with exactly that Uri and that handler instance.
        var api = (TestApi)new ApiBuilder().Assembly(typeof(TestApi).Assembly).Uri("http://127.0.0.1:1/").HttpMessageHandler(handler).Create<ITestApi>();
        Assert.Equal(new Uri("http://127.0.0.1:1/"), api.Uri);
        Assert.Same(handler, api.Handler);
        var registered = new TestApi(null, null, null);
        // Registration goes through a static call, so the finally block clears it even if the
        // assertion fails, leaving other tests unaffected.
        ApiBuilder.RegisterInstance<ITestApi>(registered);
        try { Assert.Same(registered, new ApiBuilder().Create<ITestApi>()); }
        finally { ApiBuilder.ClearRegistrations(); }
    }

    [Fact]
    public void ApiBuilder_SkipsAbstractBaseInNamespaceOfT()
    {
        // The only assembly given is the one holding these test types, so the choice is between
        // the abstract base class and the Impl class.
        Assert.IsType<BRIVAVOTestApis.Impl.BasedApi>(new ApiBuilder().Assembly(typeof(BasedApiBase).Assembly).Create<IBasedApi>());
    }
}
