/*
 * Tests the URI builder extensions and the Polly retry policies. Attempts runs a policy over a
 * handler that always returns one status code and counts the calls. That count shows how many
 * retries a policy makes for a code, and whether it retries at all.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using BRIVAVO.Utilities.Communication;
using Polly;
using Xunit;

public class BRIVAVOUtilitiesCommunicationTests
{
    [Fact]
    public void AppendPath_AndAddQuery_BuildTheUri()
    {
        var b = new UriBuilder("http://127.0.0.1:5000");
        b.AppendPath("api");
        b.AppendPath("items");
        b.AddQuery("a", "1");
        b.AddQuery("b", "2");
        Assert.Equal("http://127.0.0.1:5000/api/items?a=1&b=2", b.Uri.ToString());
    }

    static async Task<int> Attempts(IAsyncPolicy<HttpResponseMessage> policy, HttpStatusCode code)
    {
        int calls = 0;
        // Each run of the delegate is one attempt, so retries are visible as extra increments.
        await policy.ExecuteAsync(() => { calls++; return Task.FromResult(new HttpResponseMessage(code)); });
        return calls;
    }

    [Fact]
    public async Task RetryPolicies_RetryOn5xxAnd408_NotOn404()
    {
        // Two retries give 1 + 2 = 3 calls for 500 and for 408, but a 404 is returned after the
        // first call.
        Assert.Equal(3, await Attempts(Policies.GetAsyncPolicy_Retry_Immediate(2), HttpStatusCode.InternalServerError));
        Assert.Equal(3, await Attempts(Policies.GetAsyncPolicy_Retry_Immediate(2), HttpStatusCode.RequestTimeout));
        Assert.Equal(1, await Attempts(Policies.GetAsyncPolicy_Retry_Immediate(2), HttpStatusCode.NotFound));
        // One exponential retry gives 1 + 1 = 2 calls for 408.
        Assert.Equal(2, await Attempts(Policies.GetAsyncPolicy_Retry_Exponential(1), HttpStatusCode.RequestTimeout));
        Assert.Equal(1, await Attempts(Policies.GetAsyncPolicy_Retry_Exponential(1), HttpStatusCode.NotFound));
    }
}
