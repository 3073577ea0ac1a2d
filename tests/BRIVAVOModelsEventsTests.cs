/*
 * Checks that CloudEvent.Create fills the envelope's Type, TypeVersion and Source from a payload's
 * constants and the given source, and that Validate fails once TypeVersion is null.
 */
using BRIVAVO.Models.Events;
using Xunit;

public class BRIVAVOModelsEventsTests
{
    /// <summary>
    /// Create reads Descriptor as the event Type and LatestVersion as its TypeVersion.
    /// </summary>
    public class StlUpdated : EventTypeBase
    {
        public const string LatestVersion = "2";
        public const string Descriptor = "stl.update";
        public string Name { get; set; }
    }

    [Fact]
    public void Create_FillsTypeAndVersion_ValidateThrowsForMissingField()
    {
        var payload = new StlUpdated { Name = "a" };
        var e = CloudEvent.Create(payload, "machine-1");
        Assert.Equal(("stl.update", "2", "machine-1"), (e.Type, e.TypeVersion, e.Source));
        Assert.Same(payload, e.Data);
        e.Validate();
        // Validate first passes, so clearing only the version isolates that one field's check.
        e.TypeVersion = null;
        Assert.Equal("Validation failed, TypeVersion cannot be null.", Assert.Throws<Exception>(() => e.Validate()).Message);
    }
}
