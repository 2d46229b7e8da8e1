// Stand-in for the ShellApi class of ShellLib (outside code, not available here): only the STRRET
// structure that IShellFolder.GetDisplayNameOf in ShellAPI.cs names.
using System;
using System.Runtime.InteropServices;

namespace ShellLib
{
    public class ShellApi
    {
        /// <summary>
        /// A string returned by the shell: uType says whether the union after it holds a string
        /// pointer, an offset into the item id or a 260-byte buffer (64-bit layout).
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 272)]
        public struct STRRET
        {
            [FieldOffset(0)]
            public uint uType;
            [FieldOffset(8)]
            public IntPtr pOleStr;
            [FieldOffset(8)]
            public uint uOffset;
        }
    }
}
