/*
 * Bit flags; TrackingUnchanged | TrackingChanged gives 3, covering both.
 */
using System;

namespace TelbeVex.Entities {
    [Flags]
    public enum TrackingPolicy : int {
        TrackingUnchanged = 0x0001,
        TrackingChanged = 0x0002,
    }
}
