/*
 * Checks that calls queue until Flush writes one JSON batch under the configured key, that a
 * second Flush prints an empty batch, and that Multiply formats its product.
 */
#:project ../src/SegmentAnalytics.csproj
#:package xunit.v3@3.2.2
using Newtonsoft.Json;
using SegmentAnalyticsLibrary;
using Xunit;

public class SegmentAnalyticsTests
{
    [Fact]
    public void CallsQueueUntilFlushUnderTheWriteKey()
    {
        var output = new StringWriter();
        // Redirecting standard output captures what Flush writes, so the whole run is compared as
        // one string.
        Console.SetOut(output);
        var analytics = new SegmentAnalytics();
        analytics.Configure("k1");
        analytics.Track("u1", "Opened", "{\"a\":{\"b\":1}}");
        // Array properties throw, and the expected output leaves this rejected event out of the
        // batch.
        Assert.ThrowsAny<JsonException>(() => analytics.Track("u1", "Bad", "[1]"));
        analytics.Identify("u1", "{\"plan\":\"pro\"}");
        analytics.Screen("u1", "Home");
        analytics.Flush();
        analytics.Flush();
        Assert.Equal("{\"writeKey\":\"k1\",\"batch\":[{\"userId\":\"u1\",\"event\":\"Opened\",\"properties\":{\"a\":{\"b\":1}}},"
            + "{\"userId\":\"u1\",\"traits\":{\"plan\":\"pro\"}},{\"userId\":\"u1\",\"name\":\"Home\"}]}\n"
            + "{\"writeKey\":\"k1\",\"batch\":[]}\n", output.ToString());
    }

    [Fact]
    public void MultiplyReturnsTheProduct()
    {
        Assert.Equal("Product is 42", new SegmentAnalytics().Multiply(6, 7));
    }
}
