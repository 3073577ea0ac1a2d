/*
 * Comment stored as a business entity. It holds text, a resolved flag, a creator, two long stamps
 * that default to 0, a list of SdcUserTimeStamp read entries, and replies keyed by string that are
 * themselves comments, so threads can nest. SdcCommentRef inherits DerefAsync from
 * SdcBusinessEntityRef, so it resolves through that class's Dereferencer and yields an
 * SdcBusinessEntity.
 */
using lanrefen.generated;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace lanrefen.prd.v1_0_0
{
  [JsonObject]
	public class SdcComment : SdcBusinessEntity
	{

    [JsonProperty("content")]
    public string Content = "";

    [JsonProperty("resolved")]
    public bool Resolved = false;

    [JsonProperty("creator")]
    public string Creator = "";

    [JsonProperty("replies")]
    public readonly Dictionary<string, SdcComment> Replies = new Dictionary<string, SdcComment>();

    [JsonProperty("created")]
    public long Created = 0;

    [JsonProperty("modified")]
    public long Modified = 0;

    [JsonProperty("read")]
    public readonly List<SdcUserTimeStamp> Read = new List<SdcUserTimeStamp>();

		public SdcComment() : base() { }

    public SdcComment(SdcComment source) : base(source) 
    {
      Content = source.Content;
      Resolved = source.Resolved;
      Creator = source.Creator;
      // Only the top-level reply map is new. Nested replies are the same SdcComment objects as in
      // the source, so editing a reply through the copy also changes the source thread.
      Replies = source.Replies.ToDictionary(entry => entry.Key, entry => entry.Value);
      Created = source.Created;
      Modified = source.Modified;
      Read = source.Read.ToList();
    }

		public override object Clone() => new SdcComment(this);

    protected override string SdcJsonType => "lanrefen.prd:Comment-1.0.0";

	}

  public class SdcCommentRef : SdcBusinessEntityRef
  {
    public static SdcCommentRef Empty = new SdcCommentRef(System.Guid.Empty);

    public SdcCommentRef(SdcCommentRef source) : base(source) { }

    public SdcCommentRef(string source) : base(source) { }

    public SdcCommentRef() : base("COMMENT", System.Guid.NewGuid()) { }

    public SdcCommentRef(SdcBusinessEntityRef source) : base(source) { }

    public SdcCommentRef(SdcBusinessEntityAbstractRef source) : base(source) { }

    public SdcCommentRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcCommentRef(System.Guid source) : base("COMMENT", source) { }

  }
}
