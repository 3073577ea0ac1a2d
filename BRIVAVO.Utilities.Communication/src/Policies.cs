/*
 * Builds Polly async retry policies for HttpClient calls that retry on transient HTTP failures
 * (network errors, 5xx, 408), either immediately or after growing delays.
 */
using Polly;
using Polly.Extensions.Http;
using Polly.Retry;
using Polly.Wrap;
using System;
using System.Net.Http;

namespace BRIVAVO.Utilities.Communication
{
    public static class Policies
    {
        /// <summary>
        /// Retry Policy without delay between retires
        /// </summary>
        public static IAsyncPolicy<HttpResponseMessage> GetAsyncPolicy_Retry_Immediate(int retries = 5)
        {
            // Retries right after each failure, so with the default of 5 a call can run up to 6
            // times.
            return HttpPolicyExtensions
                .HandleTransientHttpError()
                .RetryAsync(retries);
        }

        /// <summary>
        /// Retry Policy with an exponential waiting 
        /// </summary>
        public static IAsyncPolicy<HttpResponseMessage> GetAsyncPolicy_Retry_Exponential(int retries = 5)
        {
            // One Random per policy instance, reused for every delay that policy computes.
            var jitterer = new Random();

            // Wait before retry n is 2^n seconds plus 0–99 ms of jitter; with the default of 5 the
            // waits are about 2, 4, 8, 16 and 32 seconds, or 62 seconds in total.
            return HttpPolicyExtensions
                .HandleTransientHttpError()
                .WaitAndRetryAsync(retries,
                    retryAttempt => TimeSpan.FromSeconds(Math.Pow(2, retryAttempt))
                                    + TimeSpan.FromMilliseconds(jitterer.Next(0, 100))
                );
        }
    }
}
