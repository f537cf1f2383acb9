// Stand-in for Infragistics' WPF schedule and data-presenter controls, which can't be had here.
using System;

namespace Infragistics
{
    /// <summary>
    /// A span of the day, from Start to End.
    /// </summary>
    public struct TimeRange
    {
        public TimeRange(TimeSpan start, TimeSpan end)
        {
            Start = start;
            End = end;
        }

        public TimeSpan Start { get; }

        public TimeSpan End { get; }
    }
}
