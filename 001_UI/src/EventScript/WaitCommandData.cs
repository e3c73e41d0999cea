/*
 * Stores a wait duration that is fixed by the constructor and formats it as a JSON-like string.
 */
using System;

namespace EventScript
{
    public sealed class WaitCommandData
    {
        public WaitCommandData(Single duration)
        {
            Duration = duration;
        }

        public Single Duration { get; private set; }

        public override String ToString()
        {
            var str = new System.Text.StringBuilder();

            str.Append("WaitCommandData");
            str.Append("{{");
            str.AppendFormat("\"Duration\":{0}, ", Duration);
            // Cuts the trailing comma and space after the last field, so a duration of 2 ends as
            // "Duration":2 before the closing braces.
            str.Remove(str.Length - 2, 2);
            str.Append("}}");

            return str.ToString();
        }
    }
}
