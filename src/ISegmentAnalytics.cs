/*
 * Declares the analytics operations, with event properties and traits passed as JSON text, plus
 * Multiply, which returns its result as a string.
 */
namespace SegmentAnalyticsLibrary
{
    public interface ISegmentAnalytics
    {
        void Configure(string writeKey);
        void Track(string userId, string eventName, string propsJson);
        void Identify(string userId, string propsJson);
        void Screen(string userId, string name);
        void Flush();
        string Multiply(int a, int b);
    }
}
