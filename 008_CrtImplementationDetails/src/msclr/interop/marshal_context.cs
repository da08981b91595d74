/*
 * Collects objects in _clean_up_list. On explicit Dispose it calls Dispose on each entry that
 * implements IDisposable, in list order, and skips the other entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class marshal_context : IDisposable
    {
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        private void Destroy()
        {
            LinkedList<object>.Enumerator enumerator = _clean_up_list.GetEnumerator();
            // An empty list does nothing.
            if (enumerator.MoveNext())
            {
                IDisposable disposable;
                do
                {
                    disposable = (enumerator.Current as IDisposable);
                    disposable?.Dispose();
                }
                while (enumerator.MoveNext());
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the explicit Dispose path cleans up; with false nothing is released.
            if (disposing)
            {
                Destroy();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        public class context_tag
        {
        }
    }
}
