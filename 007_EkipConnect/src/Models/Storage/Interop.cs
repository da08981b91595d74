/*
 * Declares the kernel32 calls and flags used to open a volume device for reading, move its file
 * pointer and read bytes from it. Each call sets the last Win32 error on failure.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace EkipConnect.Models.Storage
{
    /// <summary>
    /// Win32 calls that read a volume device byte by byte.
    /// </summary>
    internal static class Interop
    {
        /// <summary>
        /// Standard Win32 values: read access, sharing reads with other handles, and opening only a
        /// device or file that already exists.
        /// </summary>
        public const uint GENERIC_READ = 0x80000000;
        public const uint FILE_SHARE_READ = 0x00000001;
        public const uint OPEN_EXISTING = 3;

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern SafeFileHandle CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);

        /// <summary>
        /// The return value is the low 32 bits of the new position, and distanceToMoveHigh receives
        /// the high 32 bits.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern uint SetFilePointer(SafeFileHandle file, int distanceToMove, out int distanceToMoveHigh, MoveMethodType moveMethod);

        /// <summary>
        /// Returns false on failure; numberOfBytesRead gives how many bytes actually arrived.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool ReadFile(SafeFileHandle file, byte[] buffer, int numberOfBytesToRead, out int numberOfBytesRead, IntPtr overlapped);
    }

    /// <summary>
    /// Where SetFilePointer counts the distance from.
    /// </summary>
    public enum MoveMethodType : uint
    {
        Begin = 0,
        Current = 1,
        End = 2
    }
}
