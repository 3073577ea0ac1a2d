/*
 * Tests the document path helpers, property search matching, the Metadata read-back extensions and
 * the Metadata JSON round trip. PropertyRequest builds the property groups that Metadata carries.
 * The extension methods and PropertySearchRequest.HasMatch then read those groups back. The
 * round-trip test checks that a FileMetadata held in RelatedFiles comes back as that subclass.
 */
using Cruiser.Documents.Communication.Models;
using Cruiser.Documents.Communication.Models.Helpers;
using Cruiser.Documents.Communication.Models.Properties;
using Xunit;

public class CruiserDocumentsCommunicationModelsTests
{
    /// <summary>
    /// Two GUIDs: an id path is "id:" plus one, and a revision path is "rev:" plus id, underscore,
    /// rev.
    /// </summary>
    static readonly string Id = "0f8fad5b-d9cb-469f-a165-70867728950e", Rev = "7c9e6679-7425-40de-944b-e07fc1f90ae7";

    [Fact]
    public void PathHelper_ReadsIdRevisionAndInternalPaths_RejectsInvalidOnes()
    {
        Assert.True(PathHelper.IsValidPath("id:" + Id));
        // An id path is typed Identifier and gives back its GUID text without the prefix.
        Assert.Equal((PathType.Identifier, Id), (PathHelper.IdentifyPathType("id:" + Id), PathHelper.GetIdentifier("id:" + Id)));
        Assert.True(PathHelper.IsValidPath($"rev:{Id}_{Rev}"));
        // GetRevision returns the whole "id_rev" pair, not the rev alone.
        Assert.Equal((PathType.Revision, $"{Id}_{Rev}"), (PathHelper.IdentifyPathType($"rev:{Id}_{Rev}"), PathHelper.GetRevision($"rev:{Id}_{Rev}")));
        // Backslashes become bars, the text is lowercased, and the result is wrapped in leading
        // and trailing bars.
        Assert.Equal("|parts|bracket.prt|", PathHelper.GetInternalPath("Parts\\Bracket.prt"));
        // The display name is the last segment, with the trailing slash ignored and the case kept.
        Assert.Equal("Bracket.prt", PathHelper.GetDisplayName("/Parts/Bracket.prt/"));
        Assert.False(PathHelper.IsValidPath("id:not-a-guid"));
        // A question mark makes a folder path invalid.
        Assert.False(PathHelper.IsValidPath("/parts/a?b"));
        // Each kind must match the whole text, not only a part of it.
        Assert.False(PathHelper.IsValidPath("parts id:" + Id));
    }

    [Fact]
    public void SearchRequest_HasMatch_AndNeedsEveryQuery()
    {
        // Each Add...Query call returns the request, so queries chain.
        var request = new PropertySearchRequest { LogicalOperator = LogicalOperator.And }.AddDocTypeQuery("Part").AddHiddenQuery(false);
        // TemplateFilter lists one template id per query, in the order they were added.
        Assert.Equal(new[] { PropertyTemplateIds.DocType, PropertyTemplateIds.Hidden }, request.TemplateFilter);

        // The doc type is stored as "part" here, yet the "Part" query still matches it, so the
        // comparison ignores case.
        var shown = new Metadata { PropertyGroups = new PropertyRequest().AddDocType("part").AddHidden(false).PropertyGroups };
        var hidden = new Metadata { PropertyGroups = new PropertyRequest().AddDocType("Part").AddHidden(true).PropertyGroups };
        Assert.True(request.HasMatch(shown));
        // The doc type matches but Hidden is true, so under And the whole request fails.
        Assert.False(request.HasMatch(hidden));
        // Under And, two values asked of one field need both to be there.
        Assert.False(new PropertySearchRequest { LogicalOperator = LogicalOperator.And }.AddDocTypeQuery("Part").AddDocTypeQuery("Assembly").HasMatch(shown));
    }

    [Fact]
    public void PropertyRequest_ReadsBackThroughMetadataExtensions_AndTypedProperty()
    {
        var fixture = System.Guid.NewGuid();
        // One fixture GUID is used both as the machines-built list and as the associated fixture.
        var request = new PropertyRequest().AddOwner($"rev:{Id}_{Rev}").AddHidden(true).AddMachinesBeingBuilt(new[] { fixture }).AddAssociatedFixture(fixture);
        var meta = new Metadata { PropertyGroups = request.PropertyGroups };

        // GetOwnerId parses the id half of the revision path into a Guid.
        Assert.Equal(new System.Guid(Id), meta.GetOwnerId());
        Assert.Equal($"rev:{Id}_{Rev}", meta.GetOwnerPath());
        Assert.True(meta.IsHidden());
        // No temporary property was added, so IsTemporary reads as false.
        Assert.False(meta.IsTemporary());
        Assert.Equal(new[] { fixture }, meta.GetMachinesBeingBuilt());
        Assert.Equal(fixture, meta.GetAssociatedFixture());

        // Before a CadPathProperty is added, the getter returns null.
        Assert.Null(meta.GetCadPathProperty());
        meta.PropertyGroups.Add(new CadPathProperty { CadPath = "|cad|bracket.step|" });
        // A new instance with the same CadPath compares equal, so the property is compared by
        // value.
        Assert.Equal(new CadPathProperty { CadPath = "|cad|bracket.step|" }, meta.GetCadPathProperty());
    }

    [Fact]
    public void Metadata_JsonRoundTrip_KeepsFileMetadataInRelatedFiles()
    {
        var modified = new System.DateTime(2024, 5, 6, 7, 8, 9, System.DateTimeKind.Utc);
        var file = new FileMetadata { MetaType = MetaType.File, Id = Id, Name = "a.prt", OriginalName = "a.prt", Path = "|a.prt|", Size = 42, Revision = Rev, LastModified = modified };
        var folder = new Metadata { MetaType = MetaType.Folder, Id = "d1", Name = "parts", OriginalName = "parts", Path = "|parts|" };
        folder.RelatedFiles.Add(file);

        // The serializer writes a discriminator naming the concrete class, and the UTC time ends
        // in Z.
        string json = Lantezo.Schema.V1009.JsonConvert.SerializeObject(folder);
        Assert.Contains("\"discriminator\":\"FileMetadata\"", json);
        Assert.Contains("2024-05-06T07:08:09Z", json);

        var back = Lantezo.Schema.V1009.JsonConvert.DeserializeObject<Metadata>(json);
        // The related file comes back as FileMetadata, not as plain Metadata.
        var backFile = Assert.IsType<FileMetadata>(Assert.Single(back.RelatedFiles));
        Assert.Equal((MetaType.Folder, MetaType.File, 42L, Rev, modified), (back.MetaType, backFile.MetaType, backFile.Size, backFile.Revision, backFile.LastModified));
    }
}
