using System;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    /// <summary>
    /// Variable addresses of the five offline scope channels and of the trigger variable.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct OfflineScopeChannels
    {
        public UInt32 Channel0;
        public UInt32 Channel1;
        public UInt32 Channel2;
        public UInt32 Channel3;
        public UInt32 Channel4;
        public UInt32 Trigger;
    }

    /// <summary>
    /// One read of the offline scope: all channels with DataArraySize points each at the given
    /// interval, channel after channel as Single values in DataArray.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct OfflineScopeData
    {
        public const int MaxValues = 500;

        public UInt32 NumberOfChannels;
        public UInt32 DataArraySize;
        public UInt32 Interval;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxValues)]
        public Single[] DataArray;
    }
}
