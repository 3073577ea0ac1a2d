/*
 * Turns calibration reads, uploads, status changes and deletes into HTTP calls on the
 * "Calibration" route, addressed by machine assembly and asset reference. Optional key/value query
 * pairs are rendered by CalibrationQueryHelpers.FormatQuery and appended to the path, so the same
 * filters can narrow a get, a status update or a delete.
 */
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web
{
    internal class CalibrationEndpoint(HttpHelper helper) : ICalibrationReadWriteEndpoint
    {
        private readonly HttpHelper _helper = helper;

        public async Task<IEnumerable<Calibration>> GetAsync(MachineAssemblyRef machineAssemblyRef,
            SdcAssemblyRef assetId,
            params (string, object)[] query)
        {
            var response = await
                _helper.HandleBasicGetAsync<IEnumerable<Calibration>>(
                    $"Calibration/{machineAssemblyRef.AsString}/" +
                    $"{assetId.AsString}" +
                    $"{CalibrationQueryHelpers.FormatQuery(query)}");
            return response;
        }

        public Task UploadAsync(Calibration value)
        {
            return _helper.HandleBasicPostAsync("Calibration", value);
        }

        /// <summary>
        /// The new status travels as the PUT body, while the machine, the asset and the query pairs
        /// select which calibrations it applies to.
        /// </summary>
        public Task UpdateStatusAsync(MachineAssemblyRef machineAssemblyRef, SdcAssemblyRef assetId, CalibrationStatus status, params(string, object)[] query)
        {
            return _helper.HandleBasicPutAsync($"Calibration/Status/{machineAssemblyRef.AsString}/" +
                                               $"{assetId.AsString}" +
                                               $"{CalibrationQueryHelpers.FormatQuery(query)}", status);
        }


        public Task DeleteAsync(MachineAssemblyRef machineAssemblyRef, SdcAssemblyRef assetId,
            params (string, object)[] query)
        {
            return _helper.HandleBasicDeleteAsync($"Calibration/{machineAssemblyRef.AsString}" +
                                                  $"/{assetId.AsString}" +
                                                  $"{CalibrationQueryHelpers.FormatQuery(query)}");
        }

        public Task DeleteAsync(MachineAssemblyRef machineAssemblyRef)
        {
            return _helper.HandleBasicDeleteAsync($"Calibration/{machineAssemblyRef.AsString}");
        }

        /// <summary>
        /// Deletes by asset alone, under the "Calibration/Calibration/" path rather than the
        /// machine-scoped one.
        /// </summary>
        public Task DeleteCalibrationAsync(SdcAssemblyRef assetId)
        {
            return _helper.HandleBasicDeleteAsync($"Calibration/Calibration/{assetId.AsString}");
        }

        public Task InitializeDatabase()
        {
            throw new NotImplementedException();
        }
    }

    internal static class CalibrationQueryHelpers
    {
        /// <summary>
        /// Builds the query string starting from "?". A null array and an array with no pairs both
        /// give "", because the builder then still has length 1. Example: [("a", 1), ("b", true)]
        /// gives "?a=1&amp;b=true".
        /// </summary>
        public static string FormatQuery((string key, object value)[] query)
        {
            if (query == null)
                return "";

            var sb = new System.Text.StringBuilder("?");
            foreach (var (key, value) in query)
            {
                // A length above 1 means a pair is already written, so "&" separates pairs but
                // never comes before the first one.
                if (sb.Length > 1)
                {
                    sb.Append("&");
                }

                sb.Append(key);
                sb.Append("=");

                // Only boolean true is forced to lowercase "true". False goes through
                // Append(object) and becomes "False", and a null value leaves just "key=".
                if (value is true)
                    sb.Append("true");
                else
                {
                    sb.Append(value);
                }
            }

            return sb.Length == 1 ? "" : sb.ToString();
        }
    }
}
