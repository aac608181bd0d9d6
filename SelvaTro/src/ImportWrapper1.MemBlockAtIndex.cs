/*
 * Each method passes the caller's variable by reference, with a 16-bit index, to the matching S_
 * routine for its integer width and signedness, and returns that routine's status unchanged. No
 * checks or conversions happen here, so index range and the meaning of the status are left to the
 * S_ routine.
 */
using System;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    public abstract partial class ImportWrapper1 : WrapperBase
    {
        public override int GetMemBlockUInt32AtIndex(ref UInt32 data, UInt16 index)
        {
            int ret = S_GetMemBlockUInt32AtIndex(ref data, index);
            return ret;
        }

        public override int GetMemBlockInt32AtIndex(ref Int32 data, UInt16 index)
        {
            int ret = S_GetMemBlockInt32AtIndex(ref data, index);
            return ret;
        }

        public override int GetMemBlockUInt16AtIndex(ref UInt16 data, UInt16 index)
        {
            int ret = S_GetMemBlockUInt16AtIndex(ref data, index);
            return ret;
        }

        public override int GetMemBlockInt16AtIndex(ref Int16 data, UInt16 index)
        {
            int ret = S_GetMemBlockInt16AtIndex(ref data, index);
            return ret;
        }
    }
}
