/*
 * Four typed accessors each read one value from a memory block at a 16-bit index. Each passes its
 * ref argument and index straight to the matching S_ call and returns that call's status code
 * unchanged.
 */
using System;

namespace SelvaTro
{
    #region DLL wrapper for 3.

    public abstract partial class ImportWrapper3 : WrapperBase
    {

        #region C# wrapper methods

        #region real time
        /// <summary>
        /// The status is not checked here, so callers must test it before using data. The UInt16
        /// index limits addressing to positions 0–65535.
        /// </summary>
        public override int GetMemBlockUInt32AtIndex(ref UInt32 data, UInt16 index)
        {
            int err = S_GetMemBlockUInt32AtIndex(ref data, index);
            return err;
        }
        public override int GetMemBlockInt32AtIndex(ref Int32 data, UInt16 index)
        {
            int err = S_GetMemBlockInt32AtIndex(ref data, index);
            return err;
        }
        public override int GetMemBlockUInt16AtIndex(ref UInt16 data, UInt16 index)
        {
            int err = S_GetMemBlockUInt16AtIndex(ref data, index);
            return err;
        }
        public override int GetMemBlockInt16AtIndex(ref Int16 data, UInt16 index)
        {
            int err = S_GetMemBlockInt16AtIndex(ref data, index);
            return err;
        }
        #endregion
        #endregion

    }
    #endregion DLL wrapper for 3.0

}
