/*
 * Gives native code a UTF-16 copy of a managed string and frees it on Dispose. The constructor
 * allocates the copy, keeps its handle in _ip and writes its address through _to_object. Release
 * frees it, whichever path is taken.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class context_node_wchar : context_node_base, IDisposable
    {
        private IntPtr _ip;

        /// <summary>
        /// _to_object must point to writable storage, and the address written there is valid only
        /// until this node is disposed.
        /// </summary>
        public unsafe context_node_wchar(char** _to_object, string _from_object)
        {
            IntPtr intPtr = Marshal.StringToHGlobalUni(_from_object);
            _ip = intPtr;
            *_to_object = (char*)_ip.ToPointer();
        }

        private void Destroy()
        {
            Release();
        }

        private void Release()
        {
            // A zero handle is skipped; StringToHGlobalUni returns zero for a null string.
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_ip);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Release();
            }
            else
            {
                Release();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
