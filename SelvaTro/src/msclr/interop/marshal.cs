/*
 * Helper types for marshalling between managed and native memory. marshal_context keeps a list of
 * objects to release together, and the two buffer classes each own one native allocation and free
 * it in Dispose. UnmanagedStringBuffer copies a string into global memory and gives its address to
 * the caller through a char** slot.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class context_node_base
    {
        public static bool _Needs_Context = true;

        public context_node_base()
        {
        }
    }

    internal class marshal_context : IDisposable
    {
        /// <summary>
        /// DisposeCleanUpList disposes entries in insertion order; objects that do not implement
        /// IDisposable stay in the list but are skipped.
        /// </summary>
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        public marshal_context()
        {
        }

        private void DisposeCleanUpList()
        {
            IDisposable i_disposable = null;

            foreach (object obj in _clean_up_list)
            {
                i_disposable = obj as IDisposable;

                if (i_disposable != null)
                {
                    i_disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Only the disposing path releases the listed objects; with false nothing is done.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeCleanUpList();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Owns a native sbyte buffer. The buffer is released through NativeHeap.free on both the disposing
    /// path and the finalizing path.
    /// </summary>
    internal unsafe class UnmanagedBuffer : context_node_base, IDisposable
    {
        private sbyte* _ptr;

        private void ReleaseBuffer()
        {
            FreeBuffer();
        }

        private void FreeBuffer()
        {
            NativeHeap.free(_ptr);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseBuffer();
            }
            else
            {
                FreeBuffer();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    internal unsafe class UnmanagedStringBuffer : context_node_base, IDisposable
    {
        private IntPtr _ip;

        public UnmanagedStringBuffer(char** _to_object, string _from_object)
        {
            // StringToHGlobalUni copies the string as UTF-16 with a terminating null character;
            // for a null string it returns IntPtr.Zero, which FreeBuffer later skips.
            IntPtr ip = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(_from_object);
            // The caller's slot receives the same address that FreeBuffer frees, so that pointer
            // is valid only until this object is disposed.
            _ip = ip;
            (*(_to_object)) = (char*)_ip.ToPointer();
        }

        private void ReleaseBuffer()
        {
            FreeBuffer();
        }

        private void FreeBuffer()
        {
            if (_ip != IntPtr.Zero)
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(_ip);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseBuffer();
            }
            else
            {
                FreeBuffer();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
