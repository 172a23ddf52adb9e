/*
 * Declares fixed-size value types so managed code can hold pointers to native objects, step
 * through arrays of them and pass them by value with the right byte counts. Every struct keeps one
 * private long, which gives it 8-byte alignment, and its StructLayout Size sets sizeof. When Size
 * is above 8, the extra bytes have no field. The enums carry integer codes fixed by member order.
 * Module1 ties in through vroniObject, the pointee type that API_VD returns.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Native types of this mixed assembly that Module1's helpers take by pointer or by value: blocks of
// the C++ library (namespace std), of VRONI and of the C++/CLI start-up. Only their addresses and
// sizes are used by the managed code, so each is an opaque block (its size from its name where the
// name gives one, else pointer-sized).

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ArcEntryBlockAllocator
{
    /// <summary>
    /// The lone long gives 8 bytes at 8-byte alignment, matching Size = 8, so
    /// sizeof(ArcEntryBlockAllocator) is 8 and a pointer to it advances 8 bytes per element.
    /// </summary>
    private long _storage;
}

/// <summary>
/// default(ArcEntryHandle) is eight zero bytes. Assigning one value to another copies those 8 bytes
/// and nothing they may refer to.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ArcEntryHandle
{
    private long _storage;
}

/// <summary>
/// Because _storage is private, code outside the struct can only handle the block as a whole,
/// through a pointer or a by-value copy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ArcIntersectionAllocator
{
    private long _storage;
}

/// <summary>
/// Sequential layout keeps fields in declaration order, which with one field pins _storage at
/// offset 0 of ArcNodeHandle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ArcNodeHandle
{
    private long _storage;
}

/// <summary>
/// This global ByteBlockPtr is a different type from std.ByteBlockPtr further down. Where both are
/// in scope the std one needs its qualifier, and a pointer to one converts to the other only with
/// an explicit cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ByteBlockPtr
{
    private long _storage;
}

/// <summary>
/// Changing this Size would change the size of every struct or array that holds a CompareUc by
/// value, so it must keep matching the native object.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct CompareUc
{
    private long _storage;
}

namespace CppRuntimeSupport
{
    /// <summary>
    /// Being inside the CppRuntimeSupport namespace, code in other namespaces names this type
    /// CppRuntimeSupport.LanguageSupport or imports that namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LanguageSupport
    {
        private long _storage;
    }

}

/// <summary>
/// Holding only a long, GraphNode is an unmanaged type, so GraphNode* and stackalloc GraphNode[n]
/// are both allowed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GraphNode
{
    private long _storage;
}

/// <summary>
/// An array of four GridCellAllocator values spans 32 bytes, since each element is exactly 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct GridCellAllocator
{
    private long _storage;
}

/// <summary>
/// Size = 24 with one long makes sizeof 24. Bytes 8 to 23 have no field, are zero in a default
/// value and still travel with every copy. This global type is distinct from std.NativeBlock24B.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct NativeBlock24B
{
    private long _storage;
}

/// <summary>
/// Pointer arithmetic uses the 24-byte size: for a NativeBlock24C* p, p + 2 lands 48 bytes past p.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct NativeBlock24C
{
    private long _storage;
}

/// <summary>
/// Three NativeBlock24D values in a row take 72 bytes, and only the first 8 of each 24 are
/// reachable through _storage.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct NativeBlock24D
{
    private long _storage;
}

/// <summary>
/// Here Size equals the field's own 8 bytes, so unlike the 24-byte blocks there are no field-less
/// bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeBlock8A
{
    private long _storage;
}

/// <summary>
/// The global NodeBlockPtr and std.NodeBlockPtr share a name and layout but are separate types, so
/// a pointer of one does not convert to the other without a cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NodeBlockPtr
{
    private long _storage;
}

/// <summary>
/// A file that imports another type called Point reaches this global one as global::Point or
/// through an alias.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Point
{
    private long _storage;
}

/// <summary>
/// The default ValueType.Equals compares the single field, so two PointEntryComparer values are
/// equal exactly when their 8 bytes match.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointEntryComparer
{
    private long _storage;
}

/// <summary>
/// Boxing a PointEntryHandle copies its 8 bytes into a heap object, so later changes through a
/// native pointer are not seen by the boxed copy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointEntryHandle
{
    private long _storage;
}

/// <summary>
/// PointNodeHandle keeps the 8-byte size and 8-byte alignment of its sibling handle types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct PointNodeHandle
{
    private long _storage;
}

/// <summary>
/// The global RangeItem is distinct from std.RangeItem, so a using std directive alone makes an
/// unqualified RangeItem ambiguous.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct RangeItem
{
    private long _storage;
}

/// <summary>
/// SegEntryBlockAllocator has the same 8-byte, zero-default layout as ArcEntryBlockAllocator, yet
/// the two are not interchangeable without a pointer cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SegEntryBlockAllocator
{
    private long _storage;
}

/// <summary>
/// Marshal.SizeOf and the sizeof operator both give 8 for SegEntryComparer, because the explicit
/// Size equals the natural size of its field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SegEntryComparer
{
    private long _storage;
}

/// <summary>
/// A SegEntryHandle* indexed as p[i] reads the 8 bytes at offset 8 * i.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SegEntryHandle
{
    private long _storage;
}

/// <summary>
/// Segment holds no coordinates here; its 8 bytes are opaque to managed code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct Segment
{
    private long _storage;
}

/// <summary>
/// This global SegmentNodeBlock and std.SegmentNodeBlock are separate types of equal size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SegmentNodeBlock
{
    private long _storage;
}

/// <summary>
/// SegmentNodeHandle is copied by value in 8 bytes, like the other handle blocks.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SegmentNodeHandle
{
    private long _storage;
}

/// <summary>
/// Being an unmanaged struct, SpatialGrid can be pinned or addressed with &amp; without a fixed
/// statement when it lives on the stack.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct SpatialGrid
{
    private long _storage;
}

/// <summary>
/// StorageOw, StorageOx, StorageOy and StorageOz have identical layouts, but each is its own type,
/// so treating a pointer of one as another needs an explicit cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StorageOw
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StorageOx
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StorageOy
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct StorageOz
{
    private long _storage;
}

/// <summary>
/// The global ValueGk is distinct from std.ValueGk, and they convert into each other only through a
/// pointer cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ValueGk
{
    private long _storage;
}

/// <summary>
/// Backed by int, with members numbered from 0 in order: uninitialized 0, initializing 1,
/// initialized 2. A default or zeroed value reads as uninitialized. Inserting or reordering members
/// would shift the numbers that a native integer is matched against.
/// </summary>
internal enum __scrt_native_startup_state
{
    uninitialized,
    initializing,
    initialized,
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aa
{
    /// <summary>
    /// Nested type declarations are not fields, so declaring __clr_placement_new_t inside aa leaves
    /// aa at 8 bytes.
    /// </summary>
    private long _storage;

    /// <summary>
    /// This nested type is named aa.__clr_placement_new_t. Every outer struct below declares its
    /// own, so ab.__clr_placement_new_t is a different type with the same 8-byte layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

/// <summary>
/// aag has no nested type and only the 8-byte field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aag
{
    private long _storage;
}

/// <summary>
/// From ab through ar, each outer block is 8 bytes with its own nested 8-byte
/// __clr_placement_new_t, and each pair of types stays distinct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ab
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ad
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ae
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ah
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ak
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct am
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

/// <summary>
/// an keeps the 8-byte outer layout, and its nested type adds nothing to an's size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct an
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ao
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ap
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aq
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ar
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

/// <summary>
/// arc_entry and the other lowercase names that follow are separate from the capitalised blocks,
/// such as ArcEntryHandle. Their similar names give them no shared layout link or conversion.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct arc_entry
{
    private long _storage;
}

/// <summary>
/// arc_intersection is 8 bytes with no nested type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct arc_intersection
{
    private long _storage;
}

/// <summary>
/// From at through cz, each block repeats the outer-plus-nested pattern: 8 bytes each, zeroed by
/// default.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct at
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct av
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct aw
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ax
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ay
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct az
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

/// <summary>
/// A ba value and a ba.__clr_placement_new_t value are both 8 bytes, but a pointer to one is not a
/// pointer to the other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ba
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bb
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bf
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bk
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bl
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bm
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bn
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

/// <summary>
/// bp's nested type is reached only through the bp qualifier, so it does not clash with the other
/// nested types of the same name.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bp
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct br
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bs
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bt
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bu
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bv
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bw
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bx
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct bz
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

/// <summary>
/// An array of n ca values occupies 8 * n bytes, since nested declarations take no space inside ca.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ca
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cb
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cd
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ce
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cf
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ci
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ck
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cm
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cn
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct co
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

/// <summary>
/// comp_seg_iscoord has only the 8-byte field and no nested type, unlike its neighbours.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct comp_seg_iscoord
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cp
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cr
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cs
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ct
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cu
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cx
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

/// <summary>
/// cy repeats the 8-byte outer and nested layout, and default(cy) is all zero.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cy
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct cz
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}

/// <summary>
/// e_formula is an opaque 8-byte block with no nested type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct e_formula
{
    private long _storage;
}

/// <summary>
/// grid_cell and GridCellAllocator are separate types that happen to be the same size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct grid_cell
{
    private long _storage;
}

/// <summary>
/// gy, gz, ha, hb and hc are plain 8-byte blocks with no nested types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct gy
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct gz
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ha
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct hb
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct hc
{
    private long _storage;
}

/// <summary>
/// Backed by int and numbered in member order: not_set 0, keep 1, boundary_touch 2,
/// part_of_offset_circle 3, result 4. A zeroed value reads as not_set. C# accepts any int cast into
/// this enum, so a native value above 4 matches no member.
/// </summary>
internal enum n_status
{
    not_set,
    keep,
    boundary_touch,
    part_of_offset_circle,
    result,
}

/// <summary>
/// off_list is 8 bytes and carries no list contents on the managed side.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct off_list
{
    private long _storage;
}

/// <summary>
/// oo, op, oq, os, ot, ou and ov share one 8-byte layout but stay separate types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct oo
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct op
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct oq
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct os
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ot
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ou
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ov
{
    private long _storage;
}

/// <summary>
/// point_entry and seg_entry are opaque 8-byte blocks, unrelated in type to PointEntryHandle and
/// SegEntryHandle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct point_entry
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct qg
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct seg_entry
{
    private long _storage;
}

namespace std
{
    /// <summary>
    /// Everything in this namespace is named std.X. Where a global type has the same name, the
    /// namespace decides which one an unqualified name resolves to.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct AllocatedPointer
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct AllocatorTag
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct BlockAllocator
    {
        private long _storage;
    }

    /// <summary>
    /// BlockRange is 8 bytes, like NodeRange and PointRange below.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct BlockRange
    {
        private long _storage;
    }

    /// <summary>
    /// std.ByteBlockPtr is a separate type from the global ByteBlockPtr above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ByteBlockPtr
    {
        private long _storage;
    }

    /// <summary>
    /// Size = 16 with one long leaves bytes 8 to 15 without a field, and sizeof(NativeBlock16I) is
    /// 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeBlock16I
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeBlock16J
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeBlock16K
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeBlock16L
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeBlock16M
    {
        private long _storage;
    }

    /// <summary>
    /// The std 24-byte blocks B, C and D repeat the global ones in size only. They are separate
    /// types, so std.NativeBlock24B* and NativeBlock24B* do not convert implicitly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct NativeBlock24B
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct NativeBlock24C
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct NativeBlock24D
    {
        private long _storage;
    }

    /// <summary>
    /// NativeBlock24E exists only in std and has no global counterpart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct NativeBlock24E
    {
        private long _storage;
    }

    /// <summary>
    /// Size = 40 makes sizeof 40, of which only the first 8 bytes are the field. Two adjacent
    /// NativeBlock40A values span 80 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct NativeBlock40A
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct NativeBlock40B
    {
        private long _storage;
    }

    /// <summary>
    /// NodeAllocator and NodeAllocatorBase are both 8 bytes, and neither derives from the other,
    /// since structs cannot inherit.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeAllocator
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeAllocatorBase
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeBlockPtr
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeRange
    {
        private long _storage;
    }

    /// <summary>
    /// NodeTnRef through NodeTuRef are eight separate 8-byte types with identical layouts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeTnRef
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeToRef
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeTpRef
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeTqRef
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeTrRef
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeTsRef
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeTtRef
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct NodeTuRef
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct PointAllocatorBase
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct PointRange
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct RangeItem
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct SegmentNodeBlock
    {
        private long _storage;
    }

    /// <summary>
    /// std.ValueGk and the global ValueGk are separate types of equal size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ValueGk
    {
        private long _storage;
    }

    /// <summary>
    /// ValueSu, ValueSv, ValueSw and ValueSx share one 8-byte layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ValueSu
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ValueSv
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ValueSw
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ValueSx
    {
        private long _storage;
    }

    /// <summary>
    /// Each underscore-named block here is an opaque 8-byte value and exposes no members to managed
    /// code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Container_base0
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Container_base12
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Container_proxy
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Exact_args_t
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Fake_allocator
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Fake_proxy_ptr_impl
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Iterator_base0
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Iterator_base12
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _One_then_variadic_args_t
    {
        private long _storage;
    }

    /// <summary>
    /// _System_error and system_error below are distinct types despite the similar names.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _System_error
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct _Zero_then_variadic_args_t
    {
        private long _storage;
    }

    /// <summary>
    /// aaa, aab, aac and aad are plain 8-byte blocks.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aaa
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aab
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aac
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct aad
    {
        private long _storage;
    }

    /// <summary>
    /// These exception-named blocks are value types, not subclasses of System.Exception, so C#
    /// cannot throw or catch them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bad_alloc
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bad_array_new_length
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bad_cast
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct bad_weak_ptr
    {
        private long _storage;
    }

    /// <summary>
    /// chrono is itself an 8-byte struct here. Its three nested types are named
    /// std.chrono.NativeChronoLongA and so on, and nesting them adds nothing to chrono's size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct chrono
    {
        private long _storage;

        /// <summary>
        /// NativeChronoDoubleB, like its two siblings, is 8 bytes and opaque; its name does not
        /// make the block a double.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct NativeChronoDoubleB
        {
            private long _storage;
        }


        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct NativeChronoLongA
        {
            private long _storage;
        }


        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct NativeChronoLongF
        {
            private long _storage;
        }

    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct exception
    {
        private long _storage;
    }

    /// <summary>
    /// exception_ptr is 8 bytes and is copied bytewise like every block here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct exception_ptr
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct fc
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct gl
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct gx
    {
        private long _storage;
    }

    /// <summary>
    /// Size = 72 with one long makes sizeof(ios_base) 72, leaving 64 bytes without a field. The
    /// nested failure type is a separate 8-byte struct and does not count toward those 72.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    [NativeCppClass]
    internal struct ios_base
    {
        private long _storage;

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct failure
        {
            private long _storage;
        }

    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ip
    {
        private long _storage;
    }

    /// <summary>
    /// iu keeps 8 bytes, and its nested _Bxty is reached as std.iu._Bxty.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct iu
    {
        private long _storage;

        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [NativeCppClass]
        internal struct _Bxty
        {
            private long _storage;
        }

    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct iw
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ix
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct jd
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct jj
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct jk
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct jl
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct js
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct kg
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct pr
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct pw
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct px
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct py
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct pz
    {
        private long _storage;
    }

    /// <summary>
    /// range_error and runtime_error are 8-byte value types, unrelated in C# to each other and to
    /// any managed exception.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct range_error
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct runtime_error
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct se
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct sf
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct sg
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct sn
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct so
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct sp
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct sq
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct sr
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct ss
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct st
    {
        private long _storage;
    }

    /// <summary>
    /// Every block from se to zz in this namespace shares the 8-byte layout and has no nested type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct system_error
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct sz
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct tb
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct td
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct te
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct tf
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct th
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct tj
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct tk
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct tl
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct zh
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct zy
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct zz
    {
        private long _storage;
    }

}

/// <summary>
/// Backed by int and numbered in member order: POINT 0, SEG 1, ARC 2. This is the same order in
/// which API_ArrayInput takes points, segments and arcs. A zeroed value reads as POINT.
/// </summary>
internal enum t_site
{
    POINT,
    SEG,
    ARC,
}

/// <summary>
/// vroniObject is public while the other blocks are internal. Module1.API_VD returns a vroniObject*
/// by casting the VroniApi result, so its 8-byte size governs any arithmetic done on that pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
public struct vroniObject
{
    private long _storage;

    /// <summary>
    /// The nested types are internal even though vroniObject is public, so they are reached only
    /// inside this assembly, as vroniObject.cir_buffer and so on.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct cir_buffer
    {
        private long _storage;
    }


    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct dsk_buffer
    {
        private long _storage;
    }


    /// <summary>
    /// heap_node, like cir_buffer, dsk_buffer and reverse_index, is an 8-byte type and adds nothing
    /// to vroniObject's size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct heap_node
    {
        private long _storage;
    }


    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct reverse_index
    {
        private long _storage;
    }

}

/// <summary>
/// z is 8 bytes with its own nested __clr_placement_new_t, distinct from the nested types of aa
/// through cz.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct z
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
        private long _storage;
    }

}
