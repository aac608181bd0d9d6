namespace SelvaTro
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public abstract partial class ImportWrapper2 : WrapperBase
    {
        /** Mem Blocks **/
        [DllImport("sydebex_2.dll", EntryPoint = "MonC28x32GetMemBlockUInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected static extern int S_GetMemBlockUInt32AtIndex(ref uint data, ushort index);

        /// <summary>
        /// Each S_ import binds to a Cdecl export of sydebex_2.dll; the native side fills data through
        /// the ref argument and returns a status code.
        /// </summary>
        [DllImport("sydebex_2.dll", EntryPoint = "MonC28x32GetMemBlockInt32AtIndex", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected static extern int S_GetMemBlockInt32AtIndex(ref int data, ushort index);

        [DllImport("sydebex_2.dll", EntryPoint = "MonC28x32GetMemBlockUInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected static extern int S_GetMemBlockUInt16AtIndex( ref ushort data, ushort index);

        [DllImport("sydebex_2.dll", EntryPoint = "MonC28x32GetMemBlockInt16AtIndex", CallingConvention = CallingConvention.Cdecl)]
        [MethodImplAttribute(MethodImplOptions.ForwardRef)]
        protected static extern int S_GetMemBlockInt16AtIndex(ref short pdata, ushort index);


        #region Basic Set/Get functions
        /// <summary>
        /// These overrides pass the status through unchanged; callers should read data only when
        /// the returned status signals success, since data is otherwise left as it was passed in.
        /// </summary>
        public override int GetMemBlockUInt32AtIndex(ref uint data, ushort index)
        {
            int result = S_GetMemBlockUInt32AtIndex(ref data, index);
            return result;
        }

        /// <summary>
        /// Signed 32-bit variant of the indexed memory block read; same status handling as the
        /// unsigned read.
        /// </summary>
        public override int GetMemBlockInt32AtIndex(ref int data, ushort index)
        {
            int result = S_GetMemBlockInt32AtIndex(ref data, index);
            return result;
        }

        /// <summary>
        /// 16-bit reads use ushort or short so the marshalled size matches the native pointer type.
        /// </summary>
        public override int GetMemBlockUInt16AtIndex(ref ushort data, ushort index)
        {
            int result = S_GetMemBlockUInt16AtIndex(ref data, index);
            return result;
        }

        public override int GetMemBlockInt16AtIndex(ref short data, ushort index)
        {
            int result = S_GetMemBlockInt16AtIndex(ref data, index);
            return result;
        }

        #endregion

      
    }
}
