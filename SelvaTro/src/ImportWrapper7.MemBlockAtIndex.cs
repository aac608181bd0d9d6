/*
 * Implements four typed memory-block reads of WrapperBase by passing the value reference and the
 * index unchanged to the matching S_GetMemBlock*AtIndex call and returning its error code, so
 * conversion and any index checks rest with those calls.
 */
using System;
using System.Runtime.CompilerServices;

namespace SelvaTro
{
    public abstract partial class ImportWrapper7 : WrapperBase
    {
        //*********************************************************************
        #region VirtualAPI Wrapper method for DLLxxx functions
        //*********************************************************************
        public override Int32 GetMemBlockUInt32AtIndex(ref UInt32 data,
                                                                      UInt16 index)
        {
            // The index is 16-bit, so only positions 0 to 65535 can be requested; data is filled
            // in by the called function.
            Int32 err = S_GetMemBlockUInt32AtIndex(ref data, index);
            return err;
        }
        public override Int32 GetMemBlockInt32AtIndex(ref Int32 data,
                                                                     UInt16 index)
        {
            Int32 err = S_GetMemBlockInt32AtIndex(ref data, index);
            return err;
        }
        public override Int32 GetMemBlockUInt16AtIndex(ref UInt16 data,
                                                                      UInt16 index)
        {
            Int32 err = S_GetMemBlockUInt16AtIndex(ref data, index);
            return err;
        }
        public override Int32 GetMemBlockInt16AtIndex(ref Int16 data,
                                                                     UInt16 index)
        {
            Int32 err = S_GetMemBlockInt16AtIndex(ref data, index);
            return err;
        }
        #endregion


    }
}
