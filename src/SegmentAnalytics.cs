/*
 * Wraps the Segment analytics client for COM callers. Configure must run first, since it
 * initializes the static Analytics client that Track, Identify, Screen and Flush all call.
 * Property payloads arrive as JSON text and are deserialized into dictionaries before sending.
 */
using Newtonsoft.Json;
using Segment;
using System.Collections.Generic;

namespace SegmentAnalyticsLibrary
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients reach these members
    /// through ISegmentAnalytics.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SegmentAnalytics : ISegmentAnalytics
    {
        public void Configure(string writeKey)
        {
            Analytics.Initialize(writeKey);
        }

        public void Track(string userId, string eventName, string propsJson)
        {
            // Convert the JSON string to a dictionary
            var props = JsonConvert.DeserializeObject<Dictionary<string, object>>(propsJson);
            Analytics.Client.Track(userId, eventName, props);
        }

        public void Identify(string userId, string propsJson)
        {
            // Convert the JSON string to a dictionary
            var props = JsonConvert.DeserializeObject<Dictionary<string, object>>(propsJson);
            Analytics.Client.Identify(userId, props);
        }

        public void Screen(string userId, string name)
        {
            Analytics.Client.Screen(userId, name);
        }

        public void Flush()
        {
            Analytics.Client.Flush();
        }
        public string Multiply(int a, int b)
        {
            // For example, Multiply(3, 4) returns the text "Product is 12".
            return $"Product is {a * b}";
        }
    }
}
