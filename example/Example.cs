/*
 * Configures a write key, tracks one event with JSON properties, flushes, then prints a product.
 */
#:project ../src/SegmentAnalytics.csproj
var analytics = new SegmentAnalyticsLibrary.SegmentAnalytics();
analytics.Configure("example-write-key");
analytics.Track("user-1", "Report Opened", "{\"sheet\":\"Sales\",\"rows\":12}");
analytics.Flush();
Console.WriteLine(analytics.Multiply(6, 7));
