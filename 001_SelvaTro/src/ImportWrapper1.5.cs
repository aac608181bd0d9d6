using System;
using System.Runtime.InteropServices;

namespace SelvaTro
{
    public abstract partial class ImportWrapper1 : WrapperBase
    {
        /// <summary>
        /// Imports read one value from the device memory block at the given index; the int result
        /// is the status code, and data is only meaningful when the call reports success.
        /// </summary>
        [DllImport("sydebex.dll", EntryPoint = "MonC28x32GetMemBlockUInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected extern static int S_GetMemBlockUInt32AtIndex(ref UInt32 data, UInt16 index);

        [DllImport("sydebex.dll", EntryPoint = "MonC28x32GetMemBlockInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected extern static int S_GetMemBlockInt32AtIndex(ref Int32 data, UInt16 index);

        [DllImport("sydebex.dll", EntryPoint = "MonC28x32GetMemBlockUInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected extern static int S_GetMemBlockUInt16AtIndex(ref UInt16 data, UInt16 index);

        [DllImport("sydebex.dll", EntryPoint = "MonC28x32GetMemBlockInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        protected extern static int S_GetMemBlockInt16AtIndex(ref Int16 pdata, UInt16 index);

        /// <summary>
        /// Passes the native status through unchanged, so callers test it against the library's own
        /// codes rather than a managed convention.
        /// </summary>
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
