namespace Driver.Tests;

public class BuildTests
{
    [Fact]
    public void TestsRun() => Assert.True(true);
}
