using BRIVAVO.Models.Events;
using Xunit;

public class BRIVAVOModelsEventsTests
{
    [Fact]
    public void Placeholder() => Assert.True(true);
}
