/*
 * Holds a native char buffer pointer and frees it through Module1.delete. Destroy, Release and
 * both Dispose branches all make the same call, so the disposing flag does not change the outcome.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class context_node_char : context_node_base, IDisposable
    {
        private unsafe sbyte* _ptr;

        private unsafe void Destroy()
        {
            Module1.delete(_ptr);
            GC.KeepAlive(this);
        }

        private unsafe void Release()
        {
            Module1.delete(_ptr);
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Module1.delete(_ptr);
                GC.KeepAlive(this);
            }
            else
            {
                Release();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // After the buffer is freed, the runtime is told not to finalize this object.
            GC.SuppressFinalize(this);
        }
    }
}
