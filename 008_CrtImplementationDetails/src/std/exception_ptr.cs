/*
 * Eight-byte value type laid out to match a native exception_ptr; CopyConstruct and Destruct hand
 * copying and destruction to Module1 helpers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct exception_ptr
    {
        [SpecialName]
        public unsafe static void CopyConstruct(exception_ptr* target, exception_ptr* source)
        {
            // A null target skips the copy; source is passed on as given.
            if (target != null)
            {
                Module1.__ExceptionPtrCopy(target, source);
            }
        }

        [SpecialName]
        public unsafe static void Destruct(exception_ptr* target)
        {
            Module1.__ExceptionPtrDestroy(target);
        }
    }
}
