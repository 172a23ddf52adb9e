/*
 * Declares an empty ThisPointer class and three value types with fixed native sizes. Assign on the
 * 32-byte record passes both pointers to Module1.kk. MoveFrom on the 8-byte handle moves the
 * handle value and zeroes the source. Destroy on the 32-byte Message_ProgressRange passes the
 * range to Module1.mf.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace vc.cppcli.modopts
{
    internal class ThisPointer
    {
        public ThisPointer()
        {
        }
    }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct OpaqueRecord32
    {
        /// <summary>
        /// Size = 32 fixes the struct's length. This long field only marks the start of the opaque
        /// storage.
        /// </summary>
        private long storage;

        [SpecialName]
        public unsafe static void Assign(OpaqueRecord32* target, OpaqueRecord32* source)
        {
            // A null target skips the call, so nothing is assigned.
            if (target != null)
            {
                Module1.kk(target, source);
            }
        }
    }
}

namespace opencascade
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct OwnedHandle8
    {
        private long handle;

        [SpecialName]
        public unsafe static void MoveFrom(OwnedHandle8* target, OwnedHandle8* source)
        {
            if (target != null)
            {
                target->handle = source->handle;
                // Zeroing the source leaves exactly one struct holding the handle after the move.
                // A null target leaves both structs as they were.
                source->handle = 0L;
            }
        }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
public struct Message_ProgressRange
{
    private long storage;

    [SpecialName]
    public unsafe static void Destroy(Message_ProgressRange* range)
    {
        Module1.mf(range);
    }
}
