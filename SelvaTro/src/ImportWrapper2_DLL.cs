/*
 * Typed reads of single memory-block entries by index, each handed to its matching static S_
 * function. The caller's variable is passed by ref so the called function can fill it in. The int
 * status comes back unchanged.
 */
namespace SelvaTro
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public abstract partial class ImportWrapper2 : WrapperBase
    {
        #region Basic Set/Get functions
        /// <summary>
        /// Forwards only; there is no range check on index here, so any limit on it is up to
        /// S_GetMemBlockUInt32AtIndex.
        /// </summary>
        public override int GetMemBlockUInt32AtIndex(ref uint data, ushort index)
        {
            int result = S_GetMemBlockUInt32AtIndex(ref data, index);
            return result;
        }

        public override int GetMemBlockInt32AtIndex(ref int data, ushort index)
        {
            int result = S_GetMemBlockInt32AtIndex(ref data, index);
            return result;
        }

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
