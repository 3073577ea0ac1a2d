using System;
using System.Collections.Generic;
using System.Linq;
using Lantezo.Schema.V1009;
using Newtonsoft.Json.Linq;
using Cruiser.MetIL.Communication.Models;
using Lantezo.Schema.V1009.MetIL;
using Lantezo.Schema.V1009.MetILInstructions;
using Cruiser.Documents.Communication.Models;
using JsonConverterFromStream.Models;
using Cruiser.Metrology.Models.Analysis;
namespace JsonConverterFromStream
{
    public class ProbePair
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
    /// <summary>
    /// Each converter parses with the Lantezo.Schema.V1009 JsonConvert, not Newtonsoft's, and reports
    /// failure through its return value instead of an exception.
    /// </summary>
    public static class ConverterFromJson
    {
        
        /// <summary>
        /// Converts a metil stream to object
        /// </summary>
        /// <param name="metilStream"></param>
        /// <returns> Metil Document Object</returns>

        public static MetilDocumentTemp ConvertToMetilObject(string metilStream)
        {
            // Any exception, including malformed JSON, is swallowed and yields null rather than
            // reaching the caller.
            try
            {
                return Lantezo.Schema.V1009.JsonConvert.DeserializeObject<MetilDocumentTemp>(metilStream);
            }
            catch(Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Converts an analysis stream to object
        /// </summary>
        /// <param name="analysisStream"></param>
        /// <returns> Analysis Document Object</returns>

        public static AnalysisDocument ConvertToAnalysisDocumentObject(string analysisStream)
        {
            // Returns null when the text cannot be parsed into an AnalysisDocument.
            try
            {
                return Lantezo.Schema.V1009.JsonConvert.DeserializeObject<AnalysisDocument>(analysisStream);
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Converts a metadata stream to Object
        /// </summary>
        /// <param name="metadataStream"></param>
        /// <returns> Metadata Object</returns>
        public static Metadata ConvertToMetadataObject(string metadataStream)
        {
            // Returns null when the text cannot be parsed into Metadata.
            try
            {
                return Lantezo.Schema.V1009.JsonConvert.DeserializeObject<Metadata>(metadataStream);
            }
            catch(Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Converts a Probe List Stream to Dictionary MetilPayloadId, Name
        /// </summary>
        /// <param name="probeListStream"></param>
        /// <returns>Dictionary of MetILPayloadId to Name</returns>
        public static Dictionary<string, string> ConvertToProbeList(string probeListStream)
        {
            // A parse failure returns null, not an empty dictionary, so callers must check for
            // null before reading entries.
            try
            {
                // Both a JSON null and a repeated Key throw here, and the catch turns either into
                // a null result, so one duplicate drops the whole list.
                return Lantezo.Schema.V1009.JsonConvert.DeserializeObject<List<KeyValuePair<string,string>>>(probeListStream).ToDictionary(x => x.Key, x => x.Value);
            }
            catch(Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Converts a Machine List Stream to Dictionary
        /// </summary>
        /// <param name="machineListStream"></param>
        /// <returns>Dictionary</returns>
        public static Dictionary<string, string> ConvertToMachineList(string machineListStream)
        {
            try
            {
                // Duplicate keys in the JSON object are not rejected here; any parse failure
                // returns null.
                return Lantezo.Schema.V1009.JsonConvert.DeserializeObject<Dictionary<string, string>>(machineListStream);
            }
            catch(Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Can pass/test with Metil Trace Logs to get InstructionType
        /// Pass a class of the logs into the function.
        /// </summary>
        /// <param name="stream"></param>
        /// <returns>Discriminator string of the Instruction Type</returns>
        public static String parseTraceLog(string stream)
        {
            try
            {
                // Only the top-level "Data" property is read; a JSON null input gives a null
                // JObject, and the null-conditional then leaves JsonData null.
                var JsonData = Lantezo.Schema.V1009.JsonConvert.DeserializeObject<JObject>(stream)?.GetValue("Data");
                // Data that is missing, an array or a plain value, or an object without
                // "discriminator", falls through to the empty string.
                if (JsonData is JObject metilTrace && metilTrace.ContainsKey("discriminator"))
                {
                    // The token text comes back as is, so a numeric discriminator comes back as
                    // its digits.
                    return metilTrace.GetValue("discriminator").ToString();
                }
                
            }
            catch(Exception ex)
            {
                // Malformed JSON gives the same empty string as a log with no discriminator, so
                // callers cannot tell the two apart.
                return "";
            }
            return "";
        }
        
    }
}
