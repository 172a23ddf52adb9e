// Native entry points of the OCCwrapCSharp library (part N), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// Every declaration here passes a HandleRef rather than a bare IntPtr for an existing object, so
  /// the managed object that owns the handle stays reachable until the native call returns and
  /// cannot be finalized partway through. This down-cast takes such a handle and returns a raw
  /// IntPtr with no ownership attached. The caller must check for IntPtr.Zero and decide how to
  /// wrap the result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_AlignedAllocator_DownCast")]
  public static extern global::System.IntPtr NCollection_AlignedAllocator_DownCast(HandleRef jarg1);

  /// <summary>
  /// Needs no instance because it takes no arguments. The returned IntPtr is a bare address that
  /// the caller wraps. Nothing in the marshalling distinguishes one type descriptor from another,
  /// so the caller has to put it into the wrapper type it expects.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_AlignedAllocator_TypeOf")]
  public static extern global::System.IntPtr NCollection_AlignedAllocator_TypeOf();

  /// <summary>
  /// A string return type with no MarshalAs attribute makes the interop marshaller copy the
  /// returned native characters into a managed string and then release the native pointer with
  /// CoTaskMemFree. The native entry point therefore has to hand back memory that can be released
  /// that way.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_AlignedAllocator_get_type_name")]
  public static extern string NCollection_AlignedAllocator_get_type_name();

  /// <summary>
  /// Copies the array behind jarg2 into the array behind jarg1 and returns jarg1's address for
  /// chaining. Both arguments are HandleRef, so each managed owner stays alive for the whole copy.
  /// No signature check crosses the DllImport boundary, so the parameter list must match the native
  /// export exactly.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Assign")]
  public static extern global::System.IntPtr NCollection_Array1_Graphic3d_Vec3d_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns an address, not a value, so a caller can write to the first slot through it. The array
  /// behind jarg1 must stay alive and unresized while that address is used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_ChangeFirst")]
  public static extern global::System.IntPtr NCollection_Array1_Graphic3d_Vec3d_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_ChangeLast")]
  public static extern global::System.IntPtr NCollection_Array1_Graphic3d_Vec3d_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// The index is a plain int, and NCollection_Array1 accepts values from Lower to Upper inclusive.
  /// For example, with Lower 1 and Upper 3, the valid indices are 1, 2 and 3. An index outside that
  /// range reaches native code unchecked by this declaration.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Array1_Graphic3d_Vec3d_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Passes one element by handle in jarg2 and assigns it to every slot of the array in jarg1. Any
  /// element count works, including zero.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Init")]
  public static extern void NCollection_Array1_Graphic3d_Vec3d_Init(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The bool return has no MarshalAs attribute, so it uses the default 4-byte Win32 BOOL
  /// marshalling. Any nonzero native value becomes true, which means the native side must return an
  /// int-sized value and not a one-byte C++ bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_IsDeletable")]
  public static extern bool NCollection_Array1_Graphic3d_Vec3d_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_IsEmpty")]
  public static extern bool NCollection_Array1_Graphic3d_Vec3d_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// The iterator handle in jarg1 is created from an array by the constructor entry at 2022. This
  /// returns the address of the element the iterator currently points at, so it is meaningful only
  /// while More reports true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Array1_Graphic3d_Vec3d_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Iteration follows a fixed order: create the iterator, test More, read Value or ChangeValue,
  /// then call Next, and repeat until More returns false. Reading after More has returned false is
  /// outside that protocol.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Iterator_More")]
  public static extern bool NCollection_Array1_Graphic3d_Vec3d_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Iterator_Next")]
  public static extern void NCollection_Array1_Graphic3d_Vec3d_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_Array1_Graphic3d_Vec3d_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// For an Array1, Length equals Upper - Lower + 1. For example, bounds 5 to 9 give a Length of 5.
  /// Size at 66 reports the same count for this template.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Length")]
  public static extern int NCollection_Array1_Graphic3d_Vec3d_Length(HandleRef jarg1);

  /// <summary>
  /// The lower bound can be any int, including zero or a negative number, depending on how the
  /// array was constructed or moved by the bound-update entries at 69 and 72.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Lower")]
  public static extern int NCollection_Array1_Graphic3d_Vec3d_Lower(HandleRef jarg1);

  /// <summary>
  /// Takes the source array in jarg2 and moves its contents into jarg1, returning jarg1's address.
  /// The wrapper behind jarg2 still holds its own handle after the call and remains responsible for
  /// releasing it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Move__SWIG_0")]
  public static extern global::System.IntPtr NCollection_Array1_Graphic3d_Vec3d_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The arguments are the new lower bound, the new upper bound and a flag that keeps existing
  /// data. For example, resizing 1..3 to 1..5 with the flag true keeps the three old values in
  /// slots 1 to 3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Resize")]
  public static extern void NCollection_Array1_Graphic3d_Vec3d_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// The slot index comes before the value handle. The same Lower..Upper rule as ChangeValue
  /// applies to the index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_SetValue")]
  public static extern void NCollection_Array1_Graphic3d_Vec3d_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Size")]
  public static extern int NCollection_Array1_Graphic3d_Vec3d_Size(HandleRef jarg1);

  /// <summary>
  /// Moves the lower bound to the given value and keeps the element count, so the upper bound
  /// shifts with it. For example, bounds 1..3 updated to lower 0 become 0..2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_UpdateLowerBound")]
  public static extern void NCollection_Array1_Graphic3d_Vec3d_UpdateLowerBound(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The counterpart of UpdateLowerBound: it fixes the new upper bound and shifts the lower bound
  /// by the same amount. For example, bounds 1..3 updated to upper 10 become 8..10.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_UpdateUpperBound")]
  public static extern void NCollection_Array1_Graphic3d_Vec3d_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Upper")]
  public static extern int NCollection_Array1_Graphic3d_Vec3d_Upper(HandleRef jarg1);

  /// <summary>
  /// The read-only counterpart of ChangeValue at 27. It takes the same index rule and also returns
  /// a bare address inside the array.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_Graphic3d_Vec3d_Value")]
  public static extern global::System.IntPtr NCollection_Array1_Graphic3d_Vec3d_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The gp_Vec3f array entries from here to 141 have the same argument shapes and bound rules as
  /// the Graphic3d_Vec3d entries above; only the element type of the native array differs. This one
  /// copies jarg2 into jarg1 and returns jarg1's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Assign")]
  public static extern global::System.IntPtr NCollection_Array1_gp_Vec3f_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Gives write access to the first slot; the element at Lower.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_ChangeFirst")]
  public static extern global::System.IntPtr NCollection_Array1_gp_Vec3f_ChangeFirst(HandleRef jarg1);

  /// <summary>
  /// Gives write access to the last slot; the element at Upper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_ChangeLast")]
  public static extern global::System.IntPtr NCollection_Array1_gp_Vec3f_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// The index must lie between Lower and Upper inclusive, and it is passed as a plain int with no
  /// managed-side check.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Array1_gp_Vec3f_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Fills every slot with the single value behind jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Init")]
  public static extern void NCollection_Array1_gp_Vec3f_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_IsDeletable")]
  public static extern bool NCollection_Array1_gp_Vec3f_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_IsEmpty")]
  public static extern bool NCollection_Array1_gp_Vec3f_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Reads the current element of an iterator created at 2043. It is only meaningful while More
  /// reports true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Array1_gp_Vec3f_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// More and Next together drive a loop over the whole Lower..Upper range of the array the
  /// iterator was built from.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Iterator_More")]
  public static extern bool NCollection_Array1_gp_Vec3f_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Iterator_Next")]
  public static extern void NCollection_Array1_gp_Vec3f_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_Array1_gp_Vec3f_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Length here equals Upper - Lower + 1, the same as for the Vec3d array.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Length")]
  public static extern int NCollection_Array1_gp_Vec3f_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Lower")]
  public static extern int NCollection_Array1_gp_Vec3f_Lower(HandleRef jarg1);

  /// <summary>
  /// Moves the contents of jarg2 into jarg1 and returns jarg1's address for chaining.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Move__SWIG_0")]
  public static extern global::System.IntPtr NCollection_Array1_gp_Vec3f_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The arguments are the new lower bound, the new upper bound and a keep-data flag, in that
  /// order, as with the Vec3d resize at 60.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Resize")]
  public static extern void NCollection_Array1_gp_Vec3f_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_SetValue")]
  public static extern void NCollection_Array1_gp_Vec3f_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Size")]
  public static extern int NCollection_Array1_gp_Vec3f_Size(HandleRef jarg1);

  /// <summary>
  /// Moves the lower bound to the new value and shifts the upper bound by the same amount, so the
  /// element count is unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_UpdateLowerBound")]
  public static extern void NCollection_Array1_gp_Vec3f_UpdateLowerBound(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Moves the upper bound to the new value and shifts the lower bound by the same amount, so the
  /// element count is unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_UpdateUpperBound")]
  public static extern void NCollection_Array1_gp_Vec3f_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Upper")]
  public static extern int NCollection_Array1_gp_Vec3f_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Array1_gp_Vec3f_Value")]
  public static extern global::System.IntPtr NCollection_Array1_gp_Vec3f_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The requested byte count crosses as a 32-bit uint, and the result is a raw native address with
  /// no managed owner. Memory obtained here has to go back through Free at 156 on the same
  /// allocator handle, not through any .NET release call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_BaseAllocator_Allocate")]
  public static extern global::System.IntPtr NCollection_BaseAllocator_Allocate(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes the same size argument and returns the same kind of raw address as Allocate. The release
  /// path is also the same: Free on the same allocator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_BaseAllocator_AllocateOptimal")]
  public static extern global::System.IntPtr NCollection_BaseAllocator_AllocateOptimal(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Static entry: it needs no allocator argument and returns the address of an allocator obtained
  /// without any instance. The caller wraps that address like any other returned pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_BaseAllocator_CommonBaseAllocator")]
  public static extern global::System.IntPtr NCollection_BaseAllocator_CommonBaseAllocator();

  /// <summary>
  /// Down-casts a handle to the base allocator type and returns a raw pointer the caller wraps.
  /// Callers should treat IntPtr.Zero as no object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_BaseAllocator_DownCast")]
  public static extern global::System.IntPtr NCollection_BaseAllocator_DownCast(HandleRef jarg1);

  /// <summary>
  /// The block is passed as a bare IntPtr and not a HandleRef because raw memory from Allocate has
  /// no managed wrapper to keep alive. The pointer must not be used after this call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_BaseAllocator_Free")]
  public static extern void NCollection_BaseAllocator_Free(HandleRef jarg1, global::System.IntPtr jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_BaseAllocator_TypeOf")]
  public static extern global::System.IntPtr NCollection_BaseAllocator_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_BaseAllocator_get_type_name")]
  public static extern string NCollection_BaseAllocator_get_type_name();

  /// <summary>
  /// Requests a buffer of the given byte count for the object behind jarg1. The bool is marshalled
  /// as a 4-byte BOOL and tells whether the allocation succeeded, so the data addresses at 171 and
  /// 174 should be read only after a true result.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_Allocate")]
  public static extern bool NCollection_Buffer_Allocate(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns the address of the allocator the buffer uses; SetAllocator at 192 is the matching
  /// write.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_Allocator")]
  public static extern global::System.IntPtr NCollection_Buffer_Allocator(HandleRef jarg1);

  /// <summary>
  /// A writable raw byte address. Marshal.Copy or unsafe code can reach the bytes, within the count
  /// reported by Size at 195.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_ChangeData")]
  public static extern global::System.IntPtr NCollection_Buffer_ChangeData(HandleRef jarg1);

  /// <summary>
  /// The read-only counterpart of ChangeData at 171. It returns the same kind of raw address, and
  /// the same byte bound from Size applies.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_Data")]
  public static extern global::System.IntPtr NCollection_Buffer_Data(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_DownCast")]
  public static extern global::System.IntPtr NCollection_Buffer_DownCast(HandleRef jarg1);

  /// <summary>
  /// Writes a JSON description of the buffer into the stream object behind jarg2. The int is a
  /// depth argument. The overload at 183 omits that argument, so the native default is used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_DumpJson__SWIG_0")]
  public static extern void NCollection_Buffer_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The same dump as 180 without the depth argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_DumpJson__SWIG_1")]
  public static extern void NCollection_Buffer_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the buffer's data through its allocator. The object behind jarg1 itself stays alive,
  /// unlike the delete_ entries, which destroy the whole native object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_Free")]
  public static extern void NCollection_Buffer_Free(HandleRef jarg1);

  /// <summary>
  /// The bool uses the default 4-byte marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_IsEmpty")]
  public static extern bool NCollection_Buffer_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_SetAllocator")]
  public static extern void NCollection_Buffer_SetAllocator(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the byte count as a 32-bit uint, the same width used for the size argument of Allocate
  /// at 165.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_Size")]
  public static extern uint NCollection_Buffer_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_TypeOf")]
  public static extern global::System.IntPtr NCollection_Buffer_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Buffer_get_type_name")]
  public static extern string NCollection_Buffer_get_type_name();

  /// <summary>
  /// Copies the map behind jarg2 into jarg1 and returns jarg1's address. Every key and value is an
  /// AsciiString object passed by handle, never as a managed string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Assign")]
  public static extern global::System.IntPtr NCollection_DataMapOfAsciiStringAsciiString_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the key in jarg2 and the value in jarg3, both as handles to native AsciiString objects.
  /// The bool result is marshalled as a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Bind")]
  public static extern bool NCollection_DataMapOfAsciiStringAsciiString_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns the address of the stored value for the key in jarg2, so a caller can change it in
  /// place. Call IsBound at 231 first, because this returns an address, not a status.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_ChangeFind")]
  public static extern global::System.IntPtr NCollection_DataMapOfAsciiStringAsciiString_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The Clear overloads differ only in their second argument. SWIG_0 passes a bool, SWIG_1 passes
  /// nothing, and SWIG_2 passes an allocator handle. The managed caller picks the entry point by
  /// argument type.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Clear__SWIG_0")]
  public static extern void NCollection_DataMapOfAsciiStringAsciiString_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The Clear overload with no extra argument, leaving any option to its native default.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Clear__SWIG_1")]
  public static extern void NCollection_DataMapOfAsciiStringAsciiString_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The Clear overload whose second argument is an allocator handle rather than a flag.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Clear__SWIG_2")]
  public static extern void NCollection_DataMapOfAsciiStringAsciiString_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes two map handles and returns nothing, so any exchange happens entirely inside the two
  /// native objects.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Exchange")]
  public static extern void NCollection_DataMapOfAsciiStringAsciiString_Exchange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of the stored value for the key. Like ChangeFind, it does not report
  /// whether the key was present.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Find__SWIG_0")]
  public static extern global::System.IntPtr NCollection_DataMapOfAsciiStringAsciiString_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The checked lookup: it writes the found value into the AsciiString behind jarg3 and returns
  /// true, or returns false. This makes it safe for keys that may be absent, unlike the SWIG_0 form
  /// at 225.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Find__SWIG_1")]
  public static extern bool NCollection_DataMapOfAsciiStringAsciiString_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns true when the key in jarg2 is bound; the result is marshalled as a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_IsBound")]
  public static extern bool NCollection_DataMapOfAsciiStringAsciiString_IsBound(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A map iterator created at 2073 exposes both Key at 237 and a writable value address. Both are
  /// valid only while More at 240 is true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_DataMapOfAsciiStringAsciiString_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the current key. The map iterator protocol is the same as for arrays:
  /// More, read, then Next.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Iterator_Key")]
  public static extern global::System.IntPtr NCollection_DataMapOfAsciiStringAsciiString_Iterator_Key(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Iterator_More")]
  public static extern bool NCollection_DataMapOfAsciiStringAsciiString_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Iterator_Next")]
  public static extern void NCollection_DataMapOfAsciiStringAsciiString_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_DataMapOfAsciiStringAsciiString_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Takes a new bucket-count hint as an int. The key-value pairs stay in the map.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_ReSize")]
  public static extern void NCollection_DataMapOfAsciiStringAsciiString_ReSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Counts bound keys: for example, binding keys A and B and then unbinding A leaves 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_Size")]
  public static extern int NCollection_DataMapOfAsciiStringAsciiString_Size(HandleRef jarg1);

  /// <summary>
  /// Returns true when a binding for the key was removed. A false result means the map was left
  /// unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_DataMapOfAsciiStringAsciiString_UnBind")]
  public static extern bool NCollection_DataMapOfAsciiStringAsciiString_UnBind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Down-casts to the heap allocator type and returns a raw pointer for the caller to wrap.
  /// Callers should treat IntPtr.Zero as no object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_HeapAllocator_DownCast")]
  public static extern global::System.IntPtr NCollection_HeapAllocator_DownCast(HandleRef jarg1);

  /// <summary>
  /// Static entry: it takes no arguments and returns the address of an allocator reachable without
  /// any instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_HeapAllocator_GlobalHeapAllocator")]
  public static extern global::System.IntPtr NCollection_HeapAllocator_GlobalHeapAllocator();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_HeapAllocator_TypeOf")]
  public static extern global::System.IntPtr NCollection_HeapAllocator_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_HeapAllocator_get_type_name")]
  public static extern string NCollection_HeapAllocator_get_type_name();

  /// <summary>
  /// Down-casts to the incremental allocator type; the result is a raw pointer for the caller to
  /// wrap.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_DownCast")]
  public static extern global::System.IntPtr NCollection_IncAllocator_DownCast(HandleRef jarg1);

  /// <summary>
  /// The _get and _set pairs from here to 294 read and write fields of an allocator block struct
  /// directly, with no validation on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_IBlock_AvailableSize_get")]
  public static extern uint NCollection_IncAllocator_IBlock_AvailableSize_get(HandleRef jarg1);

  /// <summary>
  /// Writes the available-size field of the block; the value crosses as a 32-bit uint.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_IBlock_AvailableSize_set")]
  public static extern void NCollection_IncAllocator_IBlock_AvailableSize_set(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_IBlock_CurPointer_get")]
  public static extern string NCollection_IncAllocator_IBlock_CurPointer_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_IBlock_CurPointer_set")]
  public static extern void NCollection_IncAllocator_IBlock_CurPointer_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the address stored in the block's link field. IntPtr.Zero means the field holds no
  /// address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_IBlock_NextBlock_get")]
  public static extern global::System.IntPtr NCollection_IncAllocator_IBlock_NextBlock_get(HandleRef jarg1);

  /// <summary>
  /// Writes another block's address, taken from the handle in jarg2, into the link field of the
  /// block in jarg1. Both wrappers stay alive for the call, but the stored link outlives it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_IBlock_NextBlock_set")]
  public static extern void NCollection_IncAllocator_IBlock_NextBlock_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads the second link field of a block, which is kept apart from the NextBlock field at 285.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_IBlock_NextOrderedBlock_get")]
  public static extern global::System.IntPtr NCollection_IncAllocator_IBlock_NextOrderedBlock_get(HandleRef jarg1);

  /// <summary>
  /// Writes the second link field of a block from the handle in jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_IBlock_NextOrderedBlock_set")]
  public static extern void NCollection_IncAllocator_IBlock_NextOrderedBlock_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reset has two entry points. SWIG_0 passes a bool option, and SWIG_1 at 300 leaves it to the
  /// native default.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_Reset__SWIG_0")]
  public static extern void NCollection_IncAllocator_Reset__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_Reset__SWIG_1")]
  public static extern void NCollection_IncAllocator_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// SetThreadSafe follows the same pattern. SWIG_0 passes the bool explicitly, and SWIG_1 at 306
  /// uses the native default.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_SetThreadSafe__SWIG_0")]
  public static extern void NCollection_IncAllocator_SetThreadSafe__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_SetThreadSafe__SWIG_1")]
  public static extern void NCollection_IncAllocator_SetThreadSafe__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Static field reader: it needs no allocator and returns the constant as a 32-bit uint.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_THE_DEFAULT_BLOCK_SIZE_get")]
  public static extern uint NCollection_IncAllocator_THE_DEFAULT_BLOCK_SIZE_get();

  /// <summary>
  /// Returns the companion minimum-size constant, also static and also a 32-bit uint.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_THE_MINIMUM_BLOCK_SIZE_get")]
  public static extern uint NCollection_IncAllocator_THE_MINIMUM_BLOCK_SIZE_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_TypeOf")]
  public static extern global::System.IntPtr NCollection_IncAllocator_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IncAllocator_get_type_name")]
  public static extern string NCollection_IncAllocator_get_type_name();

  /// <summary>
  /// The key is passed by ref, so the native side receives a pointer to the caller's enum variable.
  /// The caller must pass a variable, not a constant. The int result is the key's 1-based index:
  /// adding A, then B, then A again returns 1, 2, 1, and Size stays 2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Add")]
  public static extern int NCollection_IndexedMap_Message_MetricType_Add(HandleRef jarg1, ref global::OCC.Message.Message_MetricType jarg2);

  /// <summary>
  /// Copies the indexed map behind jarg2 into jarg1 and returns jarg1's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Assign")]
  public static extern global::System.IntPtr NCollection_IndexedMap_Message_MetricType_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three Clear forms match the data map's overloads: a bool, nothing, or an allocator handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Clear__SWIG_0")]
  public static extern void NCollection_IndexedMap_Message_MetricType_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Clear__SWIG_1")]
  public static extern void NCollection_IndexedMap_Message_MetricType_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Clear__SWIG_2")]
  public static extern void NCollection_IndexedMap_Message_MetricType_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the key by ref like Add; the bool result uses 4-byte BOOL marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Contains")]
  public static extern bool NCollection_IndexedMap_Message_MetricType_Contains(HandleRef jarg1, ref global::OCC.Message.Message_MetricType jarg2);

  /// <summary>
  /// Swaps nothing on the managed side; both map handles are passed through for the native call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Exchange")]
  public static extern void NCollection_IndexedMap_Message_MetricType_Exchange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the 1-based index of the key, or 0 when the key is absent. Because 0 is never a valid
  /// index, testing for 0 is enough to detect a missing key.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_FindIndex")]
  public static extern int NCollection_IndexedMap_Message_MetricType_FindIndex(HandleRef jarg1, ref global::OCC.Message.Message_MetricType jarg2);

  /// <summary>
  /// The enum comes back by value, marshalled as its underlying integer type. The index must lie
  /// between 1 and Size inclusive.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_FindKey")]
  public static extern global::OCC.Message.Message_MetricType NCollection_IndexedMap_Message_MetricType_FindKey(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Iterator_More")]
  public static extern bool NCollection_IndexedMap_Message_MetricType_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Iterator_Next")]
  public static extern void NCollection_IndexedMap_Message_MetricType_Iterator_Next(HandleRef jarg1);

  /// <summary>
  /// Like FindKey, the current key is returned by value, so changing the returned enum does not
  /// change the map.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Iterator_Value")]
  public static extern global::OCC.Message.Message_MetricType NCollection_IndexedMap_Message_MetricType_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Takes a new capacity hint as an int. The stored keys and their indices stay in the map.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_ReSize")]
  public static extern void NCollection_IndexedMap_Message_MetricType_ReSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The int must be a valid 1-based index. Removing an entry can change the indices other keys
  /// report afterwards, so FindIndex results should not be cached across removals.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_RemoveFromIndex")]
  public static extern void NCollection_IndexedMap_Message_MetricType_RemoveFromIndex(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The key is passed by ref; the bool result reports whether a key was removed.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_RemoveKey")]
  public static extern bool NCollection_IndexedMap_Message_MetricType_RemoveKey(HandleRef jarg1, ref global::OCC.Message.Message_MetricType jarg2);

  /// <summary>
  /// Removes the key with the highest index, so Size drops by one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_RemoveLast")]
  public static extern void NCollection_IndexedMap_Message_MetricType_RemoveLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Size")]
  public static extern int NCollection_IndexedMap_Message_MetricType_Size(HandleRef jarg1);

  /// <summary>
  /// Replaces the key at the given 1-based index with the key passed by ref in jarg3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Substitute")]
  public static extern void NCollection_IndexedMap_Message_MetricType_Substitute(HandleRef jarg1, int jarg2, ref global::OCC.Message.Message_MetricType jarg3);

  /// <summary>
  /// Both ints are 1-based indices into the map.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_IndexedMap_Message_MetricType_Swap")]
  public static extern void NCollection_IndexedMap_Message_MetricType_Swap(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Append has three entry points. SWIG_0 returns the address of the stored item, SWIG_1 takes a
  /// third handle alongside the item, and SWIG_2 takes two handles and returns nothing. Each must
  /// stay paired with the native export of the same suffix, because no argument types are checked
  /// at run time.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Append__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_Bnd_Range_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three-handle Append form; it returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Append__SWIG_1")]
  public static extern void NCollection_List_Bnd_Range_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The two-handle Append form with no return value, which is distinct from SWIG_0 despite the
  /// same arguments.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Append__SWIG_2")]
  public static extern void NCollection_List_Bnd_Range_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Copies the list behind jarg2 into jarg1 and returns jarg1's address for chaining.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Assign")]
  public static extern global::System.IntPtr NCollection_List_Bnd_Range_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SWIG_0 passes an allocator handle together with the list; SWIG_1 at 393 clears with no extra
  /// argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Clear__SWIG_0")]
  public static extern void NCollection_List_Bnd_Range_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Clear__SWIG_1")]
  public static extern void NCollection_List_Bnd_Range_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the head item. On an empty list there is no item to point at, so Size
  /// at 441 should be checked first.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_First")]
  public static extern global::System.IntPtr NCollection_List_Bnd_Range_First(HandleRef jarg1);

  /// <summary>
  /// InsertAfter and InsertBefore each come as two entry points: SWIG_0 returns the new item's
  /// address, and SWIG_1 returns nothing. All take three handles, so the managed caller, not the
  /// marshaller, decides which one applies.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_Bnd_Range_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The InsertAfter form with no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_InsertAfter__SWIG_1")]
  public static extern void NCollection_List_Bnd_Range_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts before the position given by one of the handle arguments; SWIG_0 returns the new
  /// item's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_Bnd_Range_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The InsertBefore form with no return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_InsertBefore__SWIG_1")]
  public static extern void NCollection_List_Bnd_Range_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The list iterator is created at 2109 from a list handle. This gives write access to its
  /// current item while More is true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_List_Bnd_Range_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// More, Next and Value follow the same loop order as the array iterators.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Iterator_More")]
  public static extern bool NCollection_List_Bnd_Range_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Iterator_Next")]
  public static extern void NCollection_List_Bnd_Range_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_List_Bnd_Range_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// The tail counterpart of First at 396; an empty list has no last item either.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Last")]
  public static extern global::System.IntPtr NCollection_List_Bnd_Range_Last(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 returns the address of the prepended item, and SWIG_1 at 429 returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Prepend__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_Bnd_Range_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Prepend__SWIG_1")]
  public static extern void NCollection_List_Bnd_Range_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The second handle is an iterator that names the item to remove. The iterator has to come from
  /// this same list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Remove")]
  public static extern void NCollection_List_Bnd_Range_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Drops the head item; Size at 441 falls by one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_RemoveFirst")]
  public static extern void NCollection_List_Bnd_Range_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Reverse")]
  public static extern void NCollection_List_Bnd_Range_Reverse(HandleRef jarg1);

  /// <summary>
  /// Returns the item count. It is 0 for a new list made by the default constructor at 2112.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Bnd_Range_Size")]
  public static extern int NCollection_List_Bnd_Range_Size(HandleRef jarg1);

  /// <summary>
  /// The Graphic3d_Layer list entries from here to 507 have exactly the same shapes as the
  /// Bnd_Range list above. The SWIG_0 Append returns the new item's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Append__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_Graphic3d_Layer_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three-handle Append form for the layer list; it returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Append__SWIG_1")]
  public static extern void NCollection_List_Graphic3d_Layer_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The two-handle Append form for the layer list; it returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Append__SWIG_2")]
  public static extern void NCollection_List_Graphic3d_Layer_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Assign")]
  public static extern global::System.IntPtr NCollection_List_Graphic3d_Layer_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clears the layer list, passing an allocator handle; SWIG_1 at 459 passes none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Clear__SWIG_0")]
  public static extern void NCollection_List_Graphic3d_Layer_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Clear__SWIG_1")]
  public static extern void NCollection_List_Graphic3d_Layer_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns the head item's address; check Size first on a possibly empty list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_First")]
  public static extern global::System.IntPtr NCollection_List_Graphic3d_Layer_First(HandleRef jarg1);

  /// <summary>
  /// Inserts after the position given by one of the handles and returns the new item's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_Graphic3d_Layer_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_InsertAfter__SWIG_1")]
  public static extern void NCollection_List_Graphic3d_Layer_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The InsertBefore entries mirror InsertAfter, with the same pairing of returning and
  /// non-returning forms.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_Graphic3d_Layer_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_InsertBefore__SWIG_1")]
  public static extern void NCollection_List_Graphic3d_Layer_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Gives write access to the current layer for an iterator made at 2121.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_List_Graphic3d_Layer_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Drives the loop together with Next at 483 until it returns false.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Iterator_More")]
  public static extern bool NCollection_List_Graphic3d_Layer_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Iterator_Next")]
  public static extern void NCollection_List_Graphic3d_Layer_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_List_Graphic3d_Layer_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// The tail address of the layer list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Last")]
  public static extern global::System.IntPtr NCollection_List_Graphic3d_Layer_Last(HandleRef jarg1);

  /// <summary>
  /// Prepends and returns the new head's address; SWIG_1 at 495 returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Prepend__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_Graphic3d_Layer_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Prepend__SWIG_1")]
  public static extern void NCollection_List_Graphic3d_Layer_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes the item named by the iterator handle in jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Remove")]
  public static extern void NCollection_List_Graphic3d_Layer_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_RemoveFirst")]
  public static extern void NCollection_List_Graphic3d_Layer_RemoveFirst(HandleRef jarg1);

  /// <summary>
  /// Reverses the layer list in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Reverse")]
  public static extern void NCollection_List_Graphic3d_Layer_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_Graphic3d_Layer_Size")]
  public static extern int NCollection_List_Graphic3d_Layer_Size(HandleRef jarg1);

  /// <summary>
  /// The gp_Pnt list entries from here to 573 have the same shapes again. The SWIG_0 Append returns
  /// the stored point's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Append__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_gp_Pnt_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three-handle Append form for the point list; it returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Append__SWIG_1")]
  public static extern void NCollection_List_gp_Pnt_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The two-handle Append form for the point list; it returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Append__SWIG_2")]
  public static extern void NCollection_List_gp_Pnt_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Assign")]
  public static extern global::System.IntPtr NCollection_List_gp_Pnt_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clears the point list with an allocator handle; the other form at 525 takes none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Clear__SWIG_0")]
  public static extern void NCollection_List_gp_Pnt_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Clear__SWIG_1")]
  public static extern void NCollection_List_gp_Pnt_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the head point; check Size first on a possibly empty list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_First")]
  public static extern global::System.IntPtr NCollection_List_gp_Pnt_First(HandleRef jarg1);

  /// <summary>
  /// Inserts after the position named by one handle and returns the new item's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_gp_Pnt_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_InsertAfter__SWIG_1")]
  public static extern void NCollection_List_gp_Pnt_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The InsertBefore form that returns the new point's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_gp_Pnt_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_InsertBefore__SWIG_1")]
  public static extern void NCollection_List_gp_Pnt_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Gives write access to the current point for an iterator made at 2133.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_List_gp_Pnt_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// The point-list loop test; Next at 549 advances the iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Iterator_More")]
  public static extern bool NCollection_List_gp_Pnt_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Iterator_Next")]
  public static extern void NCollection_List_gp_Pnt_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_List_gp_Pnt_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the tail point.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Last")]
  public static extern global::System.IntPtr NCollection_List_gp_Pnt_Last(HandleRef jarg1);

  /// <summary>
  /// Prepends a point and returns the new head's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Prepend__SWIG_0")]
  public static extern global::System.IntPtr NCollection_List_gp_Pnt_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Prepend__SWIG_1")]
  public static extern void NCollection_List_gp_Pnt_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The iterator in jarg2 chooses which point is removed.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Remove")]
  public static extern void NCollection_List_gp_Pnt_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_RemoveFirst")]
  public static extern void NCollection_List_gp_Pnt_RemoveFirst(HandleRef jarg1);

  /// <summary>
  /// Reverses the point list in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Reverse")]
  public static extern void NCollection_List_gp_Pnt_Reverse(HandleRef jarg1);

  /// <summary>
  /// Returns the point count, which is 0 on a new empty list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_List_gp_Pnt_Size")]
  public static extern int NCollection_List_gp_Pnt_Size(HandleRef jarg1);

  /// <summary>
  /// Mat3 entries come in pairs. Forms returning void, such as Add, Subtract, Multiply, Divide and
  /// Transpose, change the matrix behind jarg1 in place. Forms returning IntPtr, such as Added,
  /// Subtracted, Multiplied, Divided and Transposed, produce a separate matrix and leave jarg1
  /// unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Add")]
  public static extern void NCollection_Mat3_double_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new matrix that holds the sum of jarg1 and jarg2; neither input changes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Added")]
  public static extern global::System.IntPtr NCollection_Mat3_double_Added(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the adjoint of the matrix as a new native matrix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Adjoint")]
  public static extern global::System.IntPtr NCollection_Mat3_double_Adjoint(HandleRef jarg1);

  /// <summary>
  /// The double comes back by value, so assigning to the managed result cannot reach the matrix
  /// cell. SetValue at 663 is the write path. Row and column are 0-based, from 0 to 2, and cross as
  /// uint, so negative values cannot be sent.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_ChangeValue")]
  public static extern double NCollection_Mat3_double_ChangeValue(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Returns the determinant. For example, the diagonal matrix diag(2, 3, 4) gives 2 × 3 × 4 = 24,
  /// and any matrix with two equal rows gives 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Determinant")]
  public static extern double NCollection_Mat3_double_Determinant(HandleRef jarg1);

  /// <summary>
  /// Divides every element in place by the double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Divide")]
  public static extern void NCollection_Mat3_double_Divide(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Returns a new matrix divided by the double; the matrix behind jarg1 stays as it was.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Divided")]
  public static extern global::System.IntPtr NCollection_Mat3_double_Divided(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The int is a depth argument for the JSON written into the stream behind jarg2. Unlike the
  /// buffer and vectors, Mat3 has no overload without it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_DumpJson")]
  public static extern void NCollection_Mat3_double_DumpJson(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Returns a new 3-component vector for the 0-based column index. For example, column 1 of the
  /// identity is (0, 1, 0).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_GetColumn")]
  public static extern global::System.IntPtr NCollection_Mat3_double_GetColumn(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns the three diagonal elements as a new vector. For example, diag(2, 3, 4) gives (2, 3,
  /// 4).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_GetDiagonal")]
  public static extern global::System.IntPtr NCollection_Mat3_double_GetDiagonal(HandleRef jarg1);

  /// <summary>
  /// Returns a row as a new vector; the row index is 0-based.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_GetRow")]
  public static extern global::System.IntPtr NCollection_Mat3_double_GetRow(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Reads the cell at 0-based row and column indices. For example, (0, 0) is the top-left element.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_GetValue")]
  public static extern double NCollection_Mat3_double_GetValue(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Static: it returns a new identity matrix without needing an instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Identity")]
  public static extern global::System.IntPtr NCollection_Mat3_double_Identity();

  /// <summary>
  /// Overwrites the matrix behind jarg1 with the identity.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_InitIdentity")]
  public static extern void NCollection_Mat3_double_InitIdentity(HandleRef jarg1);

  /// <summary>
  /// Overwrites every cell of the matrix with zero.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_InitZero")]
  public static extern void NCollection_Mat3_double_InitZero(HandleRef jarg1);

  /// <summary>
  /// Writes the inverse into the matrix behind jarg2 and returns false when the matrix has no
  /// inverse. The determinant is written back through the ref double. For example, diag(2, 2, 2)
  /// gives determinant 8, an inverse of diag(0.5, 0.5, 0.5) and true, while a determinant of 0
  /// gives false.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Inverted__SWIG_0")]
  public static extern bool NCollection_Mat3_double_Inverted__SWIG_0(HandleRef jarg1, HandleRef jarg2, ref double jarg3);

  /// <summary>
  /// The same inversion without the determinant out-argument. The bool result still has to be
  /// checked before using jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Inverted__SWIG_1")]
  public static extern bool NCollection_Mat3_double_Inverted__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the inverse as a new matrix and gives no success flag. For a matrix whose determinant
  /// may be zero, the bool forms at 621 and 624 are the ones that report failure.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Inverted__SWIG_2")]
  public static extern global::System.IntPtr NCollection_Mat3_double_Inverted__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Compares two matrices and returns the result as a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_IsEqual")]
  public static extern bool NCollection_Mat3_double_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Tests whether the matrix equals the identity.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_IsIdentity")]
  public static extern bool NCollection_Mat3_double_IsIdentity(HandleRef jarg1);

  /// <summary>
  /// Tests whether every cell of the matrix is zero.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_IsZero")]
  public static extern bool NCollection_Mat3_double_IsZero(HandleRef jarg1);

  /// <summary>
  /// The matrix product of jarg1 and jarg2 returned as a new matrix. Order matters: A × B is
  /// generally not B × A.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Multiplied__SWIG_0")]
  public static extern global::System.IntPtr NCollection_Mat3_double_Multiplied__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Scales every element by the double and returns a new matrix. For example, the identity times 3
  /// gives diag(3, 3, 3).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Multiplied__SWIG_1")]
  public static extern global::System.IntPtr NCollection_Mat3_double_Multiplied__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The in-place matrix product: jarg1 becomes jarg1 × jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Multiply__SWIG_0")]
  public static extern void NCollection_Mat3_double_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Scales the matrix behind jarg1 in place by the double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Multiply__SWIG_1")]
  public static extern void NCollection_Mat3_double_Multiply__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Returns a new matrix with every element's sign flipped.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Negated")]
  public static extern global::System.IntPtr NCollection_Mat3_double_Negated(HandleRef jarg1);

  /// <summary>
  /// Writes the vector behind jarg3 into the 0-based column given by the uint.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_SetColumn")]
  public static extern void NCollection_Mat3_double_SetColumn(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Writes the three components of the vector into the diagonal and leaves the other cells
  /// unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_SetDiagonal")]
  public static extern void NCollection_Mat3_double_SetDiagonal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Writes a vector into a 0-based row, the row counterpart of SetColumn.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_SetRow")]
  public static extern void NCollection_Mat3_double_SetRow(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// The only single-cell write: row, column, then value. Both indices run from 0 to 2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_SetValue")]
  public static extern void NCollection_Mat3_double_SetValue(HandleRef jarg1, uint jarg2, uint jarg3, double jarg4);

  /// <summary>
  /// Subtracts jarg2 from jarg1 in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Subtract")]
  public static extern void NCollection_Mat3_double_Subtract(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns jarg1 - jarg2 as a new matrix; neither input changes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Subtracted")]
  public static extern global::System.IntPtr NCollection_Mat3_double_Subtracted(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Transposes in place, so cell (r, c) swaps with cell (c, r).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Transpose")]
  public static extern void NCollection_Mat3_double_Transpose(HandleRef jarg1);

  /// <summary>
  /// Returns the transposed matrix as a new object and leaves the original unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Transposed")]
  public static extern global::System.IntPtr NCollection_Mat3_double_Transposed(HandleRef jarg1);

  /// <summary>
  /// Static: it returns a new all-zero matrix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_double_Zero")]
  public static extern global::System.IntPtr NCollection_Mat3_double_Zero();

  /// <summary>
  /// The float matrix entries from here to 783 follow the double set one for one. The only
  /// difference is that element arguments and results cross as 4-byte float. This one adds jarg2
  /// into jarg1 in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Add")]
  public static extern void NCollection_Mat3_float_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the sum of two float matrices as a new matrix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Added")]
  public static extern global::System.IntPtr NCollection_Mat3_float_Added(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the float adjoint as a new native matrix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Adjoint")]
  public static extern global::System.IntPtr NCollection_Mat3_float_Adjoint(HandleRef jarg1);

  /// <summary>
  /// The float comes back by value, so changing it cannot reach the matrix. SetValue at 768 writes
  /// a cell.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_ChangeValue")]
  public static extern float NCollection_Mat3_float_ChangeValue(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Computed in single precision; for example, diag(2, 3, 4) still gives 24.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Determinant")]
  public static extern float NCollection_Mat3_float_Determinant(HandleRef jarg1);

  /// <summary>
  /// Divides every element in place by the float.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Divide")]
  public static extern void NCollection_Mat3_float_Divide(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Returns a new matrix divided by the float.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Divided")]
  public static extern global::System.IntPtr NCollection_Mat3_float_Divided(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Writes JSON into the stream behind jarg2, with the int as depth.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_DumpJson")]
  public static extern void NCollection_Mat3_float_DumpJson(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Returns the 0-based column as a new float vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_GetColumn")]
  public static extern global::System.IntPtr NCollection_Mat3_float_GetColumn(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns the diagonal as a new float vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_GetDiagonal")]
  public static extern global::System.IntPtr NCollection_Mat3_float_GetDiagonal(HandleRef jarg1);

  /// <summary>
  /// Returns the 0-based row as a new float vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_GetRow")]
  public static extern global::System.IntPtr NCollection_Mat3_float_GetRow(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Reads a cell at 0-based row and column, each from 0 to 2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_GetValue")]
  public static extern float NCollection_Mat3_float_GetValue(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Static: returns a new float identity matrix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Identity")]
  public static extern global::System.IntPtr NCollection_Mat3_float_Identity();

  /// <summary>
  /// Resets the matrix behind jarg1 to the identity.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_InitIdentity")]
  public static extern void NCollection_Mat3_float_InitIdentity(HandleRef jarg1);

  /// <summary>
  /// Resets every cell to zero.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_InitZero")]
  public static extern void NCollection_Mat3_float_InitZero(HandleRef jarg1);

  /// <summary>
  /// Same contract as 621 with a ref float determinant. For example, diag(2, 2, 2) gives
  /// determinant 8 and true, while determinant 0 gives false.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Inverted__SWIG_0")]
  public static extern bool NCollection_Mat3_float_Inverted__SWIG_0(HandleRef jarg1, HandleRef jarg2, ref float jarg3);

  /// <summary>
  /// Inversion into jarg2 with a success flag and no determinant output.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Inverted__SWIG_1")]
  public static extern bool NCollection_Mat3_float_Inverted__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Inversion returned as a new matrix with no success flag.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Inverted__SWIG_2")]
  public static extern global::System.IntPtr NCollection_Mat3_float_Inverted__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Equality test for two float matrices.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_IsEqual")]
  public static extern bool NCollection_Mat3_float_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Tests whether the float matrix is the identity.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_IsIdentity")]
  public static extern bool NCollection_Mat3_float_IsIdentity(HandleRef jarg1);

  /// <summary>
  /// Tests whether the float matrix is all zeros.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_IsZero")]
  public static extern bool NCollection_Mat3_float_IsZero(HandleRef jarg1);

  /// <summary>
  /// The float matrix product as a new matrix; operand order matters.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Multiplied__SWIG_0")]
  public static extern global::System.IntPtr NCollection_Mat3_float_Multiplied__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Scalar scaling returned as a new matrix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Multiplied__SWIG_1")]
  public static extern global::System.IntPtr NCollection_Mat3_float_Multiplied__SWIG_1(HandleRef jarg1, float jarg2);

  /// <summary>
  /// The in-place product: jarg1 becomes jarg1 × jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Multiply__SWIG_0")]
  public static extern void NCollection_Mat3_float_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Scales the float matrix in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Multiply__SWIG_1")]
  public static extern void NCollection_Mat3_float_Multiply__SWIG_1(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Returns a sign-flipped copy of the matrix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Negated")]
  public static extern global::System.IntPtr NCollection_Mat3_float_Negated(HandleRef jarg1);

  /// <summary>
  /// Writes a float vector into a 0-based column.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_SetColumn")]
  public static extern void NCollection_Mat3_float_SetColumn(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Writes a float vector into the diagonal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_SetDiagonal")]
  public static extern void NCollection_Mat3_float_SetDiagonal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Writes a float vector into a 0-based row.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_SetRow")]
  public static extern void NCollection_Mat3_float_SetRow(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Single-cell write for the float matrix: row, column, value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_SetValue")]
  public static extern void NCollection_Mat3_float_SetValue(HandleRef jarg1, uint jarg2, uint jarg3, float jarg4);

  /// <summary>
  /// In-place subtraction: jarg1 becomes jarg1 - jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Subtract")]
  public static extern void NCollection_Mat3_float_Subtract(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns jarg1 - jarg2 as a new matrix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Subtracted")]
  public static extern global::System.IntPtr NCollection_Mat3_float_Subtracted(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// In-place transpose of the float matrix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Transpose")]
  public static extern void NCollection_Mat3_float_Transpose(HandleRef jarg1);

  /// <summary>
  /// Returns the transpose of the float matrix as a new object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Transposed")]
  public static extern global::System.IntPtr NCollection_Mat3_float_Transposed(HandleRef jarg1);

  /// <summary>
  /// Static: returns a new float zero matrix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Mat3_float_Zero")]
  public static extern global::System.IntPtr NCollection_Mat3_float_Zero();

  /// <summary>
  /// Both Append entry points have the same managed signature of two HandleRefs and differ only in
  /// the native export they bind. The managed caller's choice of suffix decides how the second
  /// handle is interpreted, and nothing at run time catches a mismatch.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Append__SWIG_0")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The second Append form, with the same marshalled shape as SWIG_0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Append__SWIG_1")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Copies the sequence behind jarg2 into jarg1 and returns jarg1's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Assign")]
  public static extern global::System.IntPtr NCollection_Sequence_AIS_InteractiveObject_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of the first element, which for a sequence is index 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_ChangeFirst")]
  public static extern global::System.IntPtr NCollection_Sequence_AIS_InteractiveObject_ChangeFirst(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the last element, at index Length.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_ChangeLast")]
  public static extern global::System.IntPtr NCollection_Sequence_AIS_InteractiveObject_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// Sequence indices are 1-based, and Lower at 846 reports 1. For example, with Length 4 the valid
  /// indices are 1 to 4, and index 0 is outside the range.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Sequence_AIS_InteractiveObject_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SWIG_0 passes an allocator handle alongside the sequence; SWIG_1 at 807 passes none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Clear__SWIG_0")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Clear__SWIG_1")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Swaps the elements at two 1-based positions. For example, exchanging 1 and 3 in (a, b, c)
  /// gives (c, b, a).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Exchange")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// InsertAfter has three entry points. SWIG_0 positions by a handle, while SWIG_1 and SWIG_2
  /// share the same shape of sequence, index and handle, so the managed caller must match the
  /// suffix to the intended argument type.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_InsertAfter__SWIG_0")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Inserts after a 1-based index; an index of 0 places the item at the front.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_InsertAfter__SWIG_1")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The second index-based InsertAfter, identical in marshalled shape to SWIG_1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_InsertAfter__SWIG_2")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Both InsertBefore forms take the same three arguments, index first and handle second.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_InsertBefore__SWIG_0")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The second InsertBefore form, with the same marshalled shape as SWIG_0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_InsertBefore__SWIG_1")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns true when Length is 0, marshalled as a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_IsEmpty")]
  public static extern bool NCollection_Sequence_AIS_InteractiveObject_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Gives write access to the current element for an iterator made at 2151.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Sequence_AIS_InteractiveObject_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Loop test; iteration visits the elements in order from 1 to Length.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Iterator_More")]
  public static extern bool NCollection_Sequence_AIS_InteractiveObject_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Iterator_Next")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_Sequence_AIS_InteractiveObject_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Length and Size at 870 report the element count. Upper at 876 equals Length because Lower is
  /// always 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Length")]
  public static extern int NCollection_Sequence_AIS_InteractiveObject_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Lower")]
  public static extern int NCollection_Sequence_AIS_InteractiveObject_Lower(HandleRef jarg1);

  /// <summary>
  /// Prepend has two forms with identical marshalled shapes; the suffix picks the native overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Prepend__SWIG_0")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Prepend__SWIG_1")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Remove has three forms. SWIG_0 removes by iterator handle, SWIG_1 by one 1-based index, and
  /// SWIG_2 by an inclusive range. For example, removing 2..3 from five elements leaves three.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Remove__SWIG_0")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes the single element at a 1-based index, so the following elements shift down by one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Remove__SWIG_1")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The inclusive range form of Remove: from-index, then to-index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Remove__SWIG_2")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Reverses the order of the sequence in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Reverse")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Reverse(HandleRef jarg1);

  /// <summary>
  /// Writes the item behind jarg3 at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_SetValue")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Size")]
  public static extern int NCollection_Sequence_AIS_InteractiveObject_Size(HandleRef jarg1);

  /// <summary>
  /// Moves the items from the given 1-based index to the end into the sequence behind jarg3. For
  /// example, splitting (a, b, c, d) at 3 leaves (a, b) and sends (c, d).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Split")]
  public static extern void NCollection_Sequence_AIS_InteractiveObject_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Upper")]
  public static extern int NCollection_Sequence_AIS_InteractiveObject_Upper(HandleRef jarg1);

  /// <summary>
  /// The read-only counterpart of ChangeValue, with the same 1-based index range.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_AIS_InteractiveObject_Value")]
  public static extern global::System.IntPtr NCollection_Sequence_AIS_InteractiveObject_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The ScrollDelta sequence entries from here to 975 repeat the interactive-object sequence's
  /// shapes and 1-based indexing. This Append form and the next are told apart only by their entry
  /// point names.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Append__SWIG_0")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The second Append form, with the same marshalled shape as SWIG_0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Append__SWIG_1")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Copies the sequence behind jarg2 into jarg1 and returns jarg1's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Assign")]
  public static extern global::System.IntPtr NCollection_Sequence_Aspect_ScrollDelta_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of element 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_ChangeFirst")]
  public static extern global::System.IntPtr NCollection_Sequence_Aspect_ScrollDelta_ChangeFirst(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the element at index Length.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_ChangeLast")]
  public static extern global::System.IntPtr NCollection_Sequence_Aspect_ScrollDelta_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// Writable element at a 1-based index from 1 to Length.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Sequence_Aspect_ScrollDelta_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Clears, passing an allocator handle; 903 clears without one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Clear__SWIG_0")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Clear__SWIG_1")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Swaps the elements at two 1-based positions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Exchange")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// InsertAfter by position handle; the index-based forms follow at 912 and 915.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_InsertAfter__SWIG_0")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Index-based InsertAfter; index 0 inserts at the front.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_InsertAfter__SWIG_1")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The second index-based InsertAfter, identical in marshalled shape to SWIG_1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_InsertAfter__SWIG_2")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// InsertBefore a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_InsertBefore__SWIG_0")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_InsertBefore__SWIG_1")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// True when the sequence has no elements.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_IsEmpty")]
  public static extern bool NCollection_Sequence_Aspect_ScrollDelta_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Current element of an iterator made at 2163.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Sequence_Aspect_ScrollDelta_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Loop test for the ScrollDelta iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Iterator_More")]
  public static extern bool NCollection_Sequence_Aspect_ScrollDelta_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Iterator_Next")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_Sequence_Aspect_ScrollDelta_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Element count; Upper at 972 returns the same number.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Length")]
  public static extern int NCollection_Sequence_Aspect_ScrollDelta_Length(HandleRef jarg1);

  /// <summary>
  /// Always 1 for a sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Lower")]
  public static extern int NCollection_Sequence_Aspect_ScrollDelta_Lower(HandleRef jarg1);

  /// <summary>
  /// Prepend forms with the same marshalled shape, selected by suffix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Prepend__SWIG_0")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Prepend__SWIG_1")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes by iterator handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Remove__SWIG_0")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes one element at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Remove__SWIG_1")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes an inclusive index range.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Remove__SWIG_2")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Reverses the sequence in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Reverse")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Reverse(HandleRef jarg1);

  /// <summary>
  /// Writes the item behind jarg3 at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_SetValue")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Size")]
  public static extern int NCollection_Sequence_Aspect_ScrollDelta_Size(HandleRef jarg1);

  /// <summary>
  /// Moves the tail, starting at the given 1-based index, into the sequence behind jarg3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Split")]
  public static extern void NCollection_Sequence_Aspect_ScrollDelta_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Upper")]
  public static extern int NCollection_Sequence_Aspect_ScrollDelta_Upper(HandleRef jarg1);

  /// <summary>
  /// Read access at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Aspect_ScrollDelta_Value")]
  public static extern global::System.IntPtr NCollection_Sequence_Aspect_ScrollDelta_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The Graphic3d_CView sequence entries from here to 1071 repeat the same sequence layout. Both
  /// Append forms again share a marshalled signature.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Append__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The second Append form, with the same marshalled shape as SWIG_0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Append__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Copies the sequence behind jarg2 into jarg1 and returns jarg1's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Assign")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_CView_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of element 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_ChangeFirst")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_CView_ChangeFirst(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the element at index Length.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_ChangeLast")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_CView_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// Writable element at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_CView_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Clears, passing an allocator handle; 999 clears without one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Clear__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Clear__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Swaps the elements at two 1-based positions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Exchange")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// InsertAfter positioned by a handle argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_InsertAfter__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_CView_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// InsertAfter a 1-based index; index 0 inserts at the front.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_InsertAfter__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_CView_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The second index-based InsertAfter, with the same marshalled shape as SWIG_1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_InsertAfter__SWIG_2")]
  public static extern void NCollection_Sequence_Graphic3d_CView_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// InsertBefore a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_InsertBefore__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_CView_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_InsertBefore__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_CView_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// True when there are no views in the sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_IsEmpty")]
  public static extern bool NCollection_Sequence_Graphic3d_CView_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Current view of an iterator made at 2175.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_CView_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Loop test for the view iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Iterator_More")]
  public static extern bool NCollection_Sequence_Graphic3d_CView_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Iterator_Next")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_CView_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Element count; it equals Upper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Length")]
  public static extern int NCollection_Sequence_Graphic3d_CView_Length(HandleRef jarg1);

  /// <summary>
  /// Always 1 for a sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Lower")]
  public static extern int NCollection_Sequence_Graphic3d_CView_Lower(HandleRef jarg1);

  /// <summary>
  /// Prepend, in one of two forms with the same marshalled shape.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Prepend__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Prepend__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes by iterator handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Remove__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Remove__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes an inclusive index range, from-index then to-index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Remove__SWIG_2")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Reverses the sequence in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Reverse")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Reverse(HandleRef jarg1);

  /// <summary>
  /// Writes the item behind jarg3 at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_SetValue")]
  public static extern void NCollection_Sequence_Graphic3d_CView_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Size")]
  public static extern int NCollection_Sequence_Graphic3d_CView_Size(HandleRef jarg1);

  /// <summary>
  /// Moves elements from the index onward into the sequence behind jarg3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Split")]
  public static extern void NCollection_Sequence_Graphic3d_CView_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Upper")]
  public static extern int NCollection_Sequence_Graphic3d_CView_Upper(HandleRef jarg1);

  /// <summary>
  /// Read access at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_CView_Value")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_CView_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The Graphic3d_Vec2i sequence entries from here to 1167 follow the same layout. Each
  /// 2-component integer vector is still passed as a handle and never by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Append__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The second Append form, with the same marshalled shape as SWIG_0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Append__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Copies the sequence behind jarg2 into jarg1 and returns jarg1's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Assign")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_Vec2i_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of element 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_ChangeFirst")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_Vec2i_ChangeFirst(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the element at index Length.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_ChangeLast")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_Vec2i_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// Writable element at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_Vec2i_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Clears, passing an allocator handle; 1095 clears without one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Clear__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Clear__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Swaps two 1-based positions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Exchange")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// InsertAfter positioned by a handle argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_InsertAfter__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// InsertAfter a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_InsertAfter__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The second index-based InsertAfter, with the same marshalled shape as SWIG_1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_InsertAfter__SWIG_2")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// InsertBefore a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_InsertBefore__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_InsertBefore__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// True when the sequence is empty.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_IsEmpty")]
  public static extern bool NCollection_Sequence_Graphic3d_Vec2i_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Current element of an iterator made at 2187.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_Vec2i_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Loop test for the Vec2i iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Iterator_More")]
  public static extern bool NCollection_Sequence_Graphic3d_Vec2i_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Iterator_Next")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_Vec2i_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Element count; it equals Upper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Length")]
  public static extern int NCollection_Sequence_Graphic3d_Vec2i_Length(HandleRef jarg1);

  /// <summary>
  /// Always 1 for a sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Lower")]
  public static extern int NCollection_Sequence_Graphic3d_Vec2i_Lower(HandleRef jarg1);

  /// <summary>
  /// Prepend, in one of two forms with the same marshalled shape.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Prepend__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Prepend__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes by iterator handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Remove__SWIG_0")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Remove__SWIG_1")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes an inclusive index range.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Remove__SWIG_2")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Reverses the sequence in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Reverse")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Reverse(HandleRef jarg1);

  /// <summary>
  /// Writes at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_SetValue")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Size")]
  public static extern int NCollection_Sequence_Graphic3d_Vec2i_Size(HandleRef jarg1);

  /// <summary>
  /// Moves the tail from the index onward into the sequence behind jarg3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Split")]
  public static extern void NCollection_Sequence_Graphic3d_Vec2i_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Upper")]
  public static extern int NCollection_Sequence_Graphic3d_Vec2i_Upper(HandleRef jarg1);

  /// <summary>
  /// Read access at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_Graphic3d_Vec2i_Value")]
  public static extern global::System.IntPtr NCollection_Sequence_Graphic3d_Vec2i_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The V3d_View sequence entries from here to 1263 complete the sequence family with the same
  /// shapes and 1-based rules.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Append__SWIG_0")]
  public static extern void NCollection_Sequence_V3d_View_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The second Append form, with the same marshalled shape as SWIG_0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Append__SWIG_1")]
  public static extern void NCollection_Sequence_V3d_View_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Copies the sequence behind jarg2 into jarg1 and returns jarg1's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Assign")]
  public static extern global::System.IntPtr NCollection_Sequence_V3d_View_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of element 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_ChangeFirst")]
  public static extern global::System.IntPtr NCollection_Sequence_V3d_View_ChangeFirst(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the element at index Length.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_ChangeLast")]
  public static extern global::System.IntPtr NCollection_Sequence_V3d_View_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// Writable element at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Sequence_V3d_View_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Clears, passing an allocator handle; 1191 clears without one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Clear__SWIG_0")]
  public static extern void NCollection_Sequence_V3d_View_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Clear__SWIG_1")]
  public static extern void NCollection_Sequence_V3d_View_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Swaps two 1-based positions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Exchange")]
  public static extern void NCollection_Sequence_V3d_View_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// InsertAfter positioned by a handle argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_InsertAfter__SWIG_0")]
  public static extern void NCollection_Sequence_V3d_View_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// InsertAfter a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_InsertAfter__SWIG_1")]
  public static extern void NCollection_Sequence_V3d_View_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The second index-based InsertAfter, with the same marshalled shape as SWIG_1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_InsertAfter__SWIG_2")]
  public static extern void NCollection_Sequence_V3d_View_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// InsertBefore a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_InsertBefore__SWIG_0")]
  public static extern void NCollection_Sequence_V3d_View_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_InsertBefore__SWIG_1")]
  public static extern void NCollection_Sequence_V3d_View_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// True when the sequence has no views.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_IsEmpty")]
  public static extern bool NCollection_Sequence_V3d_View_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Current view of an iterator made at 2199.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Sequence_V3d_View_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Loop test for the view iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Iterator_More")]
  public static extern bool NCollection_Sequence_V3d_View_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Iterator_Next")]
  public static extern void NCollection_Sequence_V3d_View_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_Sequence_V3d_View_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Element count; it equals Upper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Length")]
  public static extern int NCollection_Sequence_V3d_View_Length(HandleRef jarg1);

  /// <summary>
  /// Always 1 for a sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Lower")]
  public static extern int NCollection_Sequence_V3d_View_Lower(HandleRef jarg1);

  /// <summary>
  /// Prepend, in one of two forms with the same marshalled shape.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Prepend__SWIG_0")]
  public static extern void NCollection_Sequence_V3d_View_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Prepend__SWIG_1")]
  public static extern void NCollection_Sequence_V3d_View_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes by iterator handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Remove__SWIG_0")]
  public static extern void NCollection_Sequence_V3d_View_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Remove__SWIG_1")]
  public static extern void NCollection_Sequence_V3d_View_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes an inclusive index range.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Remove__SWIG_2")]
  public static extern void NCollection_Sequence_V3d_View_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Reverses the sequence in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Reverse")]
  public static extern void NCollection_Sequence_V3d_View_Reverse(HandleRef jarg1);

  /// <summary>
  /// Writes at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_SetValue")]
  public static extern void NCollection_Sequence_V3d_View_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Size")]
  public static extern int NCollection_Sequence_V3d_View_Size(HandleRef jarg1);

  /// <summary>
  /// Moves the tail from the index onward into the sequence behind jarg3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Split")]
  public static extern void NCollection_Sequence_V3d_View_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Upper")]
  public static extern int NCollection_Sequence_V3d_View_Upper(HandleRef jarg1);

  /// <summary>
  /// Read access at a 1-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Sequence_V3d_View_Value")]
  public static extern global::System.IntPtr NCollection_Sequence_V3d_View_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Copies the string behind jarg2 into jarg1 and returns jarg1's address. Strings of this family
  /// cross as handles, while managed strings appear only in the FromLocale, GetCharBuffer,
  /// ToCString and constructor overloads.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_Assign")]
  public static extern global::System.IntPtr NCollection_Utf16String_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the string, leaving Length and Size at 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_Clear")]
  public static extern void NCollection_Utf16String_Clear(HandleRef jarg1);

  /// <summary>
  /// No CharSet is given, so the managed string is marshalled as a null-terminated ANSI buffer: the
  /// system code page on Windows, UTF-8 on other .NET platforms. The int is passed next to it;
  /// SWIG_1 at 1275 omits it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_FromLocale__SWIG_0")]
  public static extern void NCollection_Utf16String_FromLocale__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_FromLocale__SWIG_1")]
  public static extern void NCollection_Utf16String_FromLocale__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes a character index and returns a raw address rather than a value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_GetChar")]
  public static extern global::System.IntPtr NCollection_Utf16String_GetChar(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a character index and returns the address of the buffer position for that character.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_GetCharBuffer")]
  public static extern global::System.IntPtr NCollection_Utf16String_GetCharBuffer(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_IsEmpty")]
  public static extern bool NCollection_Utf16String_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Compares two strings and returns a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_IsEqual")]
  public static extern bool NCollection_Utf16String_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Length counts Unicode symbols, while Size at 1293 counts bytes without the terminator. For
  /// this 16-bit form, "AB" has Length 2 and Size 4, and one symbol outside the 16-bit range has
  /// Length 1 and Size 4.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_Length")]
  public static extern int NCollection_Utf16String_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_Size")]
  public static extern int NCollection_Utf16String_Size(HandleRef jarg1);

  /// <summary>
  /// The two ints are the start and end positions of the substring, and the result is a new native
  /// string object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_SubString")]
  public static extern global::System.IntPtr NCollection_Utf16String_SubString(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Swaps the contents of two strings; nothing is copied on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_Swap")]
  public static extern void NCollection_Utf16String_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a raw address. For the 16-bit form, a reader needs a 16-bit decoder such as
  /// Marshal.PtrToStringUni, not an ANSI one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_ToCString")]
  public static extern global::System.IntPtr NCollection_Utf16String_ToCString(HandleRef jarg1);

  /// <summary>
  /// A StringBuilder parameter is marshalled as an in/out buffer sized from its Capacity, and the
  /// native text is copied back after the call. The caller must therefore set enough Capacity
  /// before the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_ToLocale")]
  public static extern bool NCollection_Utf16String_ToLocale(HandleRef jarg1, global::System.Text.StringBuilder jarg2, int jarg3);

  /// <summary>
  /// The three To* entries return the address of a new native string in the requested encoding.
  /// That string then needs its own wrapper and release.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_ToUtf16")]
  public static extern global::System.IntPtr NCollection_Utf16String_ToUtf16(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_ToUtf32")]
  public static extern global::System.IntPtr NCollection_Utf16String_ToUtf32(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf16String_ToUtf8")]
  public static extern global::System.IntPtr NCollection_Utf16String_ToUtf8(HandleRef jarg1);

  /// <summary>
  /// The Utf32String entries from here to 1365 mirror Utf16String. Each symbol is four bytes, so
  /// Size is always 4 × Length: "AB" gives Size 8.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_Assign")]
  public static extern global::System.IntPtr NCollection_Utf32String_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the 32-bit string, leaving Length and Size at 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_Clear")]
  public static extern void NCollection_Utf32String_Clear(HandleRef jarg1);

  /// <summary>
  /// The managed string is marshalled as ANSI, as for the 16-bit form, with an int passed
  /// alongside; SWIG_1 at 1326 omits it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_FromLocale__SWIG_0")]
  public static extern void NCollection_Utf32String_FromLocale__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_FromLocale__SWIG_1")]
  public static extern void NCollection_Utf32String_FromLocale__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes a character index and returns a raw address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_GetChar")]
  public static extern global::System.IntPtr NCollection_Utf32String_GetChar(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a character index and returns the buffer address for that character.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_GetCharBuffer")]
  public static extern global::System.IntPtr NCollection_Utf32String_GetCharBuffer(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_IsEmpty")]
  public static extern bool NCollection_Utf32String_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Equality test for two 32-bit strings.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_IsEqual")]
  public static extern bool NCollection_Utf32String_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The symbol count, which is one quarter of Size here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_Length")]
  public static extern int NCollection_Utf32String_Length(HandleRef jarg1);

  /// <summary>
  /// The byte count without the terminator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_Size")]
  public static extern int NCollection_Utf32String_Size(HandleRef jarg1);

  /// <summary>
  /// The start and end positions of the substring; the result is a new native object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_SubString")]
  public static extern global::System.IntPtr NCollection_Utf32String_SubString(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Swaps the contents of two 32-bit strings.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_Swap")]
  public static extern void NCollection_Utf32String_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Raw address of 32-bit units; none of the standard Marshal string readers decode it directly.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_ToCString")]
  public static extern global::System.IntPtr NCollection_Utf32String_ToCString(HandleRef jarg1);

  /// <summary>
  /// StringBuilder out-buffer; enough Capacity has to be reserved before the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_ToLocale")]
  public static extern bool NCollection_Utf32String_ToLocale(HandleRef jarg1, global::System.Text.StringBuilder jarg2, int jarg3);

  /// <summary>
  /// Returns the address of a new native string in the encoding its name gives.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_ToUtf16")]
  public static extern global::System.IntPtr NCollection_Utf32String_ToUtf16(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_ToUtf32")]
  public static extern global::System.IntPtr NCollection_Utf32String_ToUtf32(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf32String_ToUtf8")]
  public static extern global::System.IntPtr NCollection_Utf32String_ToUtf8(HandleRef jarg1);

  /// <summary>
  /// The Utf8String entries from here to 1416 mirror the other two. For UTF-8, Size and Length
  /// diverge for non-ASCII text: "é" has Length 1 and Size 2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_Assign")]
  public static extern global::System.IntPtr NCollection_Utf8String_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the UTF-8 string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_Clear")]
  public static extern void NCollection_Utf8String_Clear(HandleRef jarg1);

  /// <summary>
  /// The managed string is marshalled as ANSI, as with the other FromLocale forms; SWIG_1 at 1377
  /// drops the int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_FromLocale__SWIG_0")]
  public static extern void NCollection_Utf8String_FromLocale__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_FromLocale__SWIG_1")]
  public static extern void NCollection_Utf8String_FromLocale__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes a character index and returns a raw address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_GetChar")]
  public static extern global::System.IntPtr NCollection_Utf8String_GetChar(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Unlike the 16- and 32-bit forms, this overload's result is declared as a managed string, so
  /// the standard string-return marshalling applies to it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_GetCharBuffer")]
  public static extern string NCollection_Utf8String_GetCharBuffer(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_IsEmpty")]
  public static extern bool NCollection_Utf8String_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Equality test for two UTF-8 strings.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_IsEqual")]
  public static extern bool NCollection_Utf8String_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The symbol count. For "aé", it is 2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_Length")]
  public static extern int NCollection_Utf8String_Length(HandleRef jarg1);

  /// <summary>
  /// The byte count. For "aé", it is 3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_Size")]
  public static extern int NCollection_Utf8String_Size(HandleRef jarg1);

  /// <summary>
  /// Start and end positions; the result is a new native string object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_SubString")]
  public static extern global::System.IntPtr NCollection_Utf8String_SubString(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Swaps the contents of two UTF-8 strings.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_Swap")]
  public static extern void NCollection_Utf8String_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Also declared with a managed string result, unlike the IntPtr results of ToCString for the
  /// other two encodings.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_ToCString")]
  public static extern string NCollection_Utf8String_ToCString(HandleRef jarg1);

  /// <summary>
  /// StringBuilder out-buffer; set enough Capacity before the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_ToLocale")]
  public static extern bool NCollection_Utf8String_ToLocale(HandleRef jarg1, global::System.Text.StringBuilder jarg2, int jarg3);

  /// <summary>
  /// Returns the address of a new native string in the named encoding.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_ToUtf16")]
  public static extern global::System.IntPtr NCollection_Utf8String_ToUtf16(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_ToUtf32")]
  public static extern global::System.IntPtr NCollection_Utf8String_ToUtf32(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Utf8String_ToUtf8")]
  public static extern global::System.IntPtr NCollection_Utf8String_ToUtf8(HandleRef jarg1);

  /// <summary>
  /// Static: returns a new unit vector along X, (1, 0), without an instance. DY at 1422 returns (0,
  /// 1).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_DX")]
  public static extern global::System.IntPtr NCollection_Vec2_Standard_Size_DX();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_DY")]
  public static extern global::System.IntPtr NCollection_Vec2_Standard_Size_DY();

  /// <summary>
  /// The component-wise dot product. For example, (3, 4)·(1, 2) = 3 + 8 = 11, returned as a 32-bit
  /// uint.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_Dot")]
  public static extern uint NCollection_Vec2_Standard_Size_Dot(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// JSON dump into the stream behind jarg2, with the int as depth; SWIG_1 at 1431 omits the depth.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_DumpJson__SWIG_0")]
  public static extern void NCollection_Vec2_Standard_Size_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_DumpJson__SWIG_1")]
  public static extern void NCollection_Vec2_Standard_Size_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Compares both components and returns a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_IsEqual")]
  public static extern bool NCollection_Vec2_Standard_Size_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static count of components. It takes no arguments, so it cannot vary by instance, and for this
  /// 2-component type it is 2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_Length")]
  public static extern int NCollection_Vec2_Standard_Size_Length();

  /// <summary>
  /// The Euclidean length. For (3, 4) it is 5, since SquareModulus at 1452 is 9 + 16 = 25.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_Modulus")]
  public static extern uint NCollection_Vec2_Standard_Size_Modulus(HandleRef jarg1);

  /// <summary>
  /// Returns a new vector scaled by the uint: (3, 4) times 2 gives (6, 8). Multiply at 1446 does
  /// the same in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_Multiplied")]
  public static extern global::System.IntPtr NCollection_Vec2_Standard_Size_Multiplied(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_Multiply")]
  public static extern void NCollection_Vec2_Standard_Size_Multiply(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Sets x then y in a single call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_SetValues")]
  public static extern void NCollection_Vec2_Standard_Size_SetValues(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_SquareModulus")]
  public static extern uint NCollection_Vec2_Standard_Size_SquareModulus(HandleRef jarg1);

  /// <summary>
  /// Component-wise maximum of two vectors: (1, 5) and (3, 2) give (3, 5). cwiseMin at 1458 gives
  /// (1, 2).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_cwiseMax")]
  public static extern global::System.IntPtr NCollection_Vec2_Standard_Size_cwiseMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_cwiseMin")]
  public static extern global::System.IntPtr NCollection_Vec2_Standard_Size_cwiseMin(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The largest component: (3, 7) gives 7. minComp at 1464 gives 3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_maxComp")]
  public static extern uint NCollection_Vec2_Standard_Size_maxComp(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_minComp")]
  public static extern uint NCollection_Vec2_Standard_Size_minComp(HandleRef jarg1);

  /// <summary>
  /// Reads x by value, so writing to the managed result does not change the vector. SetValues at
  /// 1449 is the write path.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_x__SWIG_0")]
  public static extern uint NCollection_Vec2_Standard_Size_x__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The swizzles return new vectors in the order their names spell: yx of (3, 7) is (7, 3).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_xy")]
  public static extern global::System.IntPtr NCollection_Vec2_Standard_Size_xy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_y__SWIG_0")]
  public static extern uint NCollection_Vec2_Standard_Size_y__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_Standard_Size_yx")]
  public static extern global::System.IntPtr NCollection_Vec2_Standard_Size_yx(HandleRef jarg1);

  /// <summary>
  /// The bool vector entries from here to 1536 mirror the Standard_Size set. Every component and
  /// scalar crosses as a 4-byte BOOL, including the results of the arithmetic-named members Dot,
  /// Modulus and maxComp.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_DX")]
  public static extern global::System.IntPtr NCollection_Vec2_bool_DX();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_DY")]
  public static extern global::System.IntPtr NCollection_Vec2_bool_DY();

  /// <summary>
  /// Dot product of two bool vectors, returned as a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_Dot")]
  public static extern bool NCollection_Vec2_bool_Dot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_DumpJson__SWIG_0")]
  public static extern void NCollection_Vec2_bool_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_DumpJson__SWIG_1")]
  public static extern void NCollection_Vec2_bool_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Compares both bool components.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_IsEqual")]
  public static extern bool NCollection_Vec2_bool_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static component count for the bool vector: 2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_Length")]
  public static extern int NCollection_Vec2_bool_Length();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_Modulus")]
  public static extern bool NCollection_Vec2_bool_Modulus(HandleRef jarg1);

  /// <summary>
  /// Returns a new vector scaled by a bool; Multiply at 1506 does it in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_Multiplied")]
  public static extern global::System.IntPtr NCollection_Vec2_bool_Multiplied(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_Multiply")]
  public static extern void NCollection_Vec2_bool_Multiply(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Sets both bool components, x then y.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_SetValues")]
  public static extern void NCollection_Vec2_bool_SetValues(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_SquareModulus")]
  public static extern bool NCollection_Vec2_bool_SquareModulus(HandleRef jarg1);

  /// <summary>
  /// Component-wise maximum of two bool vectors; cwiseMin at 1518 is the minimum.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_cwiseMax")]
  public static extern global::System.IntPtr NCollection_Vec2_bool_cwiseMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_cwiseMin")]
  public static extern global::System.IntPtr NCollection_Vec2_bool_cwiseMin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_maxComp")]
  public static extern bool NCollection_Vec2_bool_maxComp(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_minComp")]
  public static extern bool NCollection_Vec2_bool_minComp(HandleRef jarg1);

  /// <summary>
  /// Reads x by value as a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_x__SWIG_0")]
  public static extern bool NCollection_Vec2_bool_x__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Returns a new 2-component vector in the order its name spells; yx at 1536 swaps the order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_xy")]
  public static extern global::System.IntPtr NCollection_Vec2_bool_xy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_y__SWIG_0")]
  public static extern bool NCollection_Vec2_bool_y__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec2_bool_yx")]
  public static extern global::System.IntPtr NCollection_Vec2_bool_yx(HandleRef jarg1);

  /// <summary>
  /// Returns the cross product as a new vector; the argument order decides the sign of each
  /// component.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_Cross")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_Cross(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static unit vectors: DX is (1, 0, 0), DY at 1545 is (0, 1, 0), and DZ at 1548 is (0, 0, 1).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_DX")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_DX();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_DY")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_DY();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_DZ")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_DZ();

  /// <summary>
  /// Dot product of two 3-vectors. For example, (1, 2, 3)·(4, 5, 6) = 4 + 10 + 18 = 32.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_Dot")]
  public static extern uint NCollection_Vec3_Standard_Size_Dot(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// JSON dump with depth; SWIG_1 at 1557 uses the native default.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_DumpJson__SWIG_0")]
  public static extern void NCollection_Vec3_Standard_Size_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_DumpJson__SWIG_1")]
  public static extern void NCollection_Vec3_Standard_Size_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Linear interpolation between jarg1 and jarg2, with the third argument as the factor; the
  /// result is a new vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_GetLERP")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_GetLERP(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  /// <summary>
  /// Compares all three components.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_IsEqual")]
  public static extern bool NCollection_Vec3_Standard_Size_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static component count: 3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_Length")]
  public static extern int NCollection_Vec3_Standard_Size_Length();

  /// <summary>
  /// Returns a new vector scaled by the uint; Multiply at 1572 scales in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_Multiplied")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_Multiplied(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_Multiply")]
  public static extern void NCollection_Vec3_Standard_Size_Multiply(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Normalize changes jarg1 in place, while Normalized at 1578 returns a new vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_Normalize")]
  public static extern void NCollection_Vec3_Standard_Size_Normalize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_Normalized")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_Normalized(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 sets x, y and z. SWIG_1 at 1584 takes a 2-component vector handle for x and y plus a
  /// separate z.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_SetValues__SWIG_0")]
  public static extern void NCollection_Vec3_Standard_Size_SetValues__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_SetValues__SWIG_1")]
  public static extern void NCollection_Vec3_Standard_Size_SetValues__SWIG_1(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  /// <summary>
  /// The sum of squared components. For example, (1, 2, 2) gives 1 + 4 + 4 = 9.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_SquareModulus")]
  public static extern uint NCollection_Vec3_Standard_Size_SquareModulus(HandleRef jarg1);

  /// <summary>
  /// r, g and b at 1608, 1599 and here read the same three components as x, y and z. Each comes
  /// back by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_b__SWIG_0")]
  public static extern uint NCollection_Vec3_Standard_Size_b__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Component-wise maximum; cwiseMin at 1596 is the component-wise minimum.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_cwiseMax")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_cwiseMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_cwiseMin")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_cwiseMin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_g__SWIG_0")]
  public static extern uint NCollection_Vec3_Standard_Size_g__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The largest of the three components: (4, 9, 2) gives 9. minComp at 1605 gives 2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_maxComp")]
  public static extern uint NCollection_Vec3_Standard_Size_maxComp(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_minComp")]
  public static extern uint NCollection_Vec3_Standard_Size_minComp(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_r__SWIG_0")]
  public static extern uint NCollection_Vec3_Standard_Size_r__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reads x by value; SetValues is the write path.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_x__SWIG_0")]
  public static extern uint NCollection_Vec3_Standard_Size_x__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The 2- and 3-letter swizzles return new vectors in their named order. For (1, 2, 3): xy is (1,
  /// 2), xz is (1, 3), and zyx is (3, 2, 1).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_xy")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_xy(HandleRef jarg1);

  /// <summary>
  /// Returns a new vector with the same order as the source, (x, y, z).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_xyz")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_xyz(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_xz")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_xz(HandleRef jarg1);

  /// <summary>
  /// For (1, 2, 3), xzy returns (1, 3, 2).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_xzy")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_xzy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_y__SWIG_0")]
  public static extern uint NCollection_Vec3_Standard_Size_y__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_yx")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_yx(HandleRef jarg1);

  /// <summary>
  /// For (1, 2, 3), yxz returns (2, 1, 3).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_yxz")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_yxz(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_yz")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_yz(HandleRef jarg1);

  /// <summary>
  /// For (1, 2, 3), yzx returns (2, 3, 1).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_yzx")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_yzx(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_z__SWIG_0")]
  public static extern uint NCollection_Vec3_Standard_Size_z__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_zx")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_zx(HandleRef jarg1);

  /// <summary>
  /// For (1, 2, 3), zxy returns (3, 1, 2).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_zxy")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_zxy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_zy")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_zy(HandleRef jarg1);

  /// <summary>
  /// For (1, 2, 3), zyx returns (3, 2, 1), reversing the components.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_Standard_Size_zyx")]
  public static extern global::System.IntPtr NCollection_Vec3_Standard_Size_zyx(HandleRef jarg1);

  /// <summary>
  /// The bool 3-vector entries from here to 1770 mirror the Standard_Size set. Every component and
  /// scalar crosses as a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_Cross")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_Cross(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static unit vectors for the bool type: DX here, DY at 1662 and DZ at 1665.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_DX")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_DX();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_DY")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_DY();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_DZ")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_DZ();

  /// <summary>
  /// Dot product returned as a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_Dot")]
  public static extern bool NCollection_Vec3_bool_Dot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_DumpJson__SWIG_0")]
  public static extern void NCollection_Vec3_bool_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_DumpJson__SWIG_1")]
  public static extern void NCollection_Vec3_bool_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Interpolation whose factor is a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_GetLERP")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_GetLERP(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_IsEqual")]
  public static extern bool NCollection_Vec3_bool_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static component count: 3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_Length")]
  public static extern int NCollection_Vec3_bool_Length();

  /// <summary>
  /// Returns a new vector scaled by a bool; Multiply at 1689 scales in place.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_Multiplied")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_Multiplied(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_Multiply")]
  public static extern void NCollection_Vec3_bool_Multiply(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Normalizes in place; Normalized at 1695 returns a new vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_Normalize")]
  public static extern void NCollection_Vec3_bool_Normalize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_Normalized")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_Normalized(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 sets all three components. SWIG_1 at 1701 takes a 2-vector handle plus z.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_SetValues__SWIG_0")]
  public static extern void NCollection_Vec3_bool_SetValues__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_SetValues__SWIG_1")]
  public static extern void NCollection_Vec3_bool_SetValues__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_SquareModulus")]
  public static extern bool NCollection_Vec3_bool_SquareModulus(HandleRef jarg1);

  /// <summary>
  /// The b, g and r readers alias z, y and x, each returned by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_b__SWIG_0")]
  public static extern bool NCollection_Vec3_bool_b__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Component-wise maximum of two bool vectors; cwiseMin at 1713 is the minimum.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_cwiseMax")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_cwiseMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_cwiseMin")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_cwiseMin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_g__SWIG_0")]
  public static extern bool NCollection_Vec3_bool_g__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_maxComp")]
  public static extern bool NCollection_Vec3_bool_maxComp(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_minComp")]
  public static extern bool NCollection_Vec3_bool_minComp(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_r__SWIG_0")]
  public static extern bool NCollection_Vec3_bool_r__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Reads x by value as a 4-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_x__SWIG_0")]
  public static extern bool NCollection_Vec3_bool_x__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The swizzles follow the same naming order as the Standard_Size vector, each returning a new
  /// vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_xy")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_xy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_xyz")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_xyz(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_xz")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_xz(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_xzy")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_xzy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_y__SWIG_0")]
  public static extern bool NCollection_Vec3_bool_y__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_yx")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_yx(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_yxz")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_yxz(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_yz")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_yz(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_yzx")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_yzx(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_z__SWIG_0")]
  public static extern bool NCollection_Vec3_bool_z__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_zx")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_zx(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_zxy")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_zxy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_zy")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_zy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vec3_bool_zyx")]
  public static extern global::System.IntPtr NCollection_Vec3_bool_zyx(HandleRef jarg1);

  /// <summary>
  /// Appends the value behind jarg2 and returns the address of the stored copy in the vector.
  /// Vector indices are 0-based: after three appends, Lower is 0, Upper is 2 and Length is 3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Append")]
  public static extern global::System.IntPtr NCollection_Vector_Graphic3d_Vec4d_Append(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adds a slot without an argument and returns its address, so the caller fills the new element
  /// through that address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Appended")]
  public static extern global::System.IntPtr NCollection_Vector_Graphic3d_Vec4d_Appended(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 copies jarg2 into jarg1 with an extra bool option; SWIG_1 at 1782 omits it. Both return
  /// jarg1's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Assign__SWIG_0")]
  public static extern global::System.IntPtr NCollection_Vector_Graphic3d_Vec4d_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Assign__SWIG_1")]
  public static extern global::System.IntPtr NCollection_Vector_Graphic3d_Vec4d_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of element 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_ChangeFirst")]
  public static extern global::System.IntPtr NCollection_Vector_Graphic3d_Vec4d_ChangeFirst(HandleRef jarg1);

  /// <summary>
  /// Returns the address of the element at Upper, which is Length - 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_ChangeLast")]
  public static extern global::System.IntPtr NCollection_Vector_Graphic3d_Vec4d_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// The index runs from 0 to Length - 1. For example, with Length 3 the valid indices are 0, 1 and
  /// 2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Vector_Graphic3d_Vec4d_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Clear with a bool option; SWIG_1 at 1797 clears with none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Clear__SWIG_0")]
  public static extern void NCollection_Vector_Graphic3d_Vec4d_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Clear__SWIG_1")]
  public static extern void NCollection_Vector_Graphic3d_Vec4d_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Removes the element at Upper, so Length drops by one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_EraseLast")]
  public static extern void NCollection_Vector_Graphic3d_Vec4d_EraseLast(HandleRef jarg1);

  /// <summary>
  /// True when Length is 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_IsEmpty")]
  public static extern bool NCollection_Vector_Graphic3d_Vec4d_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Current element of an iterator made at 2331.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Vector_Graphic3d_Vec4d_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Loop test for the vector iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Iterator_More")]
  public static extern bool NCollection_Vector_Graphic3d_Vec4d_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Iterator_Next")]
  public static extern void NCollection_Vector_Graphic3d_Vec4d_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_Vector_Graphic3d_Vec4d_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// The element count; Size at 1830 reports the same count.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Length")]
  public static extern int NCollection_Vector_Graphic3d_Vec4d_Length(HandleRef jarg1);

  /// <summary>
  /// Always 0 for a vector, unlike sequences, which start at 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Lower")]
  public static extern int NCollection_Vector_Graphic3d_Vec4d_Lower(HandleRef jarg1);

  /// <summary>
  /// Takes the block growth step as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_SetIncrement")]
  public static extern void NCollection_Vector_Graphic3d_Vec4d_SetIncrement(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes at a 0-based index and returns the address of the stored element.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_SetValue")]
  public static extern global::System.IntPtr NCollection_Vector_Graphic3d_Vec4d_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Size")]
  public static extern int NCollection_Vector_Graphic3d_Vec4d_Size(HandleRef jarg1);

  /// <summary>
  /// Equals Length - 1. It is -1 on an empty vector, so a loop from Lower to Upper runs zero times.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Upper")]
  public static extern int NCollection_Vector_Graphic3d_Vec4d_Upper(HandleRef jarg1);

  /// <summary>
  /// Read access at a 0-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_Graphic3d_Vec4d_Value")]
  public static extern global::System.IntPtr NCollection_Vector_Graphic3d_Vec4d_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The SensitiveEntity vector entries from here to 1902 repeat the Vec4d vector's shapes and
  /// 0-based indexing. This Append returns the address of the stored element.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Append")]
  public static extern global::System.IntPtr NCollection_Vector_SelectMgr_SensitiveEntity_Append(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adds an empty slot and returns its address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Appended")]
  public static extern global::System.IntPtr NCollection_Vector_SelectMgr_SensitiveEntity_Appended(HandleRef jarg1);

  /// <summary>
  /// Copies jarg2 into jarg1 with a bool option; SWIG_1 at 1848 omits it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Assign__SWIG_0")]
  public static extern global::System.IntPtr NCollection_Vector_SelectMgr_SensitiveEntity_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Assign__SWIG_1")]
  public static extern global::System.IntPtr NCollection_Vector_SelectMgr_SensitiveEntity_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the address of element 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_ChangeFirst")]
  public static extern global::System.IntPtr NCollection_Vector_SelectMgr_SensitiveEntity_ChangeFirst(HandleRef jarg1);

  /// <summary>
  /// Returns the address of element Length - 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_ChangeLast")]
  public static extern global::System.IntPtr NCollection_Vector_SelectMgr_SensitiveEntity_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// Writable element at a 0-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Vector_SelectMgr_SensitiveEntity_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Clear with a bool option; 1863 clears with none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Clear__SWIG_0")]
  public static extern void NCollection_Vector_SelectMgr_SensitiveEntity_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Clear__SWIG_1")]
  public static extern void NCollection_Vector_SelectMgr_SensitiveEntity_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Drops the last element.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_EraseLast")]
  public static extern void NCollection_Vector_SelectMgr_SensitiveEntity_EraseLast(HandleRef jarg1);

  /// <summary>
  /// True when the vector is empty.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_IsEmpty")]
  public static extern bool NCollection_Vector_SelectMgr_SensitiveEntity_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Current element of an iterator made at 2349.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_ChangeValue")]
  public static extern global::System.IntPtr NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Loop test for the SensitiveEntity iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_More")]
  public static extern bool NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_Next")]
  public static extern void NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_Value")]
  public static extern global::System.IntPtr NCollection_Vector_SelectMgr_SensitiveEntity_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Element count; Size at 1896 reports the same.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Length")]
  public static extern int NCollection_Vector_SelectMgr_SensitiveEntity_Length(HandleRef jarg1);

  /// <summary>
  /// Always 0 for a vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Lower")]
  public static extern int NCollection_Vector_SelectMgr_SensitiveEntity_Lower(HandleRef jarg1);

  /// <summary>
  /// Sets the block growth step.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_SetIncrement")]
  public static extern void NCollection_Vector_SelectMgr_SensitiveEntity_SetIncrement(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes at a 0-based index and returns the stored element's address.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_SetValue")]
  public static extern global::System.IntPtr NCollection_Vector_SelectMgr_SensitiveEntity_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Size")]
  public static extern int NCollection_Vector_SelectMgr_SensitiveEntity_Size(HandleRef jarg1);

  /// <summary>
  /// Length - 1, or -1 when the vector is empty.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Upper")]
  public static extern int NCollection_Vector_SelectMgr_SensitiveEntity_Upper(HandleRef jarg1);

  /// <summary>
  /// Read access at a 0-based index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_NCollection_Vector_SelectMgr_SensitiveEntity_Value")]
  public static extern global::System.IntPtr NCollection_Vector_SelectMgr_SensitiveEntity_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The delete_ entries from here to 2016 destroy the native object behind jarg1. Each native
  /// object must reach its delete_ entry only once, and its handle must not be passed to any other
  /// entry here afterwards.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Array1_Graphic3d_Vec3d")]
  public static extern void delete_NCollection_Array1_Graphic3d_Vec3d(HandleRef jarg1);

  /// <summary>
  /// Iterators have their own delete_ entries and are released apart from the collections they
  /// walk. Deleting the collection first leaves the iterator with nothing valid to walk.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Array1_Graphic3d_Vec3d_Iterator")]
  public static extern void delete_NCollection_Array1_Graphic3d_Vec3d_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a gp_Vec3f array.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Array1_gp_Vec3f")]
  public static extern void delete_NCollection_Array1_gp_Vec3f(HandleRef jarg1);

  /// <summary>
  /// Destroys a gp_Vec3f array iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Array1_gp_Vec3f_Iterator")]
  public static extern void delete_NCollection_Array1_gp_Vec3f_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a data map together with the entries it holds.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_DataMapOfAsciiStringAsciiString")]
  public static extern void delete_NCollection_DataMapOfAsciiStringAsciiString(HandleRef jarg1);

  /// <summary>
  /// Destroys a data map iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_DataMapOfAsciiStringAsciiString_Iterator")]
  public static extern void delete_NCollection_DataMapOfAsciiStringAsciiString_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys an allocator block object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_IncAllocator_IBlock")]
  public static extern void delete_NCollection_IncAllocator_IBlock(HandleRef jarg1);

  /// <summary>
  /// Destroys an indexed map.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_IndexedMap_Message_MetricType")]
  public static extern void delete_NCollection_IndexedMap_Message_MetricType(HandleRef jarg1);

  /// <summary>
  /// Destroys an indexed map iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_IndexedMap_Message_MetricType_Iterator")]
  public static extern void delete_NCollection_IndexedMap_Message_MetricType_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a Bnd_Range list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_List_Bnd_Range")]
  public static extern void delete_NCollection_List_Bnd_Range(HandleRef jarg1);

  /// <summary>
  /// Destroys a Bnd_Range list iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_List_Bnd_Range_Iterator")]
  public static extern void delete_NCollection_List_Bnd_Range_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a Graphic3d_Layer list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_List_Graphic3d_Layer")]
  public static extern void delete_NCollection_List_Graphic3d_Layer(HandleRef jarg1);

  /// <summary>
  /// Destroys a Graphic3d_Layer list iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_List_Graphic3d_Layer_Iterator")]
  public static extern void delete_NCollection_List_Graphic3d_Layer_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a gp_Pnt list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_List_gp_Pnt")]
  public static extern void delete_NCollection_List_gp_Pnt(HandleRef jarg1);

  /// <summary>
  /// Destroys a gp_Pnt list iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_List_gp_Pnt_Iterator")]
  public static extern void delete_NCollection_List_gp_Pnt_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a double matrix, including the new matrices returned by entries such as Added or
  /// Identity once they are wrapped.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Mat3_double")]
  public static extern void delete_NCollection_Mat3_double(HandleRef jarg1);

  /// <summary>
  /// Destroys a float matrix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Mat3_float")]
  public static extern void delete_NCollection_Mat3_float(HandleRef jarg1);

  /// <summary>
  /// Destroys an interactive-object sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Sequence_AIS_InteractiveObject")]
  public static extern void delete_NCollection_Sequence_AIS_InteractiveObject(HandleRef jarg1);

  /// <summary>
  /// Destroys an interactive-object sequence iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Sequence_AIS_InteractiveObject_Iterator")]
  public static extern void delete_NCollection_Sequence_AIS_InteractiveObject_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a ScrollDelta sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Sequence_Aspect_ScrollDelta")]
  public static extern void delete_NCollection_Sequence_Aspect_ScrollDelta(HandleRef jarg1);

  /// <summary>
  /// Destroys a ScrollDelta sequence iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Sequence_Aspect_ScrollDelta_Iterator")]
  public static extern void delete_NCollection_Sequence_Aspect_ScrollDelta_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a view sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Sequence_Graphic3d_CView")]
  public static extern void delete_NCollection_Sequence_Graphic3d_CView(HandleRef jarg1);

  /// <summary>
  /// Destroys a view sequence iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Sequence_Graphic3d_CView_Iterator")]
  public static extern void delete_NCollection_Sequence_Graphic3d_CView_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a Vec2i sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Sequence_Graphic3d_Vec2i")]
  public static extern void delete_NCollection_Sequence_Graphic3d_Vec2i(HandleRef jarg1);

  /// <summary>
  /// Destroys a Vec2i sequence iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Sequence_Graphic3d_Vec2i_Iterator")]
  public static extern void delete_NCollection_Sequence_Graphic3d_Vec2i_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a V3d_View sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Sequence_V3d_View")]
  public static extern void delete_NCollection_Sequence_V3d_View(HandleRef jarg1);

  /// <summary>
  /// Destroys a V3d_View sequence iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Sequence_V3d_View_Iterator")]
  public static extern void delete_NCollection_Sequence_V3d_View_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a 16-bit string, including the new strings returned by the To* and SubString entries.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Utf16String")]
  public static extern void delete_NCollection_Utf16String(HandleRef jarg1);

  /// <summary>
  /// Destroys a 32-bit string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Utf32String")]
  public static extern void delete_NCollection_Utf32String(HandleRef jarg1);

  /// <summary>
  /// Destroys a UTF-8 string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Utf8String")]
  public static extern void delete_NCollection_Utf8String(HandleRef jarg1);

  /// <summary>
  /// Destroys a Standard_Size 2-vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Vec2_Standard_Size")]
  public static extern void delete_NCollection_Vec2_Standard_Size(HandleRef jarg1);

  /// <summary>
  /// Destroys a bool 2-vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Vec2_bool")]
  public static extern void delete_NCollection_Vec2_bool(HandleRef jarg1);

  /// <summary>
  /// Destroys a Standard_Size 3-vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Vec3_Standard_Size")]
  public static extern void delete_NCollection_Vec3_Standard_Size(HandleRef jarg1);

  /// <summary>
  /// Destroys a bool 3-vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Vec3_bool")]
  public static extern void delete_NCollection_Vec3_bool(HandleRef jarg1);

  /// <summary>
  /// Destroys a Vec4d vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Vector_Graphic3d_Vec4d")]
  public static extern void delete_NCollection_Vector_Graphic3d_Vec4d(HandleRef jarg1);

  /// <summary>
  /// Destroys a Vec4d vector iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Vector_Graphic3d_Vec4d_Iterator")]
  public static extern void delete_NCollection_Vector_Graphic3d_Vec4d_Iterator(HandleRef jarg1);

  /// <summary>
  /// Destroys a SensitiveEntity vector.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Vector_SelectMgr_SensitiveEntity")]
  public static extern void delete_NCollection_Vector_SelectMgr_SensitiveEntity(HandleRef jarg1);

  /// <summary>
  /// Destroys a SensitiveEntity vector iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_NCollection_Vector_SelectMgr_SensitiveEntity_Iterator")]
  public static extern void delete_NCollection_Vector_SelectMgr_SensitiveEntity_Iterator(HandleRef jarg1);

  /// <summary>
  /// The new_ entries return the bare address of a newly constructed native object. The caller
  /// wraps it and must later pass it to the matching delete_ entry. Here the single uint is the
  /// allocator's constructor argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_AlignedAllocator")]
  public static extern global::System.IntPtr new_NCollection_AlignedAllocator(uint jarg1);

  /// <summary>
  /// Builds an iterator from the array handle. The array must stay alive and unresized for as long
  /// as the iterator is used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_Graphic3d_Vec3d_Iterator")]
  public static extern global::System.IntPtr new_NCollection_Array1_Graphic3d_Vec3d_Iterator(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 makes an empty array. SWIG_1 at 2028 takes lower and upper bounds: (1, 10) and (0, 9)
  /// both give Length 10.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_Graphic3d_Vec3d__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Array1_Graphic3d_Vec3d__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_Graphic3d_Vec3d__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Array1_Graphic3d_Vec3d__SWIG_1(int jarg1, int jarg2);

  /// <summary>
  /// SWIG_2 and SWIG_4 at 2037 share the shape of a handle plus two bounds, and SWIG_3 adds a bool.
  /// The suffix fixes which native constructor runs, so it must stay matched to the native export.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_Graphic3d_Vec3d__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Array1_Graphic3d_Vec3d__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_Graphic3d_Vec3d__SWIG_3")]
  public static extern global::System.IntPtr new_NCollection_Array1_Graphic3d_Vec3d__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_Graphic3d_Vec3d__SWIG_4")]
  public static extern global::System.IntPtr new_NCollection_Array1_Graphic3d_Vec3d__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Constructs from a single existing array handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_Graphic3d_Vec3d__SWIG_5")]
  public static extern global::System.IntPtr new_NCollection_Array1_Graphic3d_Vec3d__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// Builds an iterator over a gp_Vec3f array; the array must outlive the iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_gp_Vec3f_Iterator")]
  public static extern global::System.IntPtr new_NCollection_Array1_gp_Vec3f_Iterator(HandleRef jarg1);

  /// <summary>
  /// Makes an empty gp_Vec3f array. SWIG_1 at 2049 gives bounds, with Length = upper - lower + 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_gp_Vec3f__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Array1_gp_Vec3f__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_gp_Vec3f__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Array1_gp_Vec3f__SWIG_1(int jarg1, int jarg2);

  /// <summary>
  /// A handle plus two bounds; SWIG_3 at 2055 adds a bool option and SWIG_4 at 2058 repeats the
  /// shape of SWIG_2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_gp_Vec3f__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Array1_gp_Vec3f__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_gp_Vec3f__SWIG_3")]
  public static extern global::System.IntPtr new_NCollection_Array1_gp_Vec3f__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_gp_Vec3f__SWIG_4")]
  public static extern global::System.IntPtr new_NCollection_Array1_gp_Vec3f__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Constructs a gp_Vec3f array from one existing array handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Array1_gp_Vec3f__SWIG_5")]
  public static extern global::System.IntPtr new_NCollection_Array1_gp_Vec3f__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// The Buffer constructors pass the allocator handle first. SWIG_0 adds a uint size and a third
  /// handle, SWIG_1 at 2067 adds only the size, and SWIG_2 at 2070 passes the allocator alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Buffer__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Buffer__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Buffer__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Buffer__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Buffer__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Buffer__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Builds an iterator over a data map; the map must outlive it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_DataMapOfAsciiStringAsciiString_Iterator")]
  public static extern global::System.IntPtr new_NCollection_DataMapOfAsciiStringAsciiString_Iterator(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 builds an empty map. SWIG_1 at 2079 takes an int bucket hint and an allocator, SWIG_2
  /// at 2082 the hint alone, and SWIG_3 at 2085 an existing map to copy from.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_3")]
  public static extern global::System.IntPtr new_NCollection_DataMapOfAsciiStringAsciiString__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// The uint is the block size; SWIG_1 at 2091 takes nothing and leaves the size to the native
  /// default.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_IncAllocator__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_IncAllocator__SWIG_0(uint jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_IncAllocator__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_IncAllocator__SWIG_1();

  /// <summary>
  /// Builds an iterator over an indexed map; the map must outlive it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_IndexedMap_Message_MetricType_Iterator")]
  public static extern global::System.IntPtr new_NCollection_IndexedMap_Message_MetricType_Iterator(HandleRef jarg1);

  /// <summary>
  /// Indexed map constructors with the same four shapes as the data map: empty, hint plus
  /// allocator, hint, and copy.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_IndexedMap_Message_MetricType__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_IndexedMap_Message_MetricType__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_IndexedMap_Message_MetricType__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_IndexedMap_Message_MetricType__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_IndexedMap_Message_MetricType__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_IndexedMap_Message_MetricType__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_IndexedMap_Message_MetricType__SWIG_3")]
  public static extern global::System.IntPtr new_NCollection_IndexedMap_Message_MetricType__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// Builds an iterator over a Bnd_Range list; the list must outlive it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_Bnd_Range_Iterator")]
  public static extern global::System.IntPtr new_NCollection_List_Bnd_Range_Iterator(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 builds an empty list. SWIG_1 and SWIG_2 at 2115 and 2118 both take one handle, so only
  /// the suffix tells which native constructor the caller means.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_Bnd_Range__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_List_Bnd_Range__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_Bnd_Range__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_List_Bnd_Range__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_Bnd_Range__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_List_Bnd_Range__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Builds an iterator over a layer list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_Graphic3d_Layer_Iterator")]
  public static extern global::System.IntPtr new_NCollection_List_Graphic3d_Layer_Iterator(HandleRef jarg1);

  /// <summary>
  /// An empty layer list; the two single-handle forms at 2127 and 2130 follow.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_Graphic3d_Layer__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_List_Graphic3d_Layer__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_Graphic3d_Layer__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_List_Graphic3d_Layer__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_Graphic3d_Layer__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_List_Graphic3d_Layer__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Builds an iterator over a point list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_gp_Pnt_Iterator")]
  public static extern global::System.IntPtr new_NCollection_List_gp_Pnt_Iterator(HandleRef jarg1);

  /// <summary>
  /// An empty point list; the single-handle forms at 2139 and 2142 follow.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_gp_Pnt__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_List_gp_Pnt__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_gp_Pnt__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_List_gp_Pnt__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_List_gp_Pnt__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_List_gp_Pnt__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Constructs a double matrix with no arguments; InitIdentity or InitZero can then set a known
  /// state.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Mat3_double")]
  public static extern global::System.IntPtr new_NCollection_Mat3_double();

  /// <summary>
  /// Constructs a float matrix with no arguments.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Mat3_float")]
  public static extern global::System.IntPtr new_NCollection_Mat3_float();

  /// <summary>
  /// Builds an iterator over an interactive-object sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_AIS_InteractiveObject_Iterator")]
  public static extern global::System.IntPtr new_NCollection_Sequence_AIS_InteractiveObject_Iterator(HandleRef jarg1);

  /// <summary>
  /// An empty sequence. SWIG_1 and SWIG_2 each take one handle with identical marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_AIS_InteractiveObject__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Sequence_AIS_InteractiveObject__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_AIS_InteractiveObject__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Sequence_AIS_InteractiveObject__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_AIS_InteractiveObject__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Sequence_AIS_InteractiveObject__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Builds an iterator over a ScrollDelta sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Aspect_ScrollDelta_Iterator")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Aspect_ScrollDelta_Iterator(HandleRef jarg1);

  /// <summary>
  /// An empty ScrollDelta sequence, followed by two single-handle forms.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Aspect_ScrollDelta__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Aspect_ScrollDelta__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Aspect_ScrollDelta__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Aspect_ScrollDelta__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Aspect_ScrollDelta__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Aspect_ScrollDelta__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Builds an iterator over a view sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Graphic3d_CView_Iterator")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Graphic3d_CView_Iterator(HandleRef jarg1);

  /// <summary>
  /// An empty view sequence, followed by two single-handle forms.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Graphic3d_CView__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Graphic3d_CView__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Graphic3d_CView__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Graphic3d_CView__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Graphic3d_CView__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Graphic3d_CView__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Builds an iterator over a Vec2i sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Graphic3d_Vec2i_Iterator")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Graphic3d_Vec2i_Iterator(HandleRef jarg1);

  /// <summary>
  /// An empty Vec2i sequence, followed by two single-handle forms.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Graphic3d_Vec2i__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Graphic3d_Vec2i__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Graphic3d_Vec2i__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Graphic3d_Vec2i__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_Graphic3d_Vec2i__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Sequence_Graphic3d_Vec2i__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Builds an iterator over a V3d_View sequence.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_V3d_View_Iterator")]
  public static extern global::System.IntPtr new_NCollection_Sequence_V3d_View_Iterator(HandleRef jarg1);

  /// <summary>
  /// An empty V3d_View sequence, followed by two single-handle forms.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_V3d_View__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Sequence_V3d_View__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_V3d_View__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Sequence_V3d_View__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Sequence_V3d_View__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Sequence_V3d_View__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 makes an empty string and SWIG_1 copies one from a handle. SWIG_2 and SWIG_3 take a
  /// managed string marshalled as ANSI, with or without an int. SWIG_4 to SWIG_7 take a handle with
  /// or without an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf16String__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Utf16String__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf16String__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Utf16String__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The managed string crosses as an ANSI buffer, with the int passed alongside it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf16String__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Utf16String__SWIG_2(string jarg1, int jarg2);

  /// <summary>
  /// The managed string alone, with the int left to the native default.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf16String__SWIG_3")]
  public static extern global::System.IntPtr new_NCollection_Utf16String__SWIG_3(string jarg1);

  /// <summary>
  /// SWIG_4 and SWIG_6 share the same handle-plus-int shape. Which native constructor runs depends
  /// only on the suffix the caller picks.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf16String__SWIG_4")]
  public static extern global::System.IntPtr new_NCollection_Utf16String__SWIG_4(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SWIG_5 and SWIG_7 are the matching single-handle forms.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf16String__SWIG_5")]
  public static extern global::System.IntPtr new_NCollection_Utf16String__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf16String__SWIG_6")]
  public static extern global::System.IntPtr new_NCollection_Utf16String__SWIG_6(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf16String__SWIG_7")]
  public static extern global::System.IntPtr new_NCollection_Utf16String__SWIG_7(HandleRef jarg1);

  /// <summary>
  /// The 32-bit string constructors have the same eight shapes as the 16-bit set.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf32String__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Utf32String__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf32String__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Utf32String__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// A managed string marshalled as ANSI, plus an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf32String__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Utf32String__SWIG_2(string jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf32String__SWIG_3")]
  public static extern global::System.IntPtr new_NCollection_Utf32String__SWIG_3(string jarg1);

  /// <summary>
  /// A handle plus an int, the same shape as SWIG_6 at 2253.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf32String__SWIG_4")]
  public static extern global::System.IntPtr new_NCollection_Utf32String__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf32String__SWIG_5")]
  public static extern global::System.IntPtr new_NCollection_Utf32String__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf32String__SWIG_6")]
  public static extern global::System.IntPtr new_NCollection_Utf32String__SWIG_6(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf32String__SWIG_7")]
  public static extern global::System.IntPtr new_NCollection_Utf32String__SWIG_7(HandleRef jarg1);

  /// <summary>
  /// The UTF-8 string constructors have the same eight shapes again.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf8String__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Utf8String__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf8String__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Utf8String__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// A managed string marshalled as ANSI, plus an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf8String__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Utf8String__SWIG_2(string jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf8String__SWIG_3")]
  public static extern global::System.IntPtr new_NCollection_Utf8String__SWIG_3(string jarg1);

  /// <summary>
  /// A handle plus an int, the same shape as SWIG_6 at 2277.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf8String__SWIG_4")]
  public static extern global::System.IntPtr new_NCollection_Utf8String__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf8String__SWIG_5")]
  public static extern global::System.IntPtr new_NCollection_Utf8String__SWIG_5(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf8String__SWIG_6")]
  public static extern global::System.IntPtr new_NCollection_Utf8String__SWIG_6(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Utf8String__SWIG_7")]
  public static extern global::System.IntPtr new_NCollection_Utf8String__SWIG_7(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 makes a default vector. SWIG_1 at 2286 fills both components with one value, so 5 gives
  /// (5, 5). SWIG_2 at 2289 sets x and y separately.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec2_Standard_Size__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Vec2_Standard_Size__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec2_Standard_Size__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Vec2_Standard_Size__SWIG_1(uint jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec2_Standard_Size__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Vec2_Standard_Size__SWIG_2(uint jarg1, uint jarg2);

  /// <summary>
  /// The bool 2-vector constructors use the same three shapes, with 4-byte BOOL arguments.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec2_bool__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Vec2_bool__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec2_bool__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Vec2_bool__SWIG_1(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec2_bool__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Vec2_bool__SWIG_2(bool jarg1, bool jarg2);

  /// <summary>
  /// SWIG_0 makes a default 3-vector. SWIG_1 fills all three components from one uint, SWIG_2 sets
  /// x, y and z, SWIG_3 takes a 2-vector handle plus z, and SWIG_4 copies from a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec3_Standard_Size__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Vec3_Standard_Size__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec3_Standard_Size__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Vec3_Standard_Size__SWIG_1(uint jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec3_Standard_Size__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Vec3_Standard_Size__SWIG_2(uint jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Builds (x, y, z) from the 2-vector's x and y plus the uint. For example, (1, 2) and 3 give (1,
  /// 2, 3).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec3_Standard_Size__SWIG_3")]
  public static extern global::System.IntPtr new_NCollection_Vec3_Standard_Size__SWIG_3(HandleRef jarg1, uint jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec3_Standard_Size__SWIG_4")]
  public static extern global::System.IntPtr new_NCollection_Vec3_Standard_Size__SWIG_4(HandleRef jarg1);

  /// <summary>
  /// The bool 3-vector constructors use the same five shapes with 4-byte BOOL components.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec3_bool__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Vec3_bool__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec3_bool__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Vec3_bool__SWIG_1(bool jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec3_bool__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Vec3_bool__SWIG_2(bool jarg1, bool jarg2, bool jarg3);

  /// <summary>
  /// A 2-vector handle for x and y plus a bool z.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec3_bool__SWIG_3")]
  public static extern global::System.IntPtr new_NCollection_Vec3_bool__SWIG_3(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vec3_bool__SWIG_4")]
  public static extern global::System.IntPtr new_NCollection_Vec3_bool__SWIG_4(HandleRef jarg1);

  /// <summary>
  /// Builds an iterator over a Vec4d vector; the vector must outlive it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_Graphic3d_Vec4d_Iterator")]
  public static extern global::System.IntPtr new_NCollection_Vector_Graphic3d_Vec4d_Iterator(HandleRef jarg1);

  /// <summary>
  /// SWIG_0 takes an int growth step and SWIG_1 takes nothing. SWIG_2 and SWIG_3 both take an int
  /// plus a handle, so their marshalled shapes are the same. SWIG_4 constructs from a single
  /// handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_Graphic3d_Vec4d__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Vector_Graphic3d_Vec4d__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_Graphic3d_Vec4d__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Vector_Graphic3d_Vec4d__SWIG_1();

  /// <summary>
  /// One of the two int-plus-handle forms; the suffix alone picks the native constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_Graphic3d_Vec4d__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Vector_Graphic3d_Vec4d__SWIG_2(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_Graphic3d_Vec4d__SWIG_3")]
  public static extern global::System.IntPtr new_NCollection_Vector_Graphic3d_Vec4d__SWIG_3(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_Graphic3d_Vec4d__SWIG_4")]
  public static extern global::System.IntPtr new_NCollection_Vector_Graphic3d_Vec4d__SWIG_4(HandleRef jarg1);

  /// <summary>
  /// Builds an iterator over a SensitiveEntity vector; the vector must outlive it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_SelectMgr_SensitiveEntity_Iterator")]
  public static extern global::System.IntPtr new_NCollection_Vector_SelectMgr_SensitiveEntity_Iterator(HandleRef jarg1);

  /// <summary>
  /// The same five constructor shapes as the Vec4d vector: growth step, none, two int-plus-handle
  /// forms and a single-handle form.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_0")]
  public static extern global::System.IntPtr new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_1")]
  public static extern global::System.IntPtr new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_1();

  /// <summary>
  /// One of the two int-plus-handle forms; choosing SWIG_2 or SWIG_3 decides which native
  /// constructor runs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_2")]
  public static extern global::System.IntPtr new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_2(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_3")]
  public static extern global::System.IntPtr new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_3(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_4")]
  public static extern global::System.IntPtr new_NCollection_Vector_SelectMgr_SensitiveEntity__SWIG_4(HandleRef jarg1);

}
}
