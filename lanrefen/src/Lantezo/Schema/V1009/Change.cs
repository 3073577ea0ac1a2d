/*
 * Records one change entry: a delete flag, a revision string and an id parsed into T by quoting it
 * as a JSON string literal, so T must deserialize from a JSON string.
 */
#pragma warning disable 1591

using Newtonsoft.Json;

namespace Lantezo.Schema.V1009
{
    public class Change<T>
    {
        public bool IsDelete { get; }
        public T Id { get; }
        public string Rev { get; }

        public Change(bool isDelete, string id, string rev)
        {
            IsDelete = isDelete;
            string validID = '"' + id + '"';
            Id = JsonConvert.DeserializeObject<T>(validID);
            Rev = rev;
        }
    }
}
