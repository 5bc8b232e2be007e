// Stand-in for Segment's Analytics.NET client, which no registry here serves:
// Flush writes the queued batch to standard output in place of sending it.
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Segment
{
    public class Analytics
    {
        public static Analytics Client { get; private set; }

        private string writeKey;
        private readonly List<object> batch = new List<object>();

        public static void Initialize(string writeKey)
        {
            Client = new Analytics { writeKey = writeKey };
        }

        public void Track(string userId, string eventName, IDictionary<string, object> properties)
        {
            batch.Add(new { userId, @event = eventName, properties });
        }

        public void Identify(string userId, IDictionary<string, object> traits)
        {
            batch.Add(new { userId, traits });
        }

        public void Screen(string userId, string name)
        {
            batch.Add(new { userId, name });
        }

        public void Flush()
        {
            Console.WriteLine(JsonConvert.SerializeObject(new { writeKey, batch }));
            batch.Clear();
        }
    }
}
