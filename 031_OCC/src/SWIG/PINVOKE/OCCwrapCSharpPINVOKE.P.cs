// Native entry points of the OCCwrapCSharp library (part P), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// Binds static managed methods to C entry points of the OCCwrapCSharp native library, so each
  /// call here crosses straight into native code under default P/Invoke marshalling. Object
  /// arguments go as HandleRef, which hands over the native pointer and keeps its managed owner
  /// reachable until the call returns. Object results come back as bare IntPtr with no ownership
  /// attached, so wrapping and release are up to the caller. new_ entries create objects, delete_
  /// entries release them, and __SWIG_n suffixes name separate native overloads. Each entry point
  /// is resolved on the first call of its method, so a missing export fails only then.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_DriverError_SWIGUpcast")]
  public static extern global::System.IntPtr PCDM_DriverError_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// The string result is built from native memory. With no MarshalAs on the return, the runtime
  /// copies the null-terminated native text into a new managed string and then frees the native
  /// buffer with CoTaskMemFree (free on non-Windows platforms), so the native side must hand back
  /// memory that allocator can release. No handle is passed, so the name belongs to the type rather
  /// than to an instance, and every call repeats both the native transition and the copy.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_DriverError_get_type_name")]
  public static extern string PCDM_DriverError_get_type_name();

  /// <summary>
  /// Both arguments are HandleRef, so neither the filter behind jarg1 nor the object behind jarg2
  /// can be collected while the native call runs, even if the caller holds no other reference to
  /// them. Nothing comes back to report success, so any effect has to be observed through later
  /// calls on the same filter handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_AddPath")]
  public static extern void PCDM_ReaderFilter_AddPath(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AddRead__SWIG_0 and AddRead__SWIG_1 have identical managed signatures, (HandleRef, HandleRef).
  /// The compiler cannot tell them apart by argument types, so the caller picks one by name
  /// according to what the object in jarg2 wraps. Passing the other kind of object compiles and
  /// runs, and the native side may then interpret the pointer as a different type than the caller
  /// meant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_AddRead__SWIG_0")]
  public static extern void PCDM_ReaderFilter_AddRead__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_AddRead__SWIG_1")]
  public static extern void PCDM_ReaderFilter_AddRead__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AddSkipped has the same pairing as AddRead: _0 and _1 share one managed shape, and choosing
  /// between them is the caller's job, based on the object jarg2 wraps.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_AddSkipped__SWIG_0")]
  public static extern void PCDM_ReaderFilter_AddSkipped__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_AddSkipped__SWIG_1")]
  public static extern void PCDM_ReaderFilter_AddSkipped__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clear takes only the filter handle. HandleRef keeps the filter's wrapper alive for the length
  /// of this one call and no longer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_Clear")]
  public static extern void PCDM_ReaderFilter_Clear(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a 32-bit signed int passed by value. Nothing on the managed side checks its range, so
  /// a negative or oversized value reaches native code unchanged. Up, further down, takes no count,
  /// so the two entries are not symmetric in their arguments.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_Down")]
  public static extern void PCDM_ReaderFilter_Down(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The result is the raw address produced natively from the handle in jarg1 and carries no
  /// ownership information. If IntPtr.Zero comes back, it must not be wrapped as though it pointed
  /// to an object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_DownCast")]
  public static extern global::System.IntPtr PCDM_ReaderFilter_DownCast(HandleRef jarg1);

  /// <summary>
  /// A bool return without MarshalAs uses the default four-byte BOOL conversion: any nonzero 32-bit
  /// value becomes true and only zero becomes false, so a native result of 2 still reads as true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_IsAppendMode")]
  public static extern bool PCDM_ReaderFilter_IsAppendMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_IsPartTree")]
  public static extern bool PCDM_ReaderFilter_IsPartTree(HandleRef jarg1);

  /// <summary>
  /// Unlike IsAppendMode and IsPartTree, IsPassedAttr takes a second handle, so the object in jarg2
  /// stays reachable alongside the filter for the duration of the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_IsPassedAttr")]
  public static extern bool PCDM_ReaderFilter_IsPassedAttr(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// There are three IsPassed overloads. _0 and _1 both take (HandleRef, HandleRef) and differ only
  /// by name, while _2 takes just the filter. All three return a four-byte BOOL, converted to bool
  /// so that any nonzero value is true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_IsPassed__SWIG_0")]
  public static extern bool PCDM_ReaderFilter_IsPassed__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_IsPassed__SWIG_1")]
  public static extern bool PCDM_ReaderFilter_IsPassed__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_IsPassed__SWIG_2")]
  public static extern bool PCDM_ReaderFilter_IsPassed__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// IsSubPassed follows the IsPassed split: _0 adds a second handle, and _1 works from the filter
  /// alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_IsSubPassed__SWIG_0")]
  public static extern bool PCDM_ReaderFilter_IsSubPassed__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_IsSubPassed__SWIG_1")]
  public static extern bool PCDM_ReaderFilter_IsSubPassed__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Mode returns IntPtr, not int, unlike GetStatus in the reader group below, so its result
  /// travels the same way as object results. It cannot be compared with int codes without first
  /// going through whatever wrapping the caller applies.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_Mode")]
  public static extern global::System.IntPtr PCDM_ReaderFilter_Mode(HandleRef jarg1);

  /// <summary>
  /// StartIteration and Up (below) take only the filter and return nothing. Any state they change
  /// lives inside the native filter, and the managed side keeps no copy of it between calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_StartIteration")]
  public static extern void PCDM_ReaderFilter_StartIteration(HandleRef jarg1);

  /// <summary>
  /// TypeOf takes no arguments, so the pointer it returns describes the class rather than an
  /// object, and nothing in the declaration ties it to any instance's lifetime.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_TypeOf")]
  public static extern global::System.IntPtr PCDM_ReaderFilter_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_Up")]
  public static extern void PCDM_ReaderFilter_Up(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReaderFilter_get_type_name")]
  public static extern string PCDM_ReaderFilter_get_type_name();

  /// <summary>
  /// Reader results come back as IntPtr, as with DownCast everywhere in this group. GetStatus below
  /// is the one reader query that returns a plain int, which arrives as a copy and can be stored
  /// freely.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Reader_DownCast")]
  public static extern global::System.IntPtr PCDM_Reader_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Reader_GetStatus")]
  public static extern int PCDM_Reader_GetStatus(HandleRef jarg1);

  /// <summary>
  /// The five Read overloads take 6, 5, 4, 7 and 6 handles for suffixes _0 to _4, so the suffix
  /// says nothing about arity, and _0 and _4 share the same six-handle shape. The compiler catches
  /// a wrong argument count but not a wrong choice between _0 and _4, so the caller must pick the
  /// suffix that matches the intended native overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Reader_Read__SWIG_0")]
  public static extern void PCDM_Reader_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Reader_Read__SWIG_1")]
  public static extern void PCDM_Reader_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Reader_Read__SWIG_2")]
  public static extern void PCDM_Reader_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Read__SWIG_3 is the widest entry in the reader group. It keeps seven managed wrappers
  /// reachable at once, but only for the duration of the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Reader_Read__SWIG_3")]
  public static extern void PCDM_Reader_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Reader_Read__SWIG_4")]
  public static extern void PCDM_Reader_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Reader_TypeOf")]
  public static extern global::System.IntPtr PCDM_Reader_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Reader_get_type_name")]
  public static extern string PCDM_Reader_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReferenceIterator_DownCast")]
  public static extern global::System.IntPtr PCDM_ReferenceIterator_DownCast(HandleRef jarg1);

  /// <summary>
  /// Init and LoadReferences both take the iterator in jarg1 and the objects to work on in later
  /// arguments. Nothing here enforces that Init runs first, so any required order is a contract of
  /// the native class and not something the managed side checks.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReferenceIterator_Init")]
  public static extern void PCDM_ReferenceIterator_Init(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// jarg5 is a C# bool marshalled by default as a four-byte BOOL, so true arrives as 1 and false
  /// as 0, and the native function must read a 32-bit value in that position.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReferenceIterator_LoadReferences")]
  public static extern void PCDM_ReferenceIterator_LoadReferences(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReferenceIterator_TypeOf")]
  public static extern global::System.IntPtr PCDM_ReferenceIterator_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_ReferenceIterator_get_type_name")]
  public static extern string PCDM_ReferenceIterator_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_RetrievalDriver_DownCast")]
  public static extern global::System.IntPtr PCDM_RetrievalDriver_DownCast(HandleRef jarg1);

  /// <summary>
  /// GetFormat returns IntPtr, while SetFormat below takes a HandleRef. A value read here therefore
  /// has to be wrapped before it can be passed back in, because the raw pointer alone cannot be
  /// given to SetFormat.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_RetrievalDriver_GetFormat")]
  public static extern global::System.IntPtr PCDM_RetrievalDriver_GetFormat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_RetrievalDriver_SetFormat")]
  public static extern void PCDM_RetrievalDriver_SetFormat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_RetrievalDriver_TypeOf")]
  public static extern global::System.IntPtr PCDM_RetrievalDriver_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_RetrievalDriver_get_type_name")]
  public static extern string PCDM_RetrievalDriver_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_DownCast")]
  public static extern global::System.IntPtr PCDM_StorageDriver_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_GetFormat")]
  public static extern global::System.IntPtr PCDM_StorageDriver_GetFormat(HandleRef jarg1);

  /// <summary>
  /// The store status crosses as a plain int in both directions: GetStoreStatus returns a copy and
  /// SetStoreStatus, further down, takes one, so no native memory is shared. Using a managed enum
  /// for it would need an explicit cast each way.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_GetStoreStatus")]
  public static extern int PCDM_StorageDriver_GetStoreStatus(HandleRef jarg1);

  /// <summary>
  /// IsError and SetIsError form a get/set pair over a four-byte BOOL. A value written with
  /// SetIsError(h, true) arrives natively as 1, and reading it back takes a fresh IsError call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_IsError")]
  public static extern bool PCDM_StorageDriver_IsError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_SetFormat")]
  public static extern void PCDM_StorageDriver_SetFormat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_SetIsError")]
  public static extern void PCDM_StorageDriver_SetIsError(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_SetStoreStatus")]
  public static extern void PCDM_StorageDriver_SetStoreStatus(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_TypeOf")]
  public static extern global::System.IntPtr PCDM_StorageDriver_TypeOf();

  /// <summary>
  /// The four Write overloads come in two shapes: _0 and _2 take four handles, and _1 and _3 take
  /// three. Within each shape the managed types are identical, so only the caller's choice of
  /// suffix tells the native overloads apart.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_Write__SWIG_0")]
  public static extern void PCDM_StorageDriver_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_Write__SWIG_1")]
  public static extern void PCDM_StorageDriver_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_Write__SWIG_2")]
  public static extern void PCDM_StorageDriver_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_Write__SWIG_3")]
  public static extern void PCDM_StorageDriver_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_StorageDriver_get_type_name")]
  public static extern string PCDM_StorageDriver_get_type_name();

  /// <summary>
  /// Writer mirrors StorageDriver's Write entry points exactly, with the same four suffixes and the
  /// same four-then-three handle shapes. Code that switches between the two classes must also
  /// switch entry-point prefixes, because the argument shapes will not catch a mix-up.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Writer_DownCast")]
  public static extern global::System.IntPtr PCDM_Writer_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Writer_TypeOf")]
  public static extern global::System.IntPtr PCDM_Writer_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Writer_Write__SWIG_0")]
  public static extern void PCDM_Writer_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Writer_Write__SWIG_1")]
  public static extern void PCDM_Writer_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Writer_Write__SWIG_2")]
  public static extern void PCDM_Writer_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Writer_Write__SWIG_3")]
  public static extern void PCDM_Writer_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PCDM_Writer_get_type_name")]
  public static extern string PCDM_Writer_get_type_name();

  /// <summary>
  /// Assign returns IntPtr even though the object it acts on is already in jarg1. Nothing marks
  /// that pointer as a fresh allocation, so a caller who wraps it as owned needs to know from the
  /// native side that this is correct.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Assign")]
  public static extern global::System.IntPtr Plate_Array1OfPinpointConstraint_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ChangeFirst, ChangeLast and ChangeValue all return bare addresses. Their use after the call is
  /// not protected by HandleRef, which keeps jarg1's wrapper alive only while the call runs, so the
  /// caller must keep the array wrapper reachable for as long as it uses them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_ChangeFirst")]
  public static extern global::System.IntPtr Plate_Array1OfPinpointConstraint_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_ChangeLast")]
  public static extern global::System.IntPtr Plate_Array1OfPinpointConstraint_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// The index is passed as a plain int with no managed bounds check. A value outside the range
  /// reported by Lower and Upper (both further down) goes straight to native code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_ChangeValue")]
  public static extern global::System.IntPtr Plate_Array1OfPinpointConstraint_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Init takes the array and a second handle. The object in jarg2 is protected from collection
  /// only while the call runs, so anything the native side keeps of it must be its own copy, or
  /// else the caller must keep jarg2 alive.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Init")]
  public static extern void Plate_Array1OfPinpointConstraint_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_IsDeletable")]
  public static extern bool Plate_Array1OfPinpointConstraint_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_IsEmpty")]
  public static extern bool Plate_Array1OfPinpointConstraint_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Iterator entries take the iterator's own handle, not the array's. The iterator wrapper keeps
  /// its own pointer alive, but nothing here keeps the array it was built from alive, so the caller
  /// holding the array must do that.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Plate_Array1OfPinpointConstraint_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// More, Next and Value (with ChangeValue above) support the usual loop: test More, read Value,
  /// then call Next. Each step is a separate native transition, so a loop over n elements makes
  /// about 3n calls, which is roughly 3000 crossings for 1000 elements.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Iterator_More")]
  public static extern bool Plate_Array1OfPinpointConstraint_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Iterator_Next")]
  public static extern void Plate_Array1OfPinpointConstraint_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Iterator_Value")]
  public static extern global::System.IntPtr Plate_Array1OfPinpointConstraint_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Length, Lower, Size and Upper each return a fresh int on every call, and none of them is
  /// cached on the managed side. Values read before a Resize or a bound update are plain copies and
  /// are not changed by that later call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Length")]
  public static extern int Plate_Array1OfPinpointConstraint_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Lower")]
  public static extern int Plate_Array1OfPinpointConstraint_Lower(HandleRef jarg1);

  /// <summary>
  /// Move takes source and target handles and returns IntPtr. As with Assign, the result carries no
  /// ownership flag.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Move__SWIG_0")]
  public static extern global::System.IntPtr Plate_Array1OfPinpointConstraint_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Resize takes two ints and a bool, and the bool is marshalled as a four-byte BOOL. The ints are
  /// not checked on the managed side, so a pair such as (5, 2) reaches native code exactly as
  /// given.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Resize")]
  public static extern void Plate_Array1OfPinpointConstraint_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// SetValue receives the index in jarg2 and the object in jarg3. jarg3 is kept alive only during
  /// the call, so the value survives the caller dropping jarg3 only if the array holds its own
  /// copy.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_SetValue")]
  public static extern void Plate_Array1OfPinpointConstraint_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Size")]
  public static extern int Plate_Array1OfPinpointConstraint_Size(HandleRef jarg1);

  /// <summary>
  /// UpdateLowerBound and UpdateUpperBound each take one int and return nothing. Managed variables
  /// holding earlier results of Lower or Upper are not refreshed by these calls and have to be read
  /// again.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_UpdateLowerBound")]
  public static extern void Plate_Array1OfPinpointConstraint_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_UpdateUpperBound")]
  public static extern void Plate_Array1OfPinpointConstraint_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Upper")]
  public static extern int Plate_Array1OfPinpointConstraint_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Array1OfPinpointConstraint_Value")]
  public static extern global::System.IntPtr Plate_Array1OfPinpointConstraint_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// DU and DV take only the handle and return IntPtr. Nothing in these signatures ties the
  /// returned pointers' lifetime to jarg1, so the caller keeps that wrapper reachable while using
  /// them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_D1_DU")]
  public static extern global::System.IntPtr Plate_D1_DU(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_D1_DV")]
  public static extern global::System.IntPtr Plate_D1_DV(HandleRef jarg1);

  /// <summary>
  /// MakeCopy appears on Plate_D1, Plate_D2 and Plate_D3 with the same shape: one handle in and one
  /// IntPtr out. A result that the caller wraps as owned is released through the delete_ entry of
  /// the same class near the end.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_D1_MakeCopy")]
  public static extern global::System.IntPtr Plate_D1_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_D2_MakeCopy")]
  public static extern global::System.IntPtr Plate_D2_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_D3_MakeCopy")]
  public static extern global::System.IntPtr Plate_D3_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// GetPPC and LSC take an int index, and nb_PPC and nb_LSC return counts as int. The managed side
  /// never compares the index with the count, so an index past the count reaches native code
  /// unchanged, and the loop bounds are the caller's responsibility.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_FreeGtoCConstraint_GetPPC")]
  public static extern global::System.IntPtr Plate_FreeGtoCConstraint_GetPPC(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_FreeGtoCConstraint_LSC")]
  public static extern global::System.IntPtr Plate_FreeGtoCConstraint_LSC(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_FreeGtoCConstraint_MakeCopy")]
  public static extern global::System.IntPtr Plate_FreeGtoCConstraint_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_FreeGtoCConstraint_nb_LSC")]
  public static extern int Plate_FreeGtoCConstraint_nb_LSC(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_FreeGtoCConstraint_nb_PPC")]
  public static extern int Plate_FreeGtoCConstraint_nb_PPC(HandleRef jarg1);

  /// <summary>
  /// LXYZC and MakeCopy each return IntPtr from a single handle. A MakeCopy result wrapped as owned
  /// is released through delete_Plate_GlobalTranslationConstraint.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_GlobalTranslationConstraint_LXYZC")]
  public static extern global::System.IntPtr Plate_GlobalTranslationConstraint_LXYZC(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_GlobalTranslationConstraint_MakeCopy")]
  public static extern global::System.IntPtr Plate_GlobalTranslationConstraint_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// GtoCConstraint has one indexed getter, GetPPC(int), bounded by nb_PPC, and D1SurfInit returns
  /// IntPtr with no index. As with FreeGtoCConstraint, the index goes through without a managed
  /// check.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_GtoCConstraint_D1SurfInit")]
  public static extern global::System.IntPtr Plate_GtoCConstraint_D1SurfInit(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_GtoCConstraint_GetPPC")]
  public static extern global::System.IntPtr Plate_GtoCConstraint_GetPPC(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_GtoCConstraint_MakeCopy")]
  public static extern global::System.IntPtr Plate_GtoCConstraint_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_GtoCConstraint_nb_PPC")]
  public static extern int Plate_GtoCConstraint_nb_PPC(HandleRef jarg1);

  /// <summary>
  /// Array1 and ChangeArray1 return the array held by the container in jarg1 as IntPtr. Nothing in
  /// the signature ties that pointer to jarg1's lifetime, so the container wrapper must stay
  /// reachable while the pointer is used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_HArray1OfPinpointConstraint_Array1")]
  public static extern global::System.IntPtr Plate_HArray1OfPinpointConstraint_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_HArray1OfPinpointConstraint_ChangeArray1")]
  public static extern global::System.IntPtr Plate_HArray1OfPinpointConstraint_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_HArray1OfPinpointConstraint_ChangeValue")]
  public static extern global::System.IntPtr Plate_HArray1OfPinpointConstraint_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// DownCast and TypeOf sit alongside index entries (ChangeValue, Value, SetValue, Lower, Upper)
  /// whose shapes match Array1OfPinpointConstraint's. Loops written against one can be moved to the
  /// other by changing only the entry names.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_HArray1OfPinpointConstraint_DownCast")]
  public static extern global::System.IntPtr Plate_HArray1OfPinpointConstraint_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_HArray1OfPinpointConstraint_Length")]
  public static extern int Plate_HArray1OfPinpointConstraint_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_HArray1OfPinpointConstraint_Lower")]
  public static extern int Plate_HArray1OfPinpointConstraint_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_HArray1OfPinpointConstraint_SetValue")]
  public static extern void Plate_HArray1OfPinpointConstraint_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_HArray1OfPinpointConstraint_Size")]
  public static extern int Plate_HArray1OfPinpointConstraint_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_HArray1OfPinpointConstraint_TypeOf")]
  public static extern global::System.IntPtr Plate_HArray1OfPinpointConstraint_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_HArray1OfPinpointConstraint_Upper")]
  public static extern int Plate_HArray1OfPinpointConstraint_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_HArray1OfPinpointConstraint_Value")]
  public static extern global::System.IntPtr Plate_HArray1OfPinpointConstraint_Value(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LineConstraint_LSC")]
  public static extern global::System.IntPtr Plate_LineConstraint_LSC(HandleRef jarg1);

  /// <summary>
  /// LineConstraint and PlaneConstraint (below) share the same two-member shape, LSC and MakeCopy,
  /// each taking one handle and returning IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LineConstraint_MakeCopy")]
  public static extern global::System.IntPtr Plate_LineConstraint_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Coeff and GetPPC take only the constraint and return IntPtr, while SetCoeff and SetPPC take
  /// indices. Reading a single entry therefore goes through the returned pointer, because there is
  /// no indexed getter here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LinearScalarConstraint_Coeff")]
  public static extern global::System.IntPtr Plate_LinearScalarConstraint_Coeff(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LinearScalarConstraint_GetPPC")]
  public static extern global::System.IntPtr Plate_LinearScalarConstraint_GetPPC(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LinearScalarConstraint_MakeCopy")]
  public static extern global::System.IntPtr Plate_LinearScalarConstraint_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// SetCoeff takes two int indices and passes the new coefficient as a HandleRef object, whereas
  /// LinearXYZConstraint's SetCoeff below takes a double. The two setters are not interchangeable,
  /// even though their names and first three arguments match.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LinearScalarConstraint_SetCoeff")]
  public static extern void Plate_LinearScalarConstraint_SetCoeff(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LinearScalarConstraint_SetPPC")]
  public static extern void Plate_LinearScalarConstraint_SetPPC(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LinearXYZConstraint_Coeff")]
  public static extern global::System.IntPtr Plate_LinearXYZConstraint_Coeff(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LinearXYZConstraint_GetPPC")]
  public static extern global::System.IntPtr Plate_LinearXYZConstraint_GetPPC(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LinearXYZConstraint_MakeCopy")]
  public static extern global::System.IntPtr Plate_LinearXYZConstraint_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Here the coefficient is a plain double passed by value, so it is copied into the call and
  /// nothing needs to stay alive afterwards. Compare the HandleRef coefficient in
  /// LinearScalarConstraint_SetCoeff.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LinearXYZConstraint_SetCoeff")]
  public static extern void Plate_LinearXYZConstraint_SetCoeff(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  /// <summary>
  /// SetPPC takes one index and a HandleRef value. As with the other setters, jarg3 is protected
  /// from collection only during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_LinearXYZConstraint_SetPPC")]
  public static extern void Plate_LinearXYZConstraint_SetPPC(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Idu and Idv return plain int copies, which stay valid whatever later happens to the
  /// constraint, while Pnt2d and Value return pointers that have no such guarantee from their
  /// signatures.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_PinpointConstraint_Idu")]
  public static extern int Plate_PinpointConstraint_Idu(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_PinpointConstraint_Idv")]
  public static extern int Plate_PinpointConstraint_Idv(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_PinpointConstraint_MakeCopy")]
  public static extern global::System.IntPtr Plate_PinpointConstraint_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_PinpointConstraint_Pnt2d")]
  public static extern global::System.IntPtr Plate_PinpointConstraint_Pnt2d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_PinpointConstraint_Value")]
  public static extern global::System.IntPtr Plate_PinpointConstraint_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_PlaneConstraint_LSC")]
  public static extern global::System.IntPtr Plate_PlaneConstraint_LSC(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_PlaneConstraint_MakeCopy")]
  public static extern global::System.IntPtr Plate_PlaneConstraint_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// CoefPol returns nothing and takes a second handle, so any result it produces can only reach
  /// the caller through the object behind jarg2. That object must already exist and be wrapped
  /// before the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_CoefPol")]
  public static extern void Plate_Plate_CoefPol(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Continuity comes back as an int copy.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Continuity")]
  public static extern int Plate_Plate_Continuity(HandleRef jarg1);

  /// <summary>
  /// Copy takes two handles and also returns IntPtr. Because there is both a target handle and a
  /// pointer result, ownership of the result is not evident from the signature and must be settled
  /// by the caller.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Copy")]
  public static extern global::System.IntPtr Plate_Plate_Copy(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Evaluate takes the plate and a second handle and returns IntPtr, and EvaluateDerivative adds
  /// two ints. Each evaluation is a separate native call, so sampling a 100 by 100 grid costs 10000
  /// transitions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Evaluate")]
  public static extern global::System.IntPtr Plate_Plate_Evaluate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_EvaluateDerivative")]
  public static extern global::System.IntPtr Plate_Plate_EvaluateDerivative(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Init and IsDone take only the plate handle. IsDone's result uses the four-byte BOOL default,
  /// so any nonzero native value reads as true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Init")]
  public static extern void Plate_Plate_Init(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_IsDone")]
  public static extern bool Plate_Plate_IsDone(HandleRef jarg1);

  /// <summary>
  /// The nine Load overloads, _0 to _8, are all declared as (HandleRef, HandleRef) with no result.
  /// The compiler cannot check which one suits the object in jarg2, so picking the suffix that
  /// matches it is entirely up to the caller, and a mismatch is not caught here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Load__SWIG_0")]
  public static extern void Plate_Plate_Load__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Load__SWIG_1")]
  public static extern void Plate_Plate_Load__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Load__SWIG_2")]
  public static extern void Plate_Plate_Load__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Load__SWIG_3")]
  public static extern void Plate_Plate_Load__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Load__SWIG_4")]
  public static extern void Plate_Plate_Load__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Load__SWIG_5")]
  public static extern void Plate_Plate_Load__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Load__SWIG_6")]
  public static extern void Plate_Plate_Load__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Load__SWIG_7")]
  public static extern void Plate_Plate_Load__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_Load__SWIG_8")]
  public static extern void Plate_Plate_Load__SWIG_8(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_MakeCopy")]
  public static extern global::System.IntPtr Plate_Plate_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// SetPolynomialPartOnly__SWIG_0 sends an explicit bool as a four-byte BOOL, and __SWIG_1 omits
  /// it, leaving that value to the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_SetPolynomialPartOnly__SWIG_0")]
  public static extern void Plate_Plate_SetPolynomialPartOnly__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_SetPolynomialPartOnly__SWIG_1")]
  public static extern void Plate_Plate_SetPolynomialPartOnly__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// SolveTI comes in four widths that drop trailing arguments one at a time: (int, double,
  /// HandleRef), (int, double), (int) and none. For example, SolveTI__SWIG_2(p, 4) sends only 4,
  /// and the double and the handle are left unspecified on this side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_SolveTI__SWIG_0")]
  public static extern void Plate_Plate_SolveTI__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_SolveTI__SWIG_1")]
  public static extern void Plate_Plate_SolveTI__SWIG_1(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_SolveTI__SWIG_2")]
  public static extern void Plate_Plate_SolveTI__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_SolveTI__SWIG_3")]
  public static extern void Plate_Plate_SolveTI__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// UVBox returns four doubles through ref parameters, each passed as the address of a managed
  /// variable that native code writes to. C# requires ref arguments to be definitely assigned, so a
  /// caller declares double u1 = 0, u2 = 0, v1 = 0, v2 = 0, passes all four by ref, and reads them
  /// after the call in argument order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_UVBox")]
  public static extern void Plate_Plate_UVBox(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, ref double jarg5);

  /// <summary>
  /// Like CoefPol, UVConstraints returns nothing and takes a second handle, so it can deliver
  /// results only through the object behind jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_UVConstraints")]
  public static extern void Plate_Plate_UVConstraints(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// destroy is a member-style entry named Plate_Plate_destroy. It is a separate export from
  /// delete_Plate_Plate near the end, which pairs with the new_Plate_Plate constructors, and
  /// nothing in these declarations makes one call the other.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_Plate_destroy")]
  public static extern void Plate_Plate_destroy(HandleRef jarg1);

  /// <summary>
  /// SampledCurveConstraint exposes the same pair as GlobalTranslationConstraint, LXYZC and
  /// MakeCopy, and both return IntPtr from one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SampledCurveConstraint_LXYZC")]
  public static extern global::System.IntPtr Plate_SampledCurveConstraint_LXYZC(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SampledCurveConstraint_MakeCopy")]
  public static extern global::System.IntPtr Plate_SampledCurveConstraint_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Append__SWIG_0 and __SWIG_1 share the shape (HandleRef, HandleRef). Which native overload runs
  /// depends only on the suffix the caller picks.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Append__SWIG_0")]
  public static extern void Plate_SequenceOfPinpointConstraint_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Append__SWIG_1")]
  public static extern void Plate_SequenceOfPinpointConstraint_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Assign returns IntPtr although its target is jarg1. As with the array Assign above, nothing
  /// marks the result as newly allocated.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Assign")]
  public static extern global::System.IntPtr Plate_SequenceOfPinpointConstraint_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_ChangeFirst")]
  public static extern global::System.IntPtr Plate_SequenceOfPinpointConstraint_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_ChangeLast")]
  public static extern global::System.IntPtr Plate_SequenceOfPinpointConstraint_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// ChangeValue takes an int position, and Lower and Upper further down report the bounds as ints.
  /// No managed check compares the two, so range errors surface only on the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_ChangeValue")]
  public static extern global::System.IntPtr Plate_SequenceOfPinpointConstraint_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Clear__SWIG_0 takes a second handle that Clear__SWIG_1 lacks, and neither returns anything.
  /// The effect can be seen only through later IsEmpty, Size or Length calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Clear__SWIG_0")]
  public static extern void Plate_SequenceOfPinpointConstraint_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Clear__SWIG_1")]
  public static extern void Plate_SequenceOfPinpointConstraint_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Exchange takes two int positions, both passed unchecked. Wrapper objects that still hold
  /// pointers from earlier Value or ChangeValue calls are not updated by it on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Exchange")]
  public static extern void Plate_SequenceOfPinpointConstraint_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// InsertAfter has three forms. _0 takes three handles, while _1 and _2 take (HandleRef, int,
  /// HandleRef) and share one managed shape. The int forms take a position, and the handle form
  /// takes an object in jarg2 instead, which HandleRef keeps alive only for the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_InsertAfter__SWIG_0")]
  public static extern void Plate_SequenceOfPinpointConstraint_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_InsertAfter__SWIG_1")]
  public static extern void Plate_SequenceOfPinpointConstraint_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_InsertAfter__SWIG_2")]
  public static extern void Plate_SequenceOfPinpointConstraint_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// InsertBefore__SWIG_0 and __SWIG_1 both take (HandleRef, int, HandleRef), so the suffix alone
  /// selects the native overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_InsertBefore__SWIG_0")]
  public static extern void Plate_SequenceOfPinpointConstraint_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_InsertBefore__SWIG_1")]
  public static extern void Plate_SequenceOfPinpointConstraint_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_IsEmpty")]
  public static extern bool Plate_SequenceOfPinpointConstraint_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Sequence iterators follow the same More, Value, Next protocol as the array iterators above.
  /// Each step is a separate native call that takes only the iterator handle, so these calls do not
  /// keep the sequence itself alive.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Plate_SequenceOfPinpointConstraint_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Iterator_More")]
  public static extern bool Plate_SequenceOfPinpointConstraint_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Iterator_Next")]
  public static extern void Plate_SequenceOfPinpointConstraint_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Iterator_Value")]
  public static extern global::System.IntPtr Plate_SequenceOfPinpointConstraint_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Length")]
  public static extern int Plate_SequenceOfPinpointConstraint_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Lower")]
  public static extern int Plate_SequenceOfPinpointConstraint_Lower(HandleRef jarg1);

  /// <summary>
  /// Prepend _0 and _1 mirror Append's pair of identical shapes and are likewise told apart only by
  /// suffix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Prepend__SWIG_0")]
  public static extern void Plate_SequenceOfPinpointConstraint_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Prepend__SWIG_1")]
  public static extern void Plate_SequenceOfPinpointConstraint_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Remove takes either a handle (_0), one int (_1) or two ints (_2). With _2, both ints are
  /// unchecked, so passing (5, 3) reaches native code exactly as given.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Remove__SWIG_0")]
  public static extern void Plate_SequenceOfPinpointConstraint_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Remove__SWIG_1")]
  public static extern void Plate_SequenceOfPinpointConstraint_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Remove__SWIG_2")]
  public static extern void Plate_SequenceOfPinpointConstraint_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Like Exchange, Reverse leaves untouched any wrapper objects that hold pointers from earlier
  /// Value or ChangeValue calls, because no pointers are remapped on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Reverse")]
  public static extern void Plate_SequenceOfPinpointConstraint_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_SetValue")]
  public static extern void Plate_SequenceOfPinpointConstraint_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Size")]
  public static extern int Plate_SequenceOfPinpointConstraint_Size(HandleRef jarg1);

  /// <summary>
  /// Split takes an int position and a target handle and returns nothing, so the split-off part can
  /// reach the caller only through the object behind jarg3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Split")]
  public static extern void Plate_SequenceOfPinpointConstraint_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Upper")]
  public static extern int Plate_SequenceOfPinpointConstraint_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plate_SequenceOfPinpointConstraint_Value")]
  public static extern global::System.IntPtr Plate_SequenceOfPinpointConstraint_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SWIGUpcast takes and returns a plain IntPtr instead of HandleRef, so nothing keeps the source
  /// object's wrapper reachable during the call. The caller must hold that wrapper in a live
  /// variable until the result is wrapped, or a finalizer, if the wrapper has one, could run
  /// mid-call. The returned address may differ from jarg1, so the result must be used rather than
  /// jarg1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plugin_Failure_SWIGUpcast")]
  public static extern global::System.IntPtr Plugin_Failure_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Plugin_Failure_get_type_name")]
  public static extern string Plugin_Failure_get_type_name();

  /// <summary>
  /// Poly_Array1OfTriangle repeats every entry name and argument shape of
  /// Plate_Array1OfPinpointConstraint, from Assign through Value. The notes there on ownership,
  /// unchecked indices and iterator lifetime apply here unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Assign")]
  public static extern global::System.IntPtr Poly_Array1OfTriangle_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_ChangeFirst")]
  public static extern global::System.IntPtr Poly_Array1OfTriangle_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_ChangeLast")]
  public static extern global::System.IntPtr Poly_Array1OfTriangle_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// ChangeValue returns IntPtr for an element. Poly_Triangle_ChangeValue further down returns int
  /// instead, so a caller cannot treat the two alike.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_ChangeValue")]
  public static extern global::System.IntPtr Poly_Array1OfTriangle_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Init")]
  public static extern void Poly_Array1OfTriangle_Init(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_IsDeletable")]
  public static extern bool Poly_Array1OfTriangle_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_IsEmpty")]
  public static extern bool Poly_Array1OfTriangle_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Iterator calls again take only the iterator handle, so the array must be kept alive separately
  /// for as long as the iterator is used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Poly_Array1OfTriangle_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Iterator_More")]
  public static extern bool Poly_Array1OfTriangle_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Iterator_Next")]
  public static extern void Poly_Array1OfTriangle_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Iterator_Value")]
  public static extern global::System.IntPtr Poly_Array1OfTriangle_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Length")]
  public static extern int Poly_Array1OfTriangle_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Lower")]
  public static extern int Poly_Array1OfTriangle_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Move__SWIG_0")]
  public static extern global::System.IntPtr Poly_Array1OfTriangle_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Resize again pairs two unchecked ints with a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Resize")]
  public static extern void Poly_Array1OfTriangle_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_SetValue")]
  public static extern void Poly_Array1OfTriangle_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Size")]
  public static extern int Poly_Array1OfTriangle_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_UpdateLowerBound")]
  public static extern void Poly_Array1OfTriangle_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_UpdateUpperBound")]
  public static extern void Poly_Array1OfTriangle_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Upper")]
  public static extern int Poly_Array1OfTriangle_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Array1OfTriangle_Value")]
  public static extern global::System.IntPtr Poly_Array1OfTriangle_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ArrayOfNodes and ArrayOfUVNodes share one member set. Assign and Move return IntPtr, precision
  /// is read and set through a four-byte BOOL, and SetValue and Value take an int index without a
  /// managed bounds check.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfNodes_Assign")]
  public static extern global::System.IntPtr Poly_ArrayOfNodes_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IsDoublePrecision and SetDoublePrecision form a bool get/set pair. After SetDoublePrecision(h,
  /// true), only a fresh IsDoublePrecision call reads the state, because nothing is cached here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfNodes_IsDoublePrecision")]
  public static extern bool Poly_ArrayOfNodes_IsDoublePrecision(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfNodes_Move")]
  public static extern global::System.IntPtr Poly_ArrayOfNodes_Move(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfNodes_SetDoublePrecision")]
  public static extern void Poly_ArrayOfNodes_SetDoublePrecision(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetValue passes only the pointer behind jarg3 into the call. The object behind it is kept from
  /// collection during the call and no longer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfNodes_SetValue")]
  public static extern void Poly_ArrayOfNodes_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfNodes_Value")]
  public static extern global::System.IntPtr Poly_ArrayOfNodes_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Same members and shapes as ArrayOfNodes, so code for one carries over by swapping the prefix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfUVNodes_Assign")]
  public static extern global::System.IntPtr Poly_ArrayOfUVNodes_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfUVNodes_IsDoublePrecision")]
  public static extern bool Poly_ArrayOfUVNodes_IsDoublePrecision(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfUVNodes_Move")]
  public static extern global::System.IntPtr Poly_ArrayOfUVNodes_Move(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfUVNodes_SetDoublePrecision")]
  public static extern void Poly_ArrayOfUVNodes_SetDoublePrecision(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfUVNodes_SetValue")]
  public static extern void Poly_ArrayOfUVNodes_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ArrayOfUVNodes_Value")]
  public static extern global::System.IntPtr Poly_ArrayOfUVNodes_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Initialize takes an int, and More, Next and Value take only the handle. The position between
  /// these calls lives in the native object rather than in managed state, so the walk exists only
  /// as long as that object does.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Connect_Initialize")]
  public static extern void Poly_Connect_Initialize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Load hands a second object to the connect object, and HandleRef keeps it alive only during
  /// this call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Connect_Load")]
  public static extern void Poly_Connect_Load(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Connect_MakeCopy")]
  public static extern global::System.IntPtr Poly_Connect_MakeCopy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Connect_More")]
  public static extern bool Poly_Connect_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Connect_Next")]
  public static extern void Poly_Connect_Next(HandleRef jarg1);

  /// <summary>
  /// Nodes returns three ints through ref parameters for the int in jarg2. A caller writes int n1 =
  /// 0, n2 = 0, n3 = 0; Poly_Connect_Nodes(h, 5, ref n1, ref n2, ref n3); and reads the three
  /// afterwards. Each ref passes the address of a managed 32-bit int, so the variables must be int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Connect_Nodes")]
  public static extern void Poly_Connect_Nodes(HandleRef jarg1, int jarg2, ref int jarg3, ref int jarg4, ref int jarg5);

  /// <summary>
  /// Triangle(int) returns a single int copy, while Triangles below returns three ints through
  /// refs, so the two differ in how many values come back and not only in name.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Connect_Triangle")]
  public static extern int Poly_Connect_Triangle(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Triangles has the same shape as Nodes: one int in and three ints out by reference, each
  /// needing a definitely assigned int variable.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Connect_Triangles")]
  public static extern void Poly_Connect_Triangles(HandleRef jarg1, int jarg2, ref int jarg3, ref int jarg4, ref int jarg5);

  /// <summary>
  /// Triangulation returns IntPtr from the connect object alone, and nothing in the signature says
  /// whether the caller owns it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Connect_Triangulation")]
  public static extern global::System.IntPtr Poly_Connect_Triangulation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Connect_Value")]
  public static extern int Poly_Connect_Value(HandleRef jarg1);

  /// <summary>
  /// Poly_HArray1OfTriangle carries the same entries and shapes as
  /// Plate_HArray1OfPinpointConstraint: Array1 and ChangeArray1 as IntPtr, unchecked int indices,
  /// and DownCast and TypeOf for class queries.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_HArray1OfTriangle_Array1")]
  public static extern global::System.IntPtr Poly_HArray1OfTriangle_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_HArray1OfTriangle_ChangeArray1")]
  public static extern global::System.IntPtr Poly_HArray1OfTriangle_ChangeArray1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_HArray1OfTriangle_ChangeValue")]
  public static extern global::System.IntPtr Poly_HArray1OfTriangle_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_HArray1OfTriangle_DownCast")]
  public static extern global::System.IntPtr Poly_HArray1OfTriangle_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_HArray1OfTriangle_Length")]
  public static extern int Poly_HArray1OfTriangle_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_HArray1OfTriangle_Lower")]
  public static extern int Poly_HArray1OfTriangle_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_HArray1OfTriangle_SetValue")]
  public static extern void Poly_HArray1OfTriangle_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_HArray1OfTriangle_Size")]
  public static extern int Poly_HArray1OfTriangle_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_HArray1OfTriangle_TypeOf")]
  public static extern global::System.IntPtr Poly_HArray1OfTriangle_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_HArray1OfTriangle_Upper")]
  public static extern int Poly_HArray1OfTriangle_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_HArray1OfTriangle_Value")]
  public static extern global::System.IntPtr Poly_HArray1OfTriangle_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Append has three forms. _0 takes one value handle and returns IntPtr, _1 takes an extra third
  /// handle and returns nothing, and _2 takes one value handle and returns nothing. _0 and _2 share
  /// their argument shape and differ only in whether a pointer comes back.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Append__SWIG_0")]
  public static extern global::System.IntPtr Poly_ListOfTriangulation_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Append__SWIG_1")]
  public static extern void Poly_ListOfTriangulation_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Append__SWIG_2")]
  public static extern void Poly_ListOfTriangulation_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Assign again returns IntPtr although jarg1 is the target.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Assign")]
  public static extern global::System.IntPtr Poly_ListOfTriangulation_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clear__SWIG_0 takes a second handle and Clear__SWIG_1 does not, and neither returns anything.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Clear__SWIG_0")]
  public static extern void Poly_ListOfTriangulation_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Clear__SWIG_1")]
  public static extern void Poly_ListOfTriangulation_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// First and Last return IntPtr for an element. Size is not consulted here, so checking for an
  /// empty list is up to the caller.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_First")]
  public static extern global::System.IntPtr Poly_ListOfTriangulation_First(HandleRef jarg1);

  /// <summary>
  /// InsertAfter and InsertBefore each come as _0, which returns IntPtr, and _1, which returns
  /// nothing, with identical three-handle arguments. The suffix decides whether a pointer comes
  /// back.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr Poly_ListOfTriangulation_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_InsertAfter__SWIG_1")]
  public static extern void Poly_ListOfTriangulation_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr Poly_ListOfTriangulation_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_InsertBefore__SWIG_1")]
  public static extern void Poly_ListOfTriangulation_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// List iterator entries take only the iterator handle, so the list must be kept alive separately
  /// while iterating.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Poly_ListOfTriangulation_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Iterator_More")]
  public static extern bool Poly_ListOfTriangulation_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Iterator_Next")]
  public static extern void Poly_ListOfTriangulation_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Iterator_Value")]
  public static extern global::System.IntPtr Poly_ListOfTriangulation_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Last")]
  public static extern global::System.IntPtr Poly_ListOfTriangulation_Last(HandleRef jarg1);

  /// <summary>
  /// Prepend mirrors Append's _0 and _2: the same two-handle arguments, with _0 returning IntPtr
  /// and _1 returning nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Prepend__SWIG_0")]
  public static extern global::System.IntPtr Poly_ListOfTriangulation_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Prepend__SWIG_1")]
  public static extern void Poly_ListOfTriangulation_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Remove takes a second handle and returns nothing, while RemoveFirst takes only the list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Remove")]
  public static extern void Poly_ListOfTriangulation_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_RemoveFirst")]
  public static extern void Poly_ListOfTriangulation_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Reverse")]
  public static extern void Poly_ListOfTriangulation_Reverse(HandleRef jarg1);

  /// <summary>
  /// Size returns an int copy taken at call time, which does not track later Append or Remove
  /// calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_ListOfTriangulation_Size")]
  public static extern int Poly_ListOfTriangulation_Size(HandleRef jarg1);

  /// <summary>
  /// Each MeshPurpose getter reads one int constant from native code through its own call, so
  /// reading them once into locals avoids a transition per use. They are int, while
  /// Poly_Triangulation_MeshPurpose returns uint and SetMeshPurpose takes uint, so values crossing
  /// between them need a cast.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_MeshPurpose_Active_get")]
  public static extern int Poly_MeshPurpose_Active_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_MeshPurpose_AnyFallback_get")]
  public static extern int Poly_MeshPurpose_AnyFallback_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_MeshPurpose_Calculation_get")]
  public static extern int Poly_MeshPurpose_Calculation_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_MeshPurpose_Loaded_get")]
  public static extern int Poly_MeshPurpose_Loaded_get();

  /// <summary>
  /// NONE and USER come through the same int getters as the others. Combining values and passing
  /// them to SetMeshPurpose needs an explicit cast to uint, which keeps the bit pattern in
  /// unchecked context, so (uint)(-1) becomes 4294967295.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_MeshPurpose_NONE_get")]
  public static extern int Poly_MeshPurpose_NONE_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_MeshPurpose_Presentation_get")]
  public static extern int Poly_MeshPurpose_Presentation_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_MeshPurpose_USER_get")]
  public static extern int Poly_MeshPurpose_USER_get();

  /// <summary>
  /// ChangeNodes and Nodes both return IntPtr. Deflection is split into a getter (_0, returning
  /// double) and a setter (_1, taking double), both passed by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon2D_ChangeNodes")]
  public static extern global::System.IntPtr Poly_Polygon2D_ChangeNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon2D_Deflection__SWIG_0")]
  public static extern double Poly_Polygon2D_Deflection__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon2D_Deflection__SWIG_1")]
  public static extern void Poly_Polygon2D_Deflection__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon2D_DownCast")]
  public static extern global::System.IntPtr Poly_Polygon2D_DownCast(HandleRef jarg1);

  /// <summary>
  /// DumpJson__SWIG_0 takes a handle and an int after the object, and __SWIG_1 takes just the
  /// handle. Nothing is returned, so any output can only reach the caller through jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon2D_DumpJson__SWIG_0")]
  public static extern void Poly_Polygon2D_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon2D_DumpJson__SWIG_1")]
  public static extern void Poly_Polygon2D_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// NbNodes returns an int copy.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon2D_NbNodes")]
  public static extern int Poly_Polygon2D_NbNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon2D_Nodes")]
  public static extern global::System.IntPtr Poly_Polygon2D_Nodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon2D_TypeOf")]
  public static extern global::System.IntPtr Poly_Polygon2D_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon2D_get_type_name")]
  public static extern string Poly_Polygon2D_get_type_name();

  /// <summary>
  /// Polygon3D adds parameter access: ChangeParameters and Parameters return IntPtr, HasParameters
  /// returns a four-byte BOOL, and Copy returns IntPtr from one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_ChangeNodes")]
  public static extern global::System.IntPtr Poly_Polygon3D_ChangeNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_ChangeParameters")]
  public static extern global::System.IntPtr Poly_Polygon3D_ChangeParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_Copy")]
  public static extern global::System.IntPtr Poly_Polygon3D_Copy(HandleRef jarg1);

  /// <summary>
  /// Deflection again splits into a double getter (_0) and a double setter (_1).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_Deflection__SWIG_0")]
  public static extern double Poly_Polygon3D_Deflection__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_Deflection__SWIG_1")]
  public static extern void Poly_Polygon3D_Deflection__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_DownCast")]
  public static extern global::System.IntPtr Poly_Polygon3D_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_DumpJson__SWIG_0")]
  public static extern void Poly_Polygon3D_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_DumpJson__SWIG_1")]
  public static extern void Poly_Polygon3D_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_HasParameters")]
  public static extern bool Poly_Polygon3D_HasParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_NbNodes")]
  public static extern int Poly_Polygon3D_NbNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_Nodes")]
  public static extern global::System.IntPtr Poly_Polygon3D_Nodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_Parameters")]
  public static extern global::System.IntPtr Poly_Polygon3D_Parameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_TypeOf")]
  public static extern global::System.IntPtr Poly_Polygon3D_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Polygon3D_get_type_name")]
  public static extern string Poly_Polygon3D_get_type_name();

  /// <summary>
  /// PolygonOnTriangulation offers both whole-array access (Nodes and Parameters as IntPtr) and
  /// per-index access (Node returns int, Parameter returns double). The per-index forms return
  /// copies, so writes must go through SetNode or SetParameter rather than through their results.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_ChangeNodes")]
  public static extern global::System.IntPtr Poly_PolygonOnTriangulation_ChangeNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_ChangeParameters")]
  public static extern global::System.IntPtr Poly_PolygonOnTriangulation_ChangeParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_Copy")]
  public static extern global::System.IntPtr Poly_PolygonOnTriangulation_Copy(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_Deflection__SWIG_0")]
  public static extern double Poly_PolygonOnTriangulation_Deflection__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_Deflection__SWIG_1")]
  public static extern void Poly_PolygonOnTriangulation_Deflection__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_DownCast")]
  public static extern global::System.IntPtr Poly_PolygonOnTriangulation_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_DumpJson__SWIG_0")]
  public static extern void Poly_PolygonOnTriangulation_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_DumpJson__SWIG_1")]
  public static extern void Poly_PolygonOnTriangulation_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_HasParameters")]
  public static extern bool Poly_PolygonOnTriangulation_HasParameters(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_NbNodes")]
  public static extern int Poly_PolygonOnTriangulation_NbNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_Node")]
  public static extern int Poly_PolygonOnTriangulation_Node(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_Nodes")]
  public static extern global::System.IntPtr Poly_PolygonOnTriangulation_Nodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_Parameter")]
  public static extern double Poly_PolygonOnTriangulation_Parameter(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_Parameters")]
  public static extern global::System.IntPtr Poly_PolygonOnTriangulation_Parameters(HandleRef jarg1);

  /// <summary>
  /// SetNode takes two ints, a position and a value, both passed by value and both unchecked here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_SetNode")]
  public static extern void Poly_PolygonOnTriangulation_SetNode(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// SetParameter takes an int and a double, while SetParameters takes a whole object handle
  /// instead.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_SetParameter")]
  public static extern void Poly_PolygonOnTriangulation_SetParameter(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_SetParameters")]
  public static extern void Poly_PolygonOnTriangulation_SetParameters(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_TypeOf")]
  public static extern global::System.IntPtr Poly_PolygonOnTriangulation_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_PolygonOnTriangulation_get_type_name")]
  public static extern string Poly_PolygonOnTriangulation_get_type_name();

  /// <summary>
  /// ChangeValue here returns int, not IntPtr, so the caller gets a copy and cannot write through
  /// it. Changing values goes through Set instead.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangle_ChangeValue")]
  public static extern int Poly_Triangle_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Get returns three ints through ref parameters. After int a = 0, b = 0, c = 0;
  /// Poly_Triangle_Get(h, ref a, ref b, ref c);, the three values are in a, b and c.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangle_Get")]
  public static extern void Poly_Triangle_Get(HandleRef jarg1, ref int jarg2, ref int jarg3, ref int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangle_MakeCopy")]
  public static extern global::System.IntPtr Poly_Triangle_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Set__SWIG_0 takes three ints and Set__SWIG_1 takes two. Both pass by value and return nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangle_Set__SWIG_0")]
  public static extern void Poly_Triangle_Set__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangle_Set__SWIG_1")]
  public static extern void Poly_Triangle_Set__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Value takes an int index and returns an int copy, and the index is not range-checked on the
  /// managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangle_Value")]
  public static extern int Poly_Triangle_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Each double getter (Angle, Deflection, MinSize) has a matching Has query that returns a
  /// four-byte BOOL. The double comes back regardless, with no sentinel in the declaration, so the
  /// Has result is the only signal of whether it was set.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_TriangulationParameters_Angle")]
  public static extern double Poly_TriangulationParameters_Angle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_TriangulationParameters_Deflection")]
  public static extern double Poly_TriangulationParameters_Deflection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_TriangulationParameters_DownCast")]
  public static extern global::System.IntPtr Poly_TriangulationParameters_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_TriangulationParameters_HasAngle")]
  public static extern bool Poly_TriangulationParameters_HasAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_TriangulationParameters_HasDeflection")]
  public static extern bool Poly_TriangulationParameters_HasDeflection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_TriangulationParameters_HasMinSize")]
  public static extern bool Poly_TriangulationParameters_HasMinSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_TriangulationParameters_MinSize")]
  public static extern double Poly_TriangulationParameters_MinSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_TriangulationParameters_TypeOf")]
  public static extern global::System.IntPtr Poly_TriangulationParameters_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_TriangulationParameters_get_type_name")]
  public static extern string Poly_TriangulationParameters_get_type_name();

  /// <summary>
  /// AddNormals and AddUVNodes take only the triangulation. RemoveNormals and RemoveUVNodes further
  /// down match them, and HasNormals and HasUVNodes read the state back as BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_AddNormals")]
  public static extern void Poly_Triangulation_AddNormals(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_AddUVNodes")]
  public static extern void Poly_Triangulation_AddUVNodes(HandleRef jarg1);

  /// <summary>
  /// CachedMinMax returns IntPtr. HasCachedMinMax, SetCachedMinMax and UpdateCachedMinMax below are
  /// the other entries with the same name stem, each a separate native call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_CachedMinMax")]
  public static extern global::System.IntPtr Poly_Triangulation_CachedMinMax(HandleRef jarg1);

  /// <summary>
  /// ChangeTriangle(int) and Triangle(int) both return IntPtr, and the int is not checked here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_ChangeTriangle")]
  public static extern global::System.IntPtr Poly_Triangulation_ChangeTriangle(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_ChangeTriangles")]
  public static extern global::System.IntPtr Poly_Triangulation_ChangeTriangles(HandleRef jarg1);

  /// <summary>
  /// Clear takes only the handle. Counts read earlier from NbNodes or NbTriangles are copies and
  /// are not changed by it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_Clear")]
  public static extern void Poly_Triangulation_Clear(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_ComputeNormals")]
  public static extern void Poly_Triangulation_ComputeNormals(HandleRef jarg1);

  /// <summary>
  /// Copy returns IntPtr from a single handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_Copy")]
  public static extern global::System.IntPtr Poly_Triangulation_Copy(HandleRef jarg1);

  /// <summary>
  /// Deflection again splits into a double getter and a double setter.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_Deflection__SWIG_0")]
  public static extern double Poly_Triangulation_Deflection__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_Deflection__SWIG_1")]
  public static extern void Poly_Triangulation_Deflection__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// DetachedLoadDeferredData comes with and without a second handle and returns IntPtr.
  /// LoadDeferredData further down has the same two forms but returns BOOL, so the two differ in
  /// what comes back rather than in their arguments.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_DetachedLoadDeferredData__SWIG_0")]
  public static extern global::System.IntPtr Poly_Triangulation_DetachedLoadDeferredData__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_DetachedLoadDeferredData__SWIG_1")]
  public static extern global::System.IntPtr Poly_Triangulation_DetachedLoadDeferredData__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_DownCast")]
  public static extern global::System.IntPtr Poly_Triangulation_DownCast(HandleRef jarg1);

  /// <summary>
  /// DumpJson follows the usual pair: _0 adds an int after the output handle, and _1 omits it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_DumpJson__SWIG_0")]
  public static extern void Poly_Triangulation_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_DumpJson__SWIG_1")]
  public static extern void Poly_Triangulation_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each Has query returns a four-byte BOOL read fresh on every call, and none of them is cached
  /// here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_HasCachedMinMax")]
  public static extern bool Poly_Triangulation_HasCachedMinMax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_HasDeferredData")]
  public static extern bool Poly_Triangulation_HasDeferredData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_HasGeometry")]
  public static extern bool Poly_Triangulation_HasGeometry(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_HasNormals")]
  public static extern bool Poly_Triangulation_HasNormals(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_HasUVNodes")]
  public static extern bool Poly_Triangulation_HasUVNodes(HandleRef jarg1);

  /// <summary>
  /// The four Internal entries return IntPtr from one handle. Nothing in their signatures ties the
  /// pointers to the triangulation's lifetime, so the caller keeps the triangulation wrapper
  /// reachable while using them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_InternalNodes")]
  public static extern global::System.IntPtr Poly_Triangulation_InternalNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_InternalNormals")]
  public static extern global::System.IntPtr Poly_Triangulation_InternalNormals(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_InternalTriangles")]
  public static extern global::System.IntPtr Poly_Triangulation_InternalTriangles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_InternalUVNodes")]
  public static extern global::System.IntPtr Poly_Triangulation_InternalUVNodes(HandleRef jarg1);

  /// <summary>
  /// IsDoublePrecision and SetDoublePrecision mirror the ArrayOfNodes pair, a four-byte BOOL in
  /// each direction.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_IsDoublePrecision")]
  public static extern bool Poly_Triangulation_IsDoublePrecision(HandleRef jarg1);

  /// <summary>
  /// LoadDeferredData returns a four-byte BOOL, and _0 takes an extra handle that _1 leaves out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_LoadDeferredData__SWIG_0")]
  public static extern bool Poly_Triangulation_LoadDeferredData__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_LoadDeferredData__SWIG_1")]
  public static extern bool Poly_Triangulation_LoadDeferredData__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The four Map entries return IntPtr from one handle, the same shape as the Internal entries, so
  /// only their names distinguish them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_MapNodeArray")]
  public static extern global::System.IntPtr Poly_Triangulation_MapNodeArray(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_MapNormalArray")]
  public static extern global::System.IntPtr Poly_Triangulation_MapNormalArray(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_MapTriangleArray")]
  public static extern global::System.IntPtr Poly_Triangulation_MapTriangleArray(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_MapUVNodeArray")]
  public static extern global::System.IntPtr Poly_Triangulation_MapUVNodeArray(HandleRef jarg1);

  /// <summary>
  /// MeshPurpose returns uint, so a value with the top bit set comes back as a large positive
  /// number, for example 2147483648, rather than as a negative int. Comparing it with the int
  /// constants from the Poly_MeshPurpose getters needs a cast.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_MeshPurpose")]
  public static extern uint Poly_Triangulation_MeshPurpose(HandleRef jarg1);

  /// <summary>
  /// MinMax__SWIG_0 takes two more handles and a BOOL and returns a BOOL, and __SWIG_1 drops the
  /// BOOL. Both handles are protected from collection only during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_MinMax__SWIG_0")]
  public static extern bool Poly_Triangulation_MinMax__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_MinMax__SWIG_1")]
  public static extern bool Poly_Triangulation_MinMax__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// NbDeferredNodes and NbDeferredTriangles come back as int copies and are separate reads from
  /// NbNodes and NbTriangles below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_NbDeferredNodes")]
  public static extern int Poly_Triangulation_NbDeferredNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_NbDeferredTriangles")]
  public static extern int Poly_Triangulation_NbDeferredTriangles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_NbNodes")]
  public static extern int Poly_Triangulation_NbNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_NbTriangles")]
  public static extern int Poly_Triangulation_NbTriangles(HandleRef jarg1);

  /// <summary>
  /// Node(int) returns IntPtr, and the index is passed unchecked.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_Node")]
  public static extern global::System.IntPtr Poly_Triangulation_Node(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Normal__SWIG_0 returns IntPtr, while __SWIG_1 returns nothing and takes an extra handle, so
  /// its result can reach the caller only through jarg3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_Normal__SWIG_0")]
  public static extern global::System.IntPtr Poly_Triangulation_Normal__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_Normal__SWIG_1")]
  public static extern void Poly_Triangulation_Normal__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Parameters__SWIG_0 reads and returns IntPtr, while __SWIG_1 writes, taking a second handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_Parameters__SWIG_0")]
  public static extern global::System.IntPtr Poly_Triangulation_Parameters__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_Parameters__SWIG_1")]
  public static extern void Poly_Triangulation_Parameters__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_RemoveNormals")]
  public static extern void Poly_Triangulation_RemoveNormals(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_RemoveUVNodes")]
  public static extern void Poly_Triangulation_RemoveUVNodes(HandleRef jarg1);

  /// <summary>
  /// ResizeNodes and ResizeTriangles take an int and a BOOL. Counts held earlier in managed
  /// variables do not follow the resize.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_ResizeNodes")]
  public static extern void Poly_Triangulation_ResizeNodes(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_ResizeTriangles")]
  public static extern void Poly_Triangulation_ResizeTriangles(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_SetCachedMinMax")]
  public static extern void Poly_Triangulation_SetCachedMinMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_SetDoublePrecision")]
  public static extern void Poly_Triangulation_SetDoublePrecision(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetMeshPurpose takes uint, so passing an int constant from Poly_MeshPurpose_Active_get and its
  /// siblings requires a cast. In unchecked context the cast keeps the bit pattern, so (uint)(-1)
  /// becomes 4294967295.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_SetMeshPurpose")]
  public static extern void Poly_Triangulation_SetMeshPurpose(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// SetNode, SetNormal, SetTriangle and SetUVNode all take (HandleRef, int, HandleRef). SetNormal
  /// has two overloads in that same shape, chosen by suffix alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_SetNode")]
  public static extern void Poly_Triangulation_SetNode(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_SetNormal__SWIG_0")]
  public static extern void Poly_Triangulation_SetNormal__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_SetNormal__SWIG_1")]
  public static extern void Poly_Triangulation_SetNormal__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// SetNormals takes one handle for the whole set rather than an index and a value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_SetNormals")]
  public static extern void Poly_Triangulation_SetNormals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_SetTriangle")]
  public static extern void Poly_Triangulation_SetTriangle(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_SetUVNode")]
  public static extern void Poly_Triangulation_SetUVNode(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_Triangle")]
  public static extern global::System.IntPtr Poly_Triangulation_Triangle(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_Triangles")]
  public static extern global::System.IntPtr Poly_Triangulation_Triangles(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_TypeOf")]
  public static extern global::System.IntPtr Poly_Triangulation_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_UVNode")]
  public static extern global::System.IntPtr Poly_Triangulation_UVNode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// UnloadDeferredData returns a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_UnloadDeferredData")]
  public static extern bool Poly_Triangulation_UnloadDeferredData(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_UpdateCachedMinMax")]
  public static extern void Poly_Triangulation_UpdateCachedMinMax(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Poly_Triangulation_get_type_name")]
  public static extern string Poly_Triangulation_get_type_name();

  /// <summary>
  /// The Precision entries take no handle and return doubles by value, so they can be called
  /// without any object. Each call still crosses into native code, so a loop that compares many
  /// distances can read Precision_Confusion once into a local.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_Angular")]
  public static extern double Precision_Angular();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_Approximation")]
  public static extern double Precision_Approximation();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_Confusion")]
  public static extern double Precision_Confusion();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_Infinite")]
  public static extern double Precision_Infinite();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_Intersection")]
  public static extern double Precision_Intersection();

  /// <summary>
  /// The three infinity tests take a double by value and return a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_IsInfinite")]
  public static extern bool Precision_IsInfinite(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_IsNegativeInfinite")]
  public static extern bool Precision_IsNegativeInfinite(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_IsPositiveInfinite")]
  public static extern bool Precision_IsPositiveInfinite(double jarg1);

  /// <summary>
  /// PApproximation, PConfusion and PIntersection each come as _0, which takes one double, and _1,
  /// which takes none and leaves that argument to the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_PApproximation__SWIG_0")]
  public static extern double Precision_PApproximation__SWIG_0(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_PApproximation__SWIG_1")]
  public static extern double Precision_PApproximation__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_PConfusion__SWIG_0")]
  public static extern double Precision_PConfusion__SWIG_0(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_PConfusion__SWIG_1")]
  public static extern double Precision_PConfusion__SWIG_1();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_PIntersection__SWIG_0")]
  public static extern double Precision_PIntersection__SWIG_0(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_PIntersection__SWIG_1")]
  public static extern double Precision_PIntersection__SWIG_1();

  /// <summary>
  /// Parametric__SWIG_0 takes two doubles and __SWIG_1 takes one. The shorter form does not show
  /// which native value fills the missing argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_Parametric__SWIG_0")]
  public static extern double Precision_Parametric__SWIG_0(double jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_Parametric__SWIG_1")]
  public static extern double Precision_Parametric__SWIG_1(double jarg1);

  /// <summary>
  /// SquareConfusion and SquarePConfusion return doubles by value like the others. Any relation to
  /// Confusion and PConfusion belongs to the native side and is not checked here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_SquareConfusion")]
  public static extern double Precision_SquareConfusion();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Precision_SquarePConfusion")]
  public static extern double Precision_SquarePConfusion();

  /// <summary>
  /// IsAnaSurf takes one handle and returns a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_IsAnaSurf")]
  public static extern bool ProjLib_IsAnaSurf(HandleRef jarg1);

  /// <summary>
  /// Sixteen Project overloads share one managed shape, (HandleRef, HandleRef) returning IntPtr,
  /// and are listed in string order of their suffixes: 0, 1, 10 to 15, then 2 to 9. Neither the
  /// types nor the listing order help choose one, so the caller must match the suffix to the native
  /// overload meant for the objects in jarg1 and jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_0")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_1")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_10")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_10(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_11")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_11(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_12")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_12(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_13")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_13(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_14")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_14(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_15")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_15(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_2")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_3")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_4")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_5")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_6")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_7")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_8")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_8(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_ProjLib_Project__SWIG_9")]
  public static extern global::System.IntPtr ProjLib_Project__SWIG_9(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AddFreeEdges takes three handles and returns nothing, and all three wrappers stay reachable
  /// for the call only.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_AddFreeEdges")]
  public static extern void Prs3d_AddFreeEdges(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// ArrowAspect pairs getters with setters. Angle/SetAngle and Length/SetLength cross as doubles,
  /// IsZoomable/SetZoomable as a four-byte BOOL, and Aspect/SetAspect through IntPtr and HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_Angle")]
  public static extern double Prs3d_ArrowAspect_Angle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_Aspect")]
  public static extern global::System.IntPtr Prs3d_ArrowAspect_Aspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_DownCast")]
  public static extern global::System.IntPtr Prs3d_ArrowAspect_DownCast(HandleRef jarg1);

  /// <summary>
  /// DumpJson again: _0 takes an int after the output handle, and _1 does not.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_DumpJson__SWIG_0")]
  public static extern void Prs3d_ArrowAspect_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_DumpJson__SWIG_1")]
  public static extern void Prs3d_ArrowAspect_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_IsZoomable")]
  public static extern bool Prs3d_ArrowAspect_IsZoomable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_Length")]
  public static extern double Prs3d_ArrowAspect_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_SetAngle")]
  public static extern void Prs3d_ArrowAspect_SetAngle(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_SetAspect")]
  public static extern void Prs3d_ArrowAspect_SetAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_SetColor")]
  public static extern void Prs3d_ArrowAspect_SetColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_SetLength")]
  public static extern void Prs3d_ArrowAspect_SetLength(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_SetZoomable")]
  public static extern void Prs3d_ArrowAspect_SetZoomable(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_TypeOf")]
  public static extern global::System.IntPtr Prs3d_ArrowAspect_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ArrowAspect_get_type_name")]
  public static extern string Prs3d_ArrowAspect_get_type_name();

  /// <summary>
  /// Draw takes three handles and two doubles and returns nothing, while DrawSegments and
  /// DrawShaded return IntPtr. DrawShaded takes only one handle plus four doubles and an int, so
  /// most of its input is passed by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Arrow_Draw")]
  public static extern void Prs3d_Arrow_Draw(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  /// <summary>
  /// DrawSegments returns IntPtr built from two handles, two doubles and an int, and nothing marks
  /// the result as owned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Arrow_DrawSegments")]
  public static extern global::System.IntPtr Prs3d_Arrow_DrawSegments(HandleRef jarg1, HandleRef jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Arrow_DrawShaded")]
  public static extern global::System.IntPtr Prs3d_Arrow_DrawShaded(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, int jarg6);

  /// <summary>
  /// BasicAspect declares only DownCast, DumpJson, TypeOf and get_type_name. Its DumpJson shapes
  /// match those of the aspects that follow.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_BasicAspect_DownCast")]
  public static extern global::System.IntPtr Prs3d_BasicAspect_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_BasicAspect_DumpJson__SWIG_0")]
  public static extern void Prs3d_BasicAspect_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_BasicAspect_DumpJson__SWIG_1")]
  public static extern void Prs3d_BasicAspect_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_BasicAspect_TypeOf")]
  public static extern global::System.IntPtr Prs3d_BasicAspect_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_BasicAspect_get_type_name")]
  public static extern string Prs3d_BasicAspect_get_type_name();

  /// <summary>
  /// ArrowPartForAxis takes only an int and no handle, so it maps one int code to another at class
  /// level. The codes cross unchecked.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_ArrowAspect")]
  public static extern global::System.IntPtr Prs3d_DatumAspect_ArrowAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_ArrowPartForAxis")]
  public static extern int Prs3d_DatumAspect_ArrowPartForAxis(int jarg1);

  /// <summary>
  /// Attribute and SetAttribute exchange a double keyed by an int. AxisLength reads one axis by
  /// int, but SetAxisLength writes three doubles at once.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_Attribute")]
  public static extern double Prs3d_DatumAspect_Attribute(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_AxisLength")]
  public static extern double Prs3d_DatumAspect_AxisLength(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_CopyAspectsFrom")]
  public static extern void Prs3d_DatumAspect_CopyAspectsFrom(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// DatumAxes returns an int and SetDrawDatumAxes takes one. DrawDatumPart tests a single int code
  /// and returns a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_DatumAxes")]
  public static extern int Prs3d_DatumAspect_DatumAxes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_DownCast")]
  public static extern global::System.IntPtr Prs3d_DatumAspect_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_DrawDatumPart")]
  public static extern bool Prs3d_DatumAspect_DrawDatumPart(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_DumpJson__SWIG_0")]
  public static extern void Prs3d_DatumAspect_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_DumpJson__SWIG_1")]
  public static extern void Prs3d_DatumAspect_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// LineAspect and ShadingAspect take an int selector, PointAspect takes none, and TextAspect
  /// comes both ways (_0 with an int, _1 without). All of them return IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_LineAspect")]
  public static extern global::System.IntPtr Prs3d_DatumAspect_LineAspect(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_PointAspect")]
  public static extern global::System.IntPtr Prs3d_DatumAspect_PointAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_SetArrowAspect")]
  public static extern void Prs3d_DatumAspect_SetArrowAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_SetAttribute")]
  public static extern void Prs3d_DatumAspect_SetAttribute(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_SetAxisLength")]
  public static extern void Prs3d_DatumAspect_SetAxisLength(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// SetDrawArrows, SetDrawLabels and SetToDrawLabels each take a bool. SetDrawLabels and
  /// SetToDrawLabels have identical shapes but are distinct exports, and ToDrawLabels reads the
  /// flag back.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_SetDrawArrows")]
  public static extern void Prs3d_DatumAspect_SetDrawArrows(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_SetDrawDatumAxes")]
  public static extern void Prs3d_DatumAspect_SetDrawDatumAxes(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_SetDrawLabels")]
  public static extern void Prs3d_DatumAspect_SetDrawLabels(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_SetPointAspect")]
  public static extern void Prs3d_DatumAspect_SetPointAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_SetTextAspect")]
  public static extern void Prs3d_DatumAspect_SetTextAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_SetToDrawLabels")]
  public static extern void Prs3d_DatumAspect_SetToDrawLabels(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_ShadingAspect")]
  public static extern global::System.IntPtr Prs3d_DatumAspect_ShadingAspect(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_TextAspect__SWIG_0")]
  public static extern global::System.IntPtr Prs3d_DatumAspect_TextAspect__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_TextAspect__SWIG_1")]
  public static extern global::System.IntPtr Prs3d_DatumAspect_TextAspect__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_ToDrawArrows")]
  public static extern bool Prs3d_DatumAspect_ToDrawArrows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_ToDrawLabels")]
  public static extern bool Prs3d_DatumAspect_ToDrawLabels(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_TypeOf")]
  public static extern global::System.IntPtr Prs3d_DatumAspect_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAspect_get_type_name")]
  public static extern string Prs3d_DatumAspect_get_type_name();

  /// <summary>
  /// Each NB getter reads an int through a native call, so reading it once and reusing it avoids a
  /// transition per iteration when it bounds a loop.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumAttribute_NB_get")]
  public static extern int Prs3d_DatumAttribute_NB_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DatumParts_NB_get")]
  public static extern int Prs3d_DatumParts_NB_get();

  /// <summary>
  /// DimensionAspect keeps paired flags. Each Is getter (Arrows3d, Text3d, TextShaded,
  /// UnitsDisplayed) returns a four-byte BOOL, and each Make setter takes one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_ArrowAspect")]
  public static extern global::System.IntPtr Prs3d_DimensionAspect_ArrowAspect(HandleRef jarg1);

  /// <summary>
  /// ArrowOrientation and the text position getters return int codes, and their setters take int,
  /// so mapping them to managed enums needs a cast in each direction.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_ArrowOrientation")]
  public static extern int Prs3d_DimensionAspect_ArrowOrientation(HandleRef jarg1);

  /// <summary>
  /// ArrowTailSize and ExtensionSize are doubles passed by value in both directions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_ArrowTailSize")]
  public static extern double Prs3d_DimensionAspect_ArrowTailSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_DownCast")]
  public static extern global::System.IntPtr Prs3d_DimensionAspect_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_DumpJson__SWIG_0")]
  public static extern void Prs3d_DimensionAspect_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_DumpJson__SWIG_1")]
  public static extern void Prs3d_DimensionAspect_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_ExtensionSize")]
  public static extern double Prs3d_DimensionAspect_ExtensionSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_IsArrows3d")]
  public static extern bool Prs3d_DimensionAspect_IsArrows3d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_IsText3d")]
  public static extern bool Prs3d_DimensionAspect_IsText3d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_IsTextShaded")]
  public static extern bool Prs3d_DimensionAspect_IsTextShaded(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_IsUnitsDisplayed")]
  public static extern bool Prs3d_DimensionAspect_IsUnitsDisplayed(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_LineAspect")]
  public static extern global::System.IntPtr Prs3d_DimensionAspect_LineAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_MakeArrows3d")]
  public static extern void Prs3d_DimensionAspect_MakeArrows3d(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_MakeText3d")]
  public static extern void Prs3d_DimensionAspect_MakeText3d(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_MakeTextShaded")]
  public static extern void Prs3d_DimensionAspect_MakeTextShaded(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_MakeUnitsDisplayed")]
  public static extern void Prs3d_DimensionAspect_MakeUnitsDisplayed(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_SetArrowAspect")]
  public static extern void Prs3d_DimensionAspect_SetArrowAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_SetArrowOrientation")]
  public static extern void Prs3d_DimensionAspect_SetArrowOrientation(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_SetArrowTailSize")]
  public static extern void Prs3d_DimensionAspect_SetArrowTailSize(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_SetCommonColor")]
  public static extern void Prs3d_DimensionAspect_SetCommonColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_SetExtensionSize")]
  public static extern void Prs3d_DimensionAspect_SetExtensionSize(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_SetLineAspect")]
  public static extern void Prs3d_DimensionAspect_SetLineAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_SetTextAspect")]
  public static extern void Prs3d_DimensionAspect_SetTextAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_SetTextHorizontalPosition")]
  public static extern void Prs3d_DimensionAspect_SetTextHorizontalPosition(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_SetTextVerticalPosition")]
  public static extern void Prs3d_DimensionAspect_SetTextVerticalPosition(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_SetValueStringFormat")]
  public static extern void Prs3d_DimensionAspect_SetValueStringFormat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_TextAspect")]
  public static extern global::System.IntPtr Prs3d_DimensionAspect_TextAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_TextHorizontalPosition")]
  public static extern int Prs3d_DimensionAspect_TextHorizontalPosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_TextVerticalPosition")]
  public static extern int Prs3d_DimensionAspect_TextVerticalPosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_TypeOf")]
  public static extern global::System.IntPtr Prs3d_DimensionAspect_TypeOf();

  /// <summary>
  /// ValueStringFormat returns IntPtr while SetValueStringFormat takes HandleRef, so a value read
  /// here must be wrapped before it can be set again.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_ValueStringFormat")]
  public static extern global::System.IntPtr Prs3d_DimensionAspect_ValueStringFormat(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_DimensionAspect_get_type_name")]
  public static extern string Prs3d_DimensionAspect_get_type_name();

  /// <summary>
  /// Drawer exposes most settings as a group of entries: a getter, a HasOwn query returning a
  /// four-byte BOOL, and a Set or Unset entry. Each is a separate native call, and nothing on the
  /// managed side records which settings have been set.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_ArrowAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_ArrowAspect(HandleRef jarg1);

  /// <summary>
  /// ClearLocalAttributes takes only the drawer and returns nothing. HasOwn results read before it
  /// are copies and are not updated.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_ClearLocalAttributes")]
  public static extern void Prs3d_Drawer_ClearLocalAttributes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DatumAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_DatumAspect(HandleRef jarg1);

  /// <summary>
  /// DeviationAngle and DeviationCoefficient return doubles by value. Their Previous counterparts
  /// further down are separate reads.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DeviationAngle")]
  public static extern double Prs3d_Drawer_DeviationAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DeviationCoefficient")]
  public static extern double Prs3d_Drawer_DeviationCoefficient(HandleRef jarg1);

  /// <summary>
  /// The four Dim units getters return IntPtr, and each has a SetDim setter taking HandleRef and an
  /// UnsetOwnDim entry. A value read from one drawer must be wrapped before it can be set on
  /// another.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DimAngleDisplayUnits")]
  public static extern global::System.IntPtr Prs3d_Drawer_DimAngleDisplayUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DimAngleModelUnits")]
  public static extern global::System.IntPtr Prs3d_Drawer_DimAngleModelUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DimLengthDisplayUnits")]
  public static extern global::System.IntPtr Prs3d_Drawer_DimLengthDisplayUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DimLengthModelUnits")]
  public static extern global::System.IntPtr Prs3d_Drawer_DimLengthModelUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DimensionAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_DimensionAspect(HandleRef jarg1);

  /// <summary>
  /// EnableDrawHiddenLine and DisableDrawHiddenLine take no value, while DrawHiddenLine reads the
  /// flag as a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DisableDrawHiddenLine")]
  public static extern void Prs3d_Drawer_DisableDrawHiddenLine(HandleRef jarg1);

  /// <summary>
  /// Discretisation returns an int, which is set through SetDiscretisation(int) and cleared through
  /// UnsetOwnDiscretisation.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_Discretisation")]
  public static extern int Prs3d_Drawer_Discretisation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DownCast")]
  public static extern global::System.IntPtr Prs3d_Drawer_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DrawHiddenLine")]
  public static extern bool Prs3d_Drawer_DrawHiddenLine(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DumpJson__SWIG_0")]
  public static extern void Prs3d_Drawer_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_DumpJson__SWIG_1")]
  public static extern void Prs3d_Drawer_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_EnableDrawHiddenLine")]
  public static extern void Prs3d_Drawer_EnableDrawHiddenLine(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_FaceBoundaryAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_FaceBoundaryAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_FaceBoundaryDraw")]
  public static extern bool Prs3d_Drawer_FaceBoundaryDraw(HandleRef jarg1);

  /// <summary>
  /// FaceBoundaryUpperContinuity returns an int code. SetFaceBoundaryUpperContinuity takes one, and
  /// UnsetFaceBoundaryUpperContinuity, which has no Own in its name, clears it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_FaceBoundaryUpperContinuity")]
  public static extern int Prs3d_Drawer_FaceBoundaryUpperContinuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_FreeBoundaryAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_FreeBoundaryAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_FreeBoundaryDraw")]
  public static extern bool Prs3d_Drawer_FreeBoundaryDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HLRAngle")]
  public static extern double Prs3d_Drawer_HLRAngle(HandleRef jarg1);

  /// <summary>
  /// HasLink and Link__SWIG_0 read the link. Link__SWIG_1 and SetLink both take (HandleRef,
  /// HandleRef) and are distinct exports.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasLink")]
  public static extern bool Prs3d_Drawer_HasLink(HandleRef jarg1);

  /// <summary>
  /// Each HasOwn entry takes only the drawer and returns a four-byte BOOL, so checking 40 settings
  /// costs 40 native calls. Read the results into locals when several are needed together.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnArrowAspect")]
  public static extern bool Prs3d_Drawer_HasOwnArrowAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnDatumAspect")]
  public static extern bool Prs3d_Drawer_HasOwnDatumAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnDeviationAngle")]
  public static extern bool Prs3d_Drawer_HasOwnDeviationAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnDeviationCoefficient")]
  public static extern bool Prs3d_Drawer_HasOwnDeviationCoefficient(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnDimAngleDisplayUnits")]
  public static extern bool Prs3d_Drawer_HasOwnDimAngleDisplayUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnDimAngleModelUnits")]
  public static extern bool Prs3d_Drawer_HasOwnDimAngleModelUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnDimLengthDisplayUnits")]
  public static extern bool Prs3d_Drawer_HasOwnDimLengthDisplayUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnDimLengthModelUnits")]
  public static extern bool Prs3d_Drawer_HasOwnDimLengthModelUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnDimensionAspect")]
  public static extern bool Prs3d_Drawer_HasOwnDimensionAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnDiscretisation")]
  public static extern bool Prs3d_Drawer_HasOwnDiscretisation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnDrawHiddenLine")]
  public static extern bool Prs3d_Drawer_HasOwnDrawHiddenLine(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnFaceBoundaryAspect")]
  public static extern bool Prs3d_Drawer_HasOwnFaceBoundaryAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnFaceBoundaryDraw")]
  public static extern bool Prs3d_Drawer_HasOwnFaceBoundaryDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnFaceBoundaryUpperContinuity")]
  public static extern bool Prs3d_Drawer_HasOwnFaceBoundaryUpperContinuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnFreeBoundaryAspect")]
  public static extern bool Prs3d_Drawer_HasOwnFreeBoundaryAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnFreeBoundaryDraw")]
  public static extern bool Prs3d_Drawer_HasOwnFreeBoundaryDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnHLRDeviationAngle")]
  public static extern bool Prs3d_Drawer_HasOwnHLRDeviationAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnHiddenLineAspect")]
  public static extern bool Prs3d_Drawer_HasOwnHiddenLineAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnIsAutoTriangulation")]
  public static extern bool Prs3d_Drawer_HasOwnIsAutoTriangulation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnIsoOnPlane")]
  public static extern bool Prs3d_Drawer_HasOwnIsoOnPlane(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnIsoOnTriangulation")]
  public static extern bool Prs3d_Drawer_HasOwnIsoOnTriangulation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnLineArrowDraw")]
  public static extern bool Prs3d_Drawer_HasOwnLineArrowDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnLineAspect")]
  public static extern bool Prs3d_Drawer_HasOwnLineAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnMaximalChordialDeviation")]
  public static extern bool Prs3d_Drawer_HasOwnMaximalChordialDeviation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnMaximalParameterValue")]
  public static extern bool Prs3d_Drawer_HasOwnMaximalParameterValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnPlaneAspect")]
  public static extern bool Prs3d_Drawer_HasOwnPlaneAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnPointAspect")]
  public static extern bool Prs3d_Drawer_HasOwnPointAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnSectionAspect")]
  public static extern bool Prs3d_Drawer_HasOwnSectionAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnSeenLineAspect")]
  public static extern bool Prs3d_Drawer_HasOwnSeenLineAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnShadingAspect")]
  public static extern bool Prs3d_Drawer_HasOwnShadingAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnTextAspect")]
  public static extern bool Prs3d_Drawer_HasOwnTextAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnTypeOfDeflection")]
  public static extern bool Prs3d_Drawer_HasOwnTypeOfDeflection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnTypeOfHLR")]
  public static extern bool Prs3d_Drawer_HasOwnTypeOfHLR(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnUIsoAspect")]
  public static extern bool Prs3d_Drawer_HasOwnUIsoAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnUnFreeBoundaryAspect")]
  public static extern bool Prs3d_Drawer_HasOwnUnFreeBoundaryAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnUnFreeBoundaryDraw")]
  public static extern bool Prs3d_Drawer_HasOwnUnFreeBoundaryDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnVIsoAspect")]
  public static extern bool Prs3d_Drawer_HasOwnVIsoAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnVectorAspect")]
  public static extern bool Prs3d_Drawer_HasOwnVectorAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnVertexDrawMode")]
  public static extern bool Prs3d_Drawer_HasOwnVertexDrawMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnWireAspect")]
  public static extern bool Prs3d_Drawer_HasOwnWireAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HasOwnWireDraw")]
  public static extern bool Prs3d_Drawer_HasOwnWireDraw(HandleRef jarg1);

  /// <summary>
  /// The aspect getters return IntPtr. Nothing in their signatures ties the pointers to the
  /// drawer's lifetime, so the caller keeps the drawer wrapper reachable while using them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_HiddenLineAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_HiddenLineAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_IsAutoTriangulation")]
  public static extern bool Prs3d_Drawer_IsAutoTriangulation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_IsoOnPlane")]
  public static extern bool Prs3d_Drawer_IsoOnPlane(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_IsoOnTriangulation")]
  public static extern bool Prs3d_Drawer_IsoOnTriangulation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_LineArrowDraw")]
  public static extern bool Prs3d_Drawer_LineArrowDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_LineAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_LineAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_Link__SWIG_0")]
  public static extern global::System.IntPtr Prs3d_Drawer_Link__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_Link__SWIG_1")]
  public static extern void Prs3d_Drawer_Link__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_MaximalChordialDeviation")]
  public static extern double Prs3d_Drawer_MaximalChordialDeviation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_MaximalParameterValue")]
  public static extern double Prs3d_Drawer_MaximalParameterValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_PlaneAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_PlaneAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_PointAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_PointAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_PreviousDeviationAngle")]
  public static extern double Prs3d_Drawer_PreviousDeviationAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_PreviousDeviationCoefficient")]
  public static extern double Prs3d_Drawer_PreviousDeviationCoefficient(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_PreviousHLRDeviationAngle")]
  public static extern double Prs3d_Drawer_PreviousHLRDeviationAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SectionAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_SectionAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SeenLineAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_SeenLineAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetArrowAspect")]
  public static extern void Prs3d_Drawer_SetArrowAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetAutoTriangulation")]
  public static extern void Prs3d_Drawer_SetAutoTriangulation(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetDatumAspect")]
  public static extern void Prs3d_Drawer_SetDatumAspect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetDeviationAngle__SWIG_0 passes a double, and __SWIG_1 passes none and leaves the value to
  /// native code. SetDeviationCoefficient and SetHLRAngle below follow the same split.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetDeviationAngle__SWIG_0")]
  public static extern void Prs3d_Drawer_SetDeviationAngle__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetDeviationAngle__SWIG_1")]
  public static extern void Prs3d_Drawer_SetDeviationAngle__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetDeviationCoefficient__SWIG_0")]
  public static extern void Prs3d_Drawer_SetDeviationCoefficient__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetDeviationCoefficient__SWIG_1")]
  public static extern void Prs3d_Drawer_SetDeviationCoefficient__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetDimAngleDisplayUnits")]
  public static extern void Prs3d_Drawer_SetDimAngleDisplayUnits(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetDimAngleModelUnits")]
  public static extern void Prs3d_Drawer_SetDimAngleModelUnits(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetDimLengthDisplayUnits")]
  public static extern void Prs3d_Drawer_SetDimLengthDisplayUnits(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetDimLengthModelUnits")]
  public static extern void Prs3d_Drawer_SetDimLengthModelUnits(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetDimensionAspect")]
  public static extern void Prs3d_Drawer_SetDimensionAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetDiscretisation")]
  public static extern void Prs3d_Drawer_SetDiscretisation(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetFaceBoundaryAspect")]
  public static extern void Prs3d_Drawer_SetFaceBoundaryAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetFaceBoundaryDraw")]
  public static extern void Prs3d_Drawer_SetFaceBoundaryDraw(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetFaceBoundaryUpperContinuity")]
  public static extern void Prs3d_Drawer_SetFaceBoundaryUpperContinuity(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetFreeBoundaryAspect")]
  public static extern void Prs3d_Drawer_SetFreeBoundaryAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetFreeBoundaryDraw")]
  public static extern void Prs3d_Drawer_SetFreeBoundaryDraw(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetHLRAngle__SWIG_0")]
  public static extern void Prs3d_Drawer_SetHLRAngle__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetHLRAngle__SWIG_1")]
  public static extern void Prs3d_Drawer_SetHLRAngle__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetHiddenLineAspect")]
  public static extern void Prs3d_Drawer_SetHiddenLineAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetIsoOnPlane")]
  public static extern void Prs3d_Drawer_SetIsoOnPlane(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetIsoOnTriangulation")]
  public static extern void Prs3d_Drawer_SetIsoOnTriangulation(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetLineArrowDraw")]
  public static extern void Prs3d_Drawer_SetLineArrowDraw(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetLineAspect")]
  public static extern void Prs3d_Drawer_SetLineAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetLink")]
  public static extern void Prs3d_Drawer_SetLink(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetMaximalChordialDeviation")]
  public static extern void Prs3d_Drawer_SetMaximalChordialDeviation(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetMaximalParameterValue")]
  public static extern void Prs3d_Drawer_SetMaximalParameterValue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetOwnDatumAspects and SetOwnLineAspects come with and without a second handle and return a
  /// four-byte BOOL, unlike the void setters around them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetOwnDatumAspects__SWIG_0")]
  public static extern bool Prs3d_Drawer_SetOwnDatumAspects__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetOwnDatumAspects__SWIG_1")]
  public static extern bool Prs3d_Drawer_SetOwnDatumAspects__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetOwnLineAspects__SWIG_0")]
  public static extern bool Prs3d_Drawer_SetOwnLineAspects__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetOwnLineAspects__SWIG_1")]
  public static extern bool Prs3d_Drawer_SetOwnLineAspects__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetPlaneAspect")]
  public static extern void Prs3d_Drawer_SetPlaneAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetPointAspect")]
  public static extern void Prs3d_Drawer_SetPointAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetSectionAspect")]
  public static extern void Prs3d_Drawer_SetSectionAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetSeenLineAspect")]
  public static extern void Prs3d_Drawer_SetSeenLineAspect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetShaderProgram takes a program handle, an int and, in _0, a BOOL, while _1 drops the BOOL.
  /// Both return a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetShaderProgram__SWIG_0")]
  public static extern bool Prs3d_Drawer_SetShaderProgram__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetShaderProgram__SWIG_1")]
  public static extern bool Prs3d_Drawer_SetShaderProgram__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetShadingAspect")]
  public static extern void Prs3d_Drawer_SetShadingAspect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetShadingModel takes an int code and, in _0, a BOOL, and returns a BOOL. _1 drops the
  /// trailing BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetShadingModel__SWIG_0")]
  public static extern bool Prs3d_Drawer_SetShadingModel__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetShadingModel__SWIG_1")]
  public static extern bool Prs3d_Drawer_SetShadingModel__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetTextAspect")]
  public static extern void Prs3d_Drawer_SetTextAspect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// TypeOfDeflection and TypeOfHLR cross as int codes, set by int and read back by int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetTypeOfDeflection")]
  public static extern void Prs3d_Drawer_SetTypeOfDeflection(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetTypeOfHLR")]
  public static extern void Prs3d_Drawer_SetTypeOfHLR(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetUIsoAspect")]
  public static extern void Prs3d_Drawer_SetUIsoAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetUnFreeBoundaryAspect")]
  public static extern void Prs3d_Drawer_SetUnFreeBoundaryAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetUnFreeBoundaryDraw")]
  public static extern void Prs3d_Drawer_SetUnFreeBoundaryDraw(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetVIsoAspect")]
  public static extern void Prs3d_Drawer_SetVIsoAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetVectorAspect")]
  public static extern void Prs3d_Drawer_SetVectorAspect(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// VertexDrawMode also crosses as an int code in both directions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetVertexDrawMode")]
  public static extern void Prs3d_Drawer_SetVertexDrawMode(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetWireAspect")]
  public static extern void Prs3d_Drawer_SetWireAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetWireDraw")]
  public static extern void Prs3d_Drawer_SetWireDraw(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetupOwnDefaults takes only the drawer and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetupOwnDefaults")]
  public static extern void Prs3d_Drawer_SetupOwnDefaults(HandleRef jarg1);

  /// <summary>
  /// Each of the three SetupOwn aspect entries comes with a second handle (_0) and without one
  /// (_1), and returns a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetupOwnFaceBoundaryAspect__SWIG_0")]
  public static extern bool Prs3d_Drawer_SetupOwnFaceBoundaryAspect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetupOwnFaceBoundaryAspect__SWIG_1")]
  public static extern bool Prs3d_Drawer_SetupOwnFaceBoundaryAspect__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetupOwnPointAspect__SWIG_0")]
  public static extern bool Prs3d_Drawer_SetupOwnPointAspect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetupOwnPointAspect__SWIG_1")]
  public static extern bool Prs3d_Drawer_SetupOwnPointAspect__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetupOwnShadingAspect__SWIG_0")]
  public static extern bool Prs3d_Drawer_SetupOwnShadingAspect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_SetupOwnShadingAspect__SWIG_1")]
  public static extern bool Prs3d_Drawer_SetupOwnShadingAspect__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_ShadingAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_ShadingAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_TextAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_TextAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_TypeOf")]
  public static extern global::System.IntPtr Prs3d_Drawer_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_TypeOfDeflection")]
  public static extern int Prs3d_Drawer_TypeOfDeflection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_TypeOfHLR")]
  public static extern int Prs3d_Drawer_TypeOfHLR(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UIsoAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_UIsoAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnFreeBoundaryAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_UnFreeBoundaryAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnFreeBoundaryDraw")]
  public static extern bool Prs3d_Drawer_UnFreeBoundaryDraw(HandleRef jarg1);

  /// <summary>
  /// The Unset entries take only the drawer and return nothing. Their effect can be checked only by
  /// calling the matching HasOwn entry again.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetFaceBoundaryUpperContinuity")]
  public static extern void Prs3d_Drawer_UnsetFaceBoundaryUpperContinuity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnDimAngleDisplayUnits")]
  public static extern void Prs3d_Drawer_UnsetOwnDimAngleDisplayUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnDimAngleModelUnits")]
  public static extern void Prs3d_Drawer_UnsetOwnDimAngleModelUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnDimLengthDisplayUnits")]
  public static extern void Prs3d_Drawer_UnsetOwnDimLengthDisplayUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnDimLengthModelUnits")]
  public static extern void Prs3d_Drawer_UnsetOwnDimLengthModelUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnDiscretisation")]
  public static extern void Prs3d_Drawer_UnsetOwnDiscretisation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnDrawHiddenLine")]
  public static extern void Prs3d_Drawer_UnsetOwnDrawHiddenLine(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnFaceBoundaryDraw")]
  public static extern void Prs3d_Drawer_UnsetOwnFaceBoundaryDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnFreeBoundaryDraw")]
  public static extern void Prs3d_Drawer_UnsetOwnFreeBoundaryDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnIsAutoTriangulation")]
  public static extern void Prs3d_Drawer_UnsetOwnIsAutoTriangulation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnIsoOnPlane")]
  public static extern void Prs3d_Drawer_UnsetOwnIsoOnPlane(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnIsoOnTriangulation")]
  public static extern void Prs3d_Drawer_UnsetOwnIsoOnTriangulation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnLineArrowDraw")]
  public static extern void Prs3d_Drawer_UnsetOwnLineArrowDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnMaximalChordialDeviation")]
  public static extern void Prs3d_Drawer_UnsetOwnMaximalChordialDeviation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnMaximalParameterValue")]
  public static extern void Prs3d_Drawer_UnsetOwnMaximalParameterValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnTypeOfDeflection")]
  public static extern void Prs3d_Drawer_UnsetOwnTypeOfDeflection(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnUnFreeBoundaryDraw")]
  public static extern void Prs3d_Drawer_UnsetOwnUnFreeBoundaryDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UnsetOwnWireDraw")]
  public static extern void Prs3d_Drawer_UnsetOwnWireDraw(HandleRef jarg1);

  /// <summary>
  /// UpdatePreviousDeviationAngle and UpdatePreviousDeviationCoefficient take only the drawer, and
  /// PreviousDeviationAngle and PreviousDeviationCoefficient read the values back.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UpdatePreviousDeviationAngle")]
  public static extern void Prs3d_Drawer_UpdatePreviousDeviationAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_UpdatePreviousDeviationCoefficient")]
  public static extern void Prs3d_Drawer_UpdatePreviousDeviationCoefficient(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_VIsoAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_VIsoAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_VectorAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_VectorAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_VertexDrawMode")]
  public static extern int Prs3d_Drawer_VertexDrawMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_WireAspect")]
  public static extern global::System.IntPtr Prs3d_Drawer_WireAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_WireDraw")]
  public static extern bool Prs3d_Drawer_WireDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Drawer_get_type_name")]
  public static extern string Prs3d_Drawer_get_type_name();

  /// <summary>
  /// GetDeflection__SWIG_0 takes two handles and a double, while __SWIG_1 takes one handle and two
  /// doubles. Because the shapes differ, the compiler catches a mix-up between them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_GetDeflection__SWIG_0")]
  public static extern double Prs3d_GetDeflection__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_GetDeflection__SWIG_1")]
  public static extern double Prs3d_GetDeflection__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// Same raw-pointer upcast as Plugin_Failure_SWIGUpcast: no HandleRef keeps the source alive, so
  /// the caller must hold its wrapper until the result is wrapped.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_InvalidAngle_SWIGUpcast")]
  public static extern global::System.IntPtr Prs3d_InvalidAngle_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_InvalidAngle_get_type_name")]
  public static extern string Prs3d_InvalidAngle_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_IsoAspect_DownCast")]
  public static extern global::System.IntPtr Prs3d_IsoAspect_DownCast(HandleRef jarg1);

  /// <summary>
  /// Number and SetNumber exchange an int by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_IsoAspect_Number")]
  public static extern int Prs3d_IsoAspect_Number(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_IsoAspect_SetNumber")]
  public static extern void Prs3d_IsoAspect_SetNumber(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_IsoAspect_TypeOf")]
  public static extern global::System.IntPtr Prs3d_IsoAspect_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_IsoAspect_get_type_name")]
  public static extern string Prs3d_IsoAspect_get_type_name();

  /// <summary>
  /// Aspect returns IntPtr and SetAspect takes HandleRef. SetTypeOfLine takes an int code and
  /// SetWidth a double, both by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_LineAspect_Aspect")]
  public static extern global::System.IntPtr Prs3d_LineAspect_Aspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_LineAspect_DownCast")]
  public static extern global::System.IntPtr Prs3d_LineAspect_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_LineAspect_DumpJson__SWIG_0")]
  public static extern void Prs3d_LineAspect_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_LineAspect_DumpJson__SWIG_1")]
  public static extern void Prs3d_LineAspect_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_LineAspect_SetAspect")]
  public static extern void Prs3d_LineAspect_SetAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_LineAspect_SetColor")]
  public static extern void Prs3d_LineAspect_SetColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_LineAspect_SetTypeOfLine")]
  public static extern void Prs3d_LineAspect_SetTypeOfLine(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_LineAspect_SetWidth")]
  public static extern void Prs3d_LineAspect_SetWidth(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_LineAspect_TypeOf")]
  public static extern global::System.IntPtr Prs3d_LineAspect_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_LineAspect_get_type_name")]
  public static extern string Prs3d_LineAspect_get_type_name();

  /// <summary>
  /// MatchSegment takes four doubles, two handles and a ref double, and returns a four-byte BOOL.
  /// The ref passes the address of a managed double that native code can write: double d = 0; bool
  /// hit = Prs3d_MatchSegment(v1, v2, v3, v4, p1, p2, ref d); afterwards d holds whatever native
  /// code stored, or 0 if it stored nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_MatchSegment")]
  public static extern bool Prs3d_MatchSegment(double jarg1, double jarg2, double jarg3, double jarg4, HandleRef jarg5, HandleRef jarg6, ref double jarg7);

  /// <summary>
  /// PlaneAspect keeps doubles (arrow angle, length and size, iso distance, plane lengths) and
  /// four-byte BOOL display flags, each read and written by value. EdgesAspect, IsoAspect and
  /// ArrowAspect return IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_ArrowAspect")]
  public static extern global::System.IntPtr Prs3d_PlaneAspect_ArrowAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_ArrowsAngle")]
  public static extern double Prs3d_PlaneAspect_ArrowsAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_ArrowsLength")]
  public static extern double Prs3d_PlaneAspect_ArrowsLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_ArrowsSize")]
  public static extern double Prs3d_PlaneAspect_ArrowsSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_DisplayCenterArrow")]
  public static extern bool Prs3d_PlaneAspect_DisplayCenterArrow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_DisplayEdges")]
  public static extern bool Prs3d_PlaneAspect_DisplayEdges(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_DisplayEdgesArrows")]
  public static extern bool Prs3d_PlaneAspect_DisplayEdgesArrows(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_DisplayIso")]
  public static extern bool Prs3d_PlaneAspect_DisplayIso(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_DownCast")]
  public static extern global::System.IntPtr Prs3d_PlaneAspect_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_DumpJson__SWIG_0")]
  public static extern void Prs3d_PlaneAspect_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_DumpJson__SWIG_1")]
  public static extern void Prs3d_PlaneAspect_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_EdgesAspect")]
  public static extern global::System.IntPtr Prs3d_PlaneAspect_EdgesAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_IsoAspect")]
  public static extern global::System.IntPtr Prs3d_PlaneAspect_IsoAspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_IsoDistance")]
  public static extern double Prs3d_PlaneAspect_IsoDistance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_PlaneXLength")]
  public static extern double Prs3d_PlaneAspect_PlaneXLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_PlaneYLength")]
  public static extern double Prs3d_PlaneAspect_PlaneYLength(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_SetArrowsAngle")]
  public static extern void Prs3d_PlaneAspect_SetArrowsAngle(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_SetArrowsLength")]
  public static extern void Prs3d_PlaneAspect_SetArrowsLength(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_SetArrowsSize")]
  public static extern void Prs3d_PlaneAspect_SetArrowsSize(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_SetDisplayCenterArrow")]
  public static extern void Prs3d_PlaneAspect_SetDisplayCenterArrow(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_SetDisplayEdges")]
  public static extern void Prs3d_PlaneAspect_SetDisplayEdges(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_SetDisplayEdgesArrows")]
  public static extern void Prs3d_PlaneAspect_SetDisplayEdgesArrows(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_SetDisplayIso")]
  public static extern void Prs3d_PlaneAspect_SetDisplayIso(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_SetIsoDistance")]
  public static extern void Prs3d_PlaneAspect_SetIsoDistance(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetPlaneLength writes both lengths in one call, while PlaneXLength and PlaneYLength read them
  /// one at a time.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_SetPlaneLength")]
  public static extern void Prs3d_PlaneAspect_SetPlaneLength(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_TypeOf")]
  public static extern global::System.IntPtr Prs3d_PlaneAspect_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PlaneAspect_get_type_name")]
  public static extern string Prs3d_PlaneAspect_get_type_name();

  /// <summary>
  /// GetTexture returns IntPtr, and GetTextureSize returns two ints by reference, so the caller
  /// passes two definitely assigned int variables such as int w = 0, h = 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_Aspect")]
  public static extern global::System.IntPtr Prs3d_PointAspect_Aspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_DownCast")]
  public static extern global::System.IntPtr Prs3d_PointAspect_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_DumpJson__SWIG_0")]
  public static extern void Prs3d_PointAspect_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_DumpJson__SWIG_1")]
  public static extern void Prs3d_PointAspect_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_GetTexture")]
  public static extern global::System.IntPtr Prs3d_PointAspect_GetTexture(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_GetTextureSize")]
  public static extern void Prs3d_PointAspect_GetTextureSize(HandleRef jarg1, ref int jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_SetAspect")]
  public static extern void Prs3d_PointAspect_SetAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_SetColor")]
  public static extern void Prs3d_PointAspect_SetColor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetScale takes a double and SetTypeOfMarker an int code, both by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_SetScale")]
  public static extern void Prs3d_PointAspect_SetScale(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_SetTypeOfMarker")]
  public static extern void Prs3d_PointAspect_SetTypeOfMarker(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_TypeOf")]
  public static extern global::System.IntPtr Prs3d_PointAspect_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_PointAspect_get_type_name")]
  public static extern string Prs3d_PointAspect_get_type_name();

  /// <summary>
  /// CurrentGroup and NewGroup both take one handle and return IntPtr. Calling NewGroup twice makes
  /// two native calls and returns two results, neither marked as owned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Root_CurrentGroup")]
  public static extern global::System.IntPtr Prs3d_Root_CurrentGroup(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Root_NewGroup")]
  public static extern global::System.IntPtr Prs3d_Root_NewGroup(HandleRef jarg1);

  /// <summary>
  /// The Color, Material and Transparency getters each take an optional int: _0 passes one and _1
  /// omits it. The setters follow the same split, with the int trailing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_Aspect")]
  public static extern global::System.IntPtr Prs3d_ShadingAspect_Aspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_Color__SWIG_0")]
  public static extern global::System.IntPtr Prs3d_ShadingAspect_Color__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_Color__SWIG_1")]
  public static extern global::System.IntPtr Prs3d_ShadingAspect_Color__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_DownCast")]
  public static extern global::System.IntPtr Prs3d_ShadingAspect_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_DumpJson__SWIG_0")]
  public static extern void Prs3d_ShadingAspect_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_DumpJson__SWIG_1")]
  public static extern void Prs3d_ShadingAspect_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_Material__SWIG_0")]
  public static extern global::System.IntPtr Prs3d_ShadingAspect_Material__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_Material__SWIG_1")]
  public static extern global::System.IntPtr Prs3d_ShadingAspect_Material__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_SetAspect")]
  public static extern void Prs3d_ShadingAspect_SetAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_SetColor__SWIG_0")]
  public static extern void Prs3d_ShadingAspect_SetColor__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_SetColor__SWIG_1")]
  public static extern void Prs3d_ShadingAspect_SetColor__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_SetMaterial__SWIG_0")]
  public static extern void Prs3d_ShadingAspect_SetMaterial__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_SetMaterial__SWIG_1")]
  public static extern void Prs3d_ShadingAspect_SetMaterial__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetTransparency passes the value as a double, and _0 adds a trailing int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_SetTransparency__SWIG_0")]
  public static extern void Prs3d_ShadingAspect_SetTransparency__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_SetTransparency__SWIG_1")]
  public static extern void Prs3d_ShadingAspect_SetTransparency__SWIG_1(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Transparency returns a double by value, with the int selector in _0 and without it in _1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_Transparency__SWIG_0")]
  public static extern double Prs3d_ShadingAspect_Transparency__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_Transparency__SWIG_1")]
  public static extern double Prs3d_ShadingAspect_Transparency__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_TypeOf")]
  public static extern global::System.IntPtr Prs3d_ShadingAspect_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_ShadingAspect_get_type_name")]
  public static extern string Prs3d_ShadingAspect_get_type_name();

  /// <summary>
  /// Angle and Height are doubles, the justification and orientation entries are int codes, and
  /// Aspect returns IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_Angle")]
  public static extern double Prs3d_TextAspect_Angle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_Aspect")]
  public static extern global::System.IntPtr Prs3d_TextAspect_Aspect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_DownCast")]
  public static extern global::System.IntPtr Prs3d_TextAspect_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_DumpJson__SWIG_0")]
  public static extern void Prs3d_TextAspect_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_DumpJson__SWIG_1")]
  public static extern void Prs3d_TextAspect_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_Height")]
  public static extern double Prs3d_TextAspect_Height(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_HorizontalJustification")]
  public static extern int Prs3d_TextAspect_HorizontalJustification(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_Orientation")]
  public static extern int Prs3d_TextAspect_Orientation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_SetAngle")]
  public static extern void Prs3d_TextAspect_SetAngle(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_SetAspect")]
  public static extern void Prs3d_TextAspect_SetAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_SetColor")]
  public static extern void Prs3d_TextAspect_SetColor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetFont takes a managed string. With no MarshalAs, the runtime passes a temporary
  /// null-terminated copy in the default narrow character set and frees it after the call, so
  /// native code must copy the text if it keeps it. A null string arrives as a null pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_SetFont")]
  public static extern void Prs3d_TextAspect_SetFont(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_SetHeight")]
  public static extern void Prs3d_TextAspect_SetHeight(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_SetHorizontalJustification")]
  public static extern void Prs3d_TextAspect_SetHorizontalJustification(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_SetOrientation")]
  public static extern void Prs3d_TextAspect_SetOrientation(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_SetVerticalJustification")]
  public static extern void Prs3d_TextAspect_SetVerticalJustification(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_TypeOf")]
  public static extern global::System.IntPtr Prs3d_TextAspect_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_VerticalJustification")]
  public static extern int Prs3d_TextAspect_VerticalJustification(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_TextAspect_get_type_name")]
  public static extern string Prs3d_TextAspect_get_type_name();

  /// <summary>
  /// Text_Draw__SWIG_0 and __SWIG_2 both take four handles and return IntPtr, so the suffix alone
  /// selects between them. __SWIG_1 adds a trailing BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Text_Draw__SWIG_0")]
  public static extern global::System.IntPtr Prs3d_Text_Draw__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Text_Draw__SWIG_1")]
  public static extern global::System.IntPtr Prs3d_Text_Draw__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Prs3d_Text_Draw__SWIG_2")]
  public static extern global::System.IntPtr Prs3d_Text_Draw__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// CenterPoint, FirstPoint and SecondPoint return IntPtr, as do FirstShape, SecondShape and
  /// ThirdShape. None of these pointers is tied by its signature to the dimension's lifetime.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_CenterPoint")]
  public static extern global::System.IntPtr PrsDim_AngleDimension_CenterPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_DownCast")]
  public static extern global::System.IntPtr PrsDim_AngleDimension_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_FirstPoint")]
  public static extern global::System.IntPtr PrsDim_AngleDimension_FirstPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_FirstShape")]
  public static extern global::System.IntPtr PrsDim_AngleDimension_FirstShape(HandleRef jarg1);

  /// <summary>
  /// GetArrowsVisibility returns a plain int, but SetArrowsVisibility below takes a
  /// PrsDim_TypeOfAngleArrowVisibility by ref. A round trip therefore needs a cast in one direction
  /// and a ref variable in the other.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_GetArrowsVisibility")]
  public static extern int PrsDim_AngleDimension_GetArrowsVisibility(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_GetTypeOfAngle")]
  public static extern int PrsDim_AngleDimension_GetTypeOfAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_SecondPoint")]
  public static extern global::System.IntPtr PrsDim_AngleDimension_SecondPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_SecondShape")]
  public static extern global::System.IntPtr PrsDim_AngleDimension_SecondShape(HandleRef jarg1);

  /// <summary>
  /// The enum is passed by ref, so native code receives the address of the caller's enum variable
  /// and could write to it. The caller must pass a variable rather than a literal, as in var v =
  /// value; PrsDim_AngleDimension_SetArrowsVisibility(h, ref v);. The enum's underlying size must
  /// match what native code reads.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_SetArrowsVisibility")]
  public static extern void PrsDim_AngleDimension_SetArrowsVisibility(HandleRef jarg1, ref global::OCC.PrsDim.PrsDim_TypeOfAngleArrowVisibility jarg2);

  /// <summary>
  /// There are six SetMeasuredGeometry overloads: _3 takes one extra handle, _0 and _4 take two,
  /// and _1, _2 and _5 take three. Within each width the managed types match, so the suffix alone
  /// picks the native overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_0")]
  public static extern void PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_1")]
  public static extern void PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_2")]
  public static extern void PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_3")]
  public static extern void PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_4")]
  public static extern void PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_5")]
  public static extern void PrsDim_AngleDimension_SetMeasuredGeometry__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// SetType takes an int code, and GetTypeOfAngle returns one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_SetType")]
  public static extern void PrsDim_AngleDimension_SetType(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_ThirdShape")]
  public static extern global::System.IntPtr PrsDim_AngleDimension_ThirdShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_TypeOf")]
  public static extern global::System.IntPtr PrsDim_AngleDimension_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_AngleDimension_get_type_name")]
  public static extern string PrsDim_AngleDimension_get_type_name();

  /// <summary>
  /// AnchorPoint, Circle and Shape return IntPtr. The two SetMeasuredGeometry overloads share the
  /// shape (HandleRef, HandleRef) and differ only by suffix.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_DiameterDimension_AnchorPoint")]
  public static extern global::System.IntPtr PrsDim_DiameterDimension_AnchorPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_DiameterDimension_Circle")]
  public static extern global::System.IntPtr PrsDim_DiameterDimension_Circle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_DiameterDimension_DownCast")]
  public static extern global::System.IntPtr PrsDim_DiameterDimension_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_DiameterDimension_SetMeasuredGeometry__SWIG_0")]
  public static extern void PrsDim_DiameterDimension_SetMeasuredGeometry__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_DiameterDimension_SetMeasuredGeometry__SWIG_1")]
  public static extern void PrsDim_DiameterDimension_SetMeasuredGeometry__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_DiameterDimension_Shape")]
  public static extern global::System.IntPtr PrsDim_DiameterDimension_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_DiameterDimension_TypeOf")]
  public static extern global::System.IntPtr PrsDim_DiameterDimension_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_DiameterDimension_get_type_name")]
  public static extern string PrsDim_DiameterDimension_get_type_name();

  /// <summary>
  /// DimensionAspect returns IntPtr, and SetDimensionAspect takes HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_DimensionAspect")]
  public static extern global::System.IntPtr PrsDim_Dimension_DimensionAspect(HandleRef jarg1);

  /// <summary>
  /// DisplaySpecialSymbol and SetDisplaySpecialSymbol exchange an int code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_DisplaySpecialSymbol")]
  public static extern int PrsDim_Dimension_DisplaySpecialSymbol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_DownCast")]
  public static extern global::System.IntPtr PrsDim_Dimension_DownCast(HandleRef jarg1);

  /// <summary>
  /// GetCustomValue returns IntPtr while GetValue returns a double. Of the two SetCustomValue
  /// overloads, _0 takes a double and _1 takes a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_GetCustomValue")]
  public static extern global::System.IntPtr PrsDim_Dimension_GetCustomValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_GetDisplayUnits")]
  public static extern global::System.IntPtr PrsDim_Dimension_GetDisplayUnits(HandleRef jarg1);

  /// <summary>
  /// Flyout is a double, read and written by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_GetFlyout")]
  public static extern double PrsDim_Dimension_GetFlyout(HandleRef jarg1);

  /// <summary>
  /// GetGeometryType and KindOfDimension return int codes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_GetGeometryType")]
  public static extern int PrsDim_Dimension_GetGeometryType(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_GetModelUnits")]
  public static extern global::System.IntPtr PrsDim_Dimension_GetModelUnits(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_GetPlane")]
  public static extern global::System.IntPtr PrsDim_Dimension_GetPlane(HandleRef jarg1);

  /// <summary>
  /// GetTextPosition returns IntPtr. SetTextPosition takes a handle, UnsetFixedTextPosition takes
  /// no argument, and IsTextPositionCustom reads a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_GetTextPosition")]
  public static extern global::System.IntPtr PrsDim_Dimension_GetTextPosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_GetValue")]
  public static extern double PrsDim_Dimension_GetValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_IsTextPositionCustom")]
  public static extern bool PrsDim_Dimension_IsTextPositionCustom(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_IsValid")]
  public static extern bool PrsDim_Dimension_IsValid(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_KindOfDimension")]
  public static extern int PrsDim_Dimension_KindOfDimension(HandleRef jarg1);

  /// <summary>
  /// SelToleranceForText2d crosses as a double in both directions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SelToleranceForText2d")]
  public static extern double PrsDim_Dimension_SelToleranceForText2d(HandleRef jarg1);

  /// <summary>
  /// SetComputedValue takes only the dimension.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetComputedValue")]
  public static extern void PrsDim_Dimension_SetComputedValue(HandleRef jarg1);

  /// <summary>
  /// SetCustomPlane takes a plane handle, and UnsetCustomPlane takes only the dimension.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetCustomPlane")]
  public static extern void PrsDim_Dimension_SetCustomPlane(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetCustomValue__SWIG_0")]
  public static extern void PrsDim_Dimension_SetCustomValue__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetCustomValue__SWIG_1")]
  public static extern void PrsDim_Dimension_SetCustomValue__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetDimensionAspect")]
  public static extern void PrsDim_Dimension_SetDimensionAspect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetDisplaySpecialSymbol")]
  public static extern void PrsDim_Dimension_SetDisplaySpecialSymbol(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetDisplayUnits")]
  public static extern void PrsDim_Dimension_SetDisplayUnits(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetFlyout")]
  public static extern void PrsDim_Dimension_SetFlyout(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetModelUnits")]
  public static extern void PrsDim_Dimension_SetModelUnits(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetSelToleranceForText2d")]
  public static extern void PrsDim_Dimension_SetSelToleranceForText2d(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetSpecialSymbol takes a short and SpecialSymbol returns one. Both are signed 16-bit values,
  /// so anything above 32767 must be cast and comes back negative; for example, 0xFFFF reads back
  /// as -1. A managed char converts to short with an explicit cast.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetSpecialSymbol")]
  public static extern void PrsDim_Dimension_SetSpecialSymbol(HandleRef jarg1, short jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SetTextPosition")]
  public static extern void PrsDim_Dimension_SetTextPosition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_SpecialSymbol")]
  public static extern short PrsDim_Dimension_SpecialSymbol(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_TypeOf")]
  public static extern global::System.IntPtr PrsDim_Dimension_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_UnsetCustomPlane")]
  public static extern void PrsDim_Dimension_UnsetCustomPlane(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_UnsetFixedTextPosition")]
  public static extern void PrsDim_Dimension_UnsetFixedTextPosition(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_Dimension_get_type_name")]
  public static extern string PrsDim_Dimension_get_type_name();

  /// <summary>
  /// FirstPoint, SecondPoint, FirstShape and SecondShape return IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_DownCast")]
  public static extern global::System.IntPtr PrsDim_LengthDimension_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_FirstPoint")]
  public static extern global::System.IntPtr PrsDim_LengthDimension_FirstPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_FirstShape")]
  public static extern global::System.IntPtr PrsDim_LengthDimension_FirstShape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_SecondPoint")]
  public static extern global::System.IntPtr PrsDim_LengthDimension_SecondPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_SecondShape")]
  public static extern global::System.IntPtr PrsDim_LengthDimension_SecondShape(HandleRef jarg1);

  /// <summary>
  /// SetDirection__SWIG_0 takes a handle and a trailing BOOL, and __SWIG_1 takes the handle alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_SetDirection__SWIG_0")]
  public static extern void PrsDim_LengthDimension_SetDirection__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_SetDirection__SWIG_1")]
  public static extern void PrsDim_LengthDimension_SetDirection__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetMeasuredGeometry__SWIG_0 takes three handles, while _1, _2 and _3 take two and share one
  /// managed shape, told apart only by suffix. SetMeasuredShapes also takes two handles, under a
  /// separate name.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_0")]
  public static extern void PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_1")]
  public static extern void PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_2")]
  public static extern void PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_3")]
  public static extern void PrsDim_LengthDimension_SetMeasuredGeometry__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_SetMeasuredShapes")]
  public static extern void PrsDim_LengthDimension_SetMeasuredShapes(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_TypeOf")]
  public static extern global::System.IntPtr PrsDim_LengthDimension_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_LengthDimension_get_type_name")]
  public static extern string PrsDim_LengthDimension_get_type_name();

  /// <summary>
  /// AnchorPoint, Circle and Shape return IntPtr. The six SetMeasuredGeometry overloads come in
  /// three widths: one handle (_0, _3), two handles (_2, _5), and two handles with a trailing BOOL
  /// (_1, _4).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_AnchorPoint")]
  public static extern global::System.IntPtr PrsDim_RadiusDimension_AnchorPoint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_Circle")]
  public static extern global::System.IntPtr PrsDim_RadiusDimension_Circle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_DownCast")]
  public static extern global::System.IntPtr PrsDim_RadiusDimension_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_0")]
  public static extern void PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_1")]
  public static extern void PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_2")]
  public static extern void PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_3")]
  public static extern void PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_4")]
  public static extern void PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_5")]
  public static extern void PrsDim_RadiusDimension_SetMeasuredGeometry__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_Shape")]
  public static extern global::System.IntPtr PrsDim_RadiusDimension_Shape(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_TypeOf")]
  public static extern global::System.IntPtr PrsDim_RadiusDimension_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsDim_RadiusDimension_get_type_name")]
  public static extern string PrsDim_RadiusDimension_get_type_name();

  /// <summary>
  /// ListOfPresentableObjects repeats the ListOfTriangulation entries with the same shapes. Append,
  /// InsertAfter, InsertBefore and Prepend each offer an IntPtr-returning _0 and void forms, and
  /// iteration uses More, Value and Next on an iterator handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Append__SWIG_0")]
  public static extern global::System.IntPtr PrsMgr_ListOfPresentableObjects_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Append__SWIG_1")]
  public static extern void PrsMgr_ListOfPresentableObjects_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Append__SWIG_2")]
  public static extern void PrsMgr_ListOfPresentableObjects_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Assign")]
  public static extern global::System.IntPtr PrsMgr_ListOfPresentableObjects_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Clear__SWIG_0")]
  public static extern void PrsMgr_ListOfPresentableObjects_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Clear__SWIG_1")]
  public static extern void PrsMgr_ListOfPresentableObjects_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_First")]
  public static extern global::System.IntPtr PrsMgr_ListOfPresentableObjects_First(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr PrsMgr_ListOfPresentableObjects_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_InsertAfter__SWIG_1")]
  public static extern void PrsMgr_ListOfPresentableObjects_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr PrsMgr_ListOfPresentableObjects_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_InsertBefore__SWIG_1")]
  public static extern void PrsMgr_ListOfPresentableObjects_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Iterator_ChangeValue")]
  public static extern global::System.IntPtr PrsMgr_ListOfPresentableObjects_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Iterator_More")]
  public static extern bool PrsMgr_ListOfPresentableObjects_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Iterator_Next")]
  public static extern void PrsMgr_ListOfPresentableObjects_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Iterator_Value")]
  public static extern global::System.IntPtr PrsMgr_ListOfPresentableObjects_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Last")]
  public static extern global::System.IntPtr PrsMgr_ListOfPresentableObjects_Last(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Prepend__SWIG_0")]
  public static extern global::System.IntPtr PrsMgr_ListOfPresentableObjects_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Prepend__SWIG_1")]
  public static extern void PrsMgr_ListOfPresentableObjects_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Remove")]
  public static extern void PrsMgr_ListOfPresentableObjects_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_RemoveFirst")]
  public static extern void PrsMgr_ListOfPresentableObjects_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Reverse")]
  public static extern void PrsMgr_ListOfPresentableObjects_Reverse(HandleRef jarg1);

  /// <summary>
  /// Size is an int copy taken at call time.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_ListOfPresentableObjects_Size")]
  public static extern int PrsMgr_ListOfPresentableObjects_Size(HandleRef jarg1);

  /// <summary>
  /// AcceptDisplayMode takes an int mode code and returns a four-byte BOOL. DisplayMode,
  /// DefaultDisplayMode and HilightMode return int codes, and SetDisplayMode and SetHilightMode
  /// take them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_AcceptDisplayMode")]
  public static extern bool PrsMgr_PresentableObject_AcceptDisplayMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// AddChild and AddChildWithCurrentTransformation share one shape, as do RemoveChild and
  /// RemoveChildWithRestoreTransformation further down, so only the names select the behaviour.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_AddChild")]
  public static extern void PrsMgr_PresentableObject_AddChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_AddChildWithCurrentTransformation")]
  public static extern void PrsMgr_PresentableObject_AddChildWithCurrentTransformation(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AddClipPlane and RemoveClipPlane each take one plane handle. SetClipPlanes takes a whole
  /// collection handle, and ClipPlanes returns one as IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_AddClipPlane")]
  public static extern void PrsMgr_PresentableObject_AddClipPlane(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Attributes, HilightAttributes and DynamicHilightAttributes return IntPtr, and each has a
  /// setter taking HandleRef. UnsetAttributes and UnsetHilightAttributes take only the object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_Attributes")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_Attributes(HandleRef jarg1);

  /// <summary>
  /// BoundingBox returns nothing and takes a second handle, so the box can reach the caller only
  /// through that object, which must already exist when the call is made.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_BoundingBox")]
  public static extern void PrsMgr_PresentableObject_BoundingBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_Children")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_Children(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_ClipPlanes")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_ClipPlanes(HandleRef jarg1);

  /// <summary>
  /// Color has the same shape, so its result can come back only through the object behind jarg2.
  /// SetColor takes a color handle, HasColor reads a four-byte BOOL, and UnsetColor takes none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_Color")]
  public static extern void PrsMgr_PresentableObject_Color(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The transformation getters (CombinedParentTransformation, InversedTransformation,
  /// LocalTransformation, Transformation and the Geom variants) each return IntPtr from one handle,
  /// with no ownership flag.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_CombinedParentTransformation")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_CombinedParentTransformation(HandleRef jarg1);

  /// <summary>
  /// CurrentFacingModel returns an int code. SetCurrentFacingModel__SWIG_0 takes one, and __SWIG_1
  /// takes none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_CurrentFacingModel")]
  public static extern int PrsMgr_PresentableObject_CurrentFacingModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_DefaultDisplayMode")]
  public static extern int PrsMgr_PresentableObject_DefaultDisplayMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_DisplayMode")]
  public static extern int PrsMgr_PresentableObject_DisplayMode(HandleRef jarg1);

  /// <summary>
  /// DisplayStatus returns an int code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_DisplayStatus")]
  public static extern int PrsMgr_PresentableObject_DisplayStatus(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_DownCast")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_DumpJson__SWIG_0")]
  public static extern void PrsMgr_PresentableObject_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_DumpJson__SWIG_1")]
  public static extern void PrsMgr_PresentableObject_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_DynamicHilightAttributes")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_DynamicHilightAttributes(HandleRef jarg1);

  /// <summary>
  /// The Has queries return four-byte BOOL values read fresh on every call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_HasColor")]
  public static extern bool PrsMgr_PresentableObject_HasColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_HasDisplayMode")]
  public static extern bool PrsMgr_PresentableObject_HasDisplayMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_HasHilightMode")]
  public static extern bool PrsMgr_PresentableObject_HasHilightMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_HasMaterial")]
  public static extern bool PrsMgr_PresentableObject_HasMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_HasOwnPresentations")]
  public static extern bool PrsMgr_PresentableObject_HasOwnPresentations(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_HasPolygonOffsets")]
  public static extern bool PrsMgr_PresentableObject_HasPolygonOffsets(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_HasTransformation")]
  public static extern bool PrsMgr_PresentableObject_HasTransformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_HasWidth")]
  public static extern bool PrsMgr_PresentableObject_HasWidth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_HilightAttributes")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_HilightAttributes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_HilightMode")]
  public static extern int PrsMgr_PresentableObject_HilightMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_InversedTransformation")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_InversedTransformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_IsInfinite")]
  public static extern bool PrsMgr_PresentableObject_IsInfinite(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_IsMutable")]
  public static extern bool PrsMgr_PresentableObject_IsMutable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_IsTransparent")]
  public static extern bool PrsMgr_PresentableObject_IsTransparent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_LocalTransformation")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_LocalTransformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_LocalTransformationGeom")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_LocalTransformationGeom(HandleRef jarg1);

  /// <summary>
  /// Material returns an int code, but SetMaterial takes a handle, so a value read here cannot be
  /// passed straight back in.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_Material")]
  public static extern int PrsMgr_PresentableObject_Material(HandleRef jarg1);

  /// <summary>
  /// PolygonOffsets returns an int and two floats through ref parameters. The floats are 32-bit, so
  /// the variables must be declared float, not double: int m = 0; float f1 = 0f, f2 = 0f.
  /// SetPolygonOffsets takes the same three values by value, dropping trailing floats in _1 and _2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_PolygonOffsets")]
  public static extern void PrsMgr_PresentableObject_PolygonOffsets(HandleRef jarg1, ref int jarg2, ref float jarg3, ref float jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_Presentations")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_Presentations(HandleRef jarg1);

  /// <summary>
  /// RecomputeTransformation takes a second handle, while ResetTransformation and
  /// UpdateTransformation take only the object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_RecomputeTransformation")]
  public static extern void PrsMgr_PresentableObject_RecomputeTransformation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_RemoveChild")]
  public static extern void PrsMgr_PresentableObject_RemoveChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_RemoveChildWithRestoreTransformation")]
  public static extern void PrsMgr_PresentableObject_RemoveChildWithRestoreTransformation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_RemoveClipPlane")]
  public static extern void PrsMgr_PresentableObject_RemoveClipPlane(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_ResetTransformation")]
  public static extern void PrsMgr_PresentableObject_ResetTransformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetAttributes")]
  public static extern void PrsMgr_PresentableObject_SetAttributes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetClipPlanes")]
  public static extern void PrsMgr_PresentableObject_SetClipPlanes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetColor")]
  public static extern void PrsMgr_PresentableObject_SetColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetCurrentFacingModel__SWIG_0")]
  public static extern void PrsMgr_PresentableObject_SetCurrentFacingModel__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetCurrentFacingModel__SWIG_1")]
  public static extern void PrsMgr_PresentableObject_SetCurrentFacingModel__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetDisplayMode")]
  public static extern void PrsMgr_PresentableObject_SetDisplayMode(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetDynamicHilightAttributes")]
  public static extern void PrsMgr_PresentableObject_SetDynamicHilightAttributes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetHilightAttributes")]
  public static extern void PrsMgr_PresentableObject_SetHilightAttributes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetHilightMode")]
  public static extern void PrsMgr_PresentableObject_SetHilightMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetInfiniteState__SWIG_0 passes a BOOL and __SWIG_1 passes none, and IsInfinite reads the
  /// state back.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetInfiniteState__SWIG_0")]
  public static extern void PrsMgr_PresentableObject_SetInfiniteState__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetInfiniteState__SWIG_1")]
  public static extern void PrsMgr_PresentableObject_SetInfiniteState__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// SetIsoOnTriangulation takes a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetIsoOnTriangulation")]
  public static extern void PrsMgr_PresentableObject_SetIsoOnTriangulation(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetLocalTransformation has two overloads with identical (HandleRef, HandleRef) shapes, chosen
  /// by suffix according to the kind of object in jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetLocalTransformation__SWIG_0")]
  public static extern void PrsMgr_PresentableObject_SetLocalTransformation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetLocalTransformation__SWIG_1")]
  public static extern void PrsMgr_PresentableObject_SetLocalTransformation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetMaterial")]
  public static extern void PrsMgr_PresentableObject_SetMaterial(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetMutable and IsMutable exchange a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetMutable")]
  public static extern void PrsMgr_PresentableObject_SetMutable(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetPolygonOffsets__SWIG_0")]
  public static extern void PrsMgr_PresentableObject_SetPolygonOffsets__SWIG_0(HandleRef jarg1, int jarg2, float jarg3, float jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetPolygonOffsets__SWIG_1")]
  public static extern void PrsMgr_PresentableObject_SetPolygonOffsets__SWIG_1(HandleRef jarg1, int jarg2, float jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetPolygonOffsets__SWIG_2")]
  public static extern void PrsMgr_PresentableObject_SetPolygonOffsets__SWIG_2(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetPropagateVisualState and ToPropagateVisualState exchange a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetPropagateVisualState")]
  public static extern void PrsMgr_PresentableObject_SetPropagateVisualState(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetToUpdate__SWIG_0 takes an int mode, and __SWIG_1 takes none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetToUpdate__SWIG_0")]
  public static extern void PrsMgr_PresentableObject_SetToUpdate__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetToUpdate__SWIG_1")]
  public static extern void PrsMgr_PresentableObject_SetToUpdate__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// SetTransformPersistence takes a handle, and TransformPersistence returns IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetTransformPersistence")]
  public static extern void PrsMgr_PresentableObject_SetTransformPersistence(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetTransparency__SWIG_0 passes a double and __SWIG_1 passes none. Transparency reads a double,
  /// and UnsetTransparency clears it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetTransparency__SWIG_0")]
  public static extern void PrsMgr_PresentableObject_SetTransparency__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetTransparency__SWIG_1")]
  public static extern void PrsMgr_PresentableObject_SetTransparency__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// SetTypeOfPresentation takes an int code, and TypeOfPresentation3d returns one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetTypeOfPresentation")]
  public static extern void PrsMgr_PresentableObject_SetTypeOfPresentation(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetWidth passes a double by value. Width reads it back, HasWidth tests it and UnsetWidth
  /// clears it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetWidth")]
  public static extern void PrsMgr_PresentableObject_SetWidth(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetZLayer passes an int, and ZLayer returns one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SetZLayer")]
  public static extern void PrsMgr_PresentableObject_SetZLayer(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_SynchronizeAspects")]
  public static extern void PrsMgr_PresentableObject_SynchronizeAspects(HandleRef jarg1);

  /// <summary>
  /// ToBeUpdated has three forms. _0 takes a BOOL and returns one, and _1 takes nothing and returns
  /// one. _2 returns nothing and takes a second handle, so its result can reach the caller only
  /// through that object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_ToBeUpdated__SWIG_0")]
  public static extern bool PrsMgr_PresentableObject_ToBeUpdated__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_ToBeUpdated__SWIG_1")]
  public static extern bool PrsMgr_PresentableObject_ToBeUpdated__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_ToBeUpdated__SWIG_2")]
  public static extern void PrsMgr_PresentableObject_ToBeUpdated__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_ToPropagateVisualState")]
  public static extern bool PrsMgr_PresentableObject_ToPropagateVisualState(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_TransformPersistence")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_TransformPersistence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_Transformation")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_Transformation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_TransformationGeom")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_TransformationGeom(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_Transparency")]
  public static extern double PrsMgr_PresentableObject_Transparency(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_TypeOf")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_TypeOfPresentation3d")]
  public static extern int PrsMgr_PresentableObject_TypeOfPresentation3d(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_UnsetAttributes")]
  public static extern void PrsMgr_PresentableObject_UnsetAttributes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_UnsetColor")]
  public static extern void PrsMgr_PresentableObject_UnsetColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_UnsetDisplayMode")]
  public static extern void PrsMgr_PresentableObject_UnsetDisplayMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_UnsetHilightAttributes")]
  public static extern void PrsMgr_PresentableObject_UnsetHilightAttributes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_UnsetHilightMode")]
  public static extern void PrsMgr_PresentableObject_UnsetHilightMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_UnsetMaterial")]
  public static extern void PrsMgr_PresentableObject_UnsetMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_UnsetTransparency")]
  public static extern void PrsMgr_PresentableObject_UnsetTransparency(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_UnsetWidth")]
  public static extern void PrsMgr_PresentableObject_UnsetWidth(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_UpdateTransformation")]
  public static extern void PrsMgr_PresentableObject_UpdateTransformation(HandleRef jarg1);

  /// <summary>
  /// ViewAffinity returns IntPtr from one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_ViewAffinity")]
  public static extern global::System.IntPtr PrsMgr_PresentableObject_ViewAffinity(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_Width")]
  public static extern double PrsMgr_PresentableObject_Width(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_ZLayer")]
  public static extern int PrsMgr_PresentableObject_ZLayer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentableObject_get_type_name")]
  public static extern string PrsMgr_PresentableObject_get_type_name();

  /// <summary>
  /// PresentationManager calls take the manager first and the presentable object second, with an
  /// int mode where one is accepted. Each call is separate, so any state between calls is held by
  /// the manager.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_AddToImmediateList")]
  public static extern void PrsMgr_PresentationManager_AddToImmediateList(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// BeginImmediateDraw, AddToImmediateList, EndImmediateDraw and ClearImmediateDraw work on the
  /// same manager, and nothing here enforces their order. EndImmediateDraw takes a second handle,
  /// and IsImmediateModeOn reads the state as a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_BeginImmediateDraw")]
  public static extern void PrsMgr_PresentationManager_BeginImmediateDraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_ClearImmediateDraw")]
  public static extern void PrsMgr_PresentationManager_ClearImmediateDraw(HandleRef jarg1);

  /// <summary>
  /// Clear__SWIG_0 adds an int mode after the object, and __SWIG_1 omits it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Clear__SWIG_0")]
  public static extern void PrsMgr_PresentationManager_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Clear__SWIG_1")]
  public static extern void PrsMgr_PresentationManager_Clear__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The Color overloads narrow from six arguments to three. _0 takes (manager, object, handle,
  /// int, handle, int), _1 drops the last int, _2 also drops the last handle, and _3 keeps just the
  /// first three handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Color__SWIG_0")]
  public static extern void PrsMgr_PresentationManager_Color__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Color__SWIG_1")]
  public static extern void PrsMgr_PresentationManager_Color__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Color__SWIG_2")]
  public static extern void PrsMgr_PresentationManager_Color__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Color__SWIG_3")]
  public static extern void PrsMgr_PresentationManager_Color__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Connect takes two objects after the manager, plus two ints in _0, one in _1 and none in _2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Connect__SWIG_0")]
  public static extern void PrsMgr_PresentationManager_Connect__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Connect__SWIG_1")]
  public static extern void PrsMgr_PresentationManager_Connect__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Connect__SWIG_2")]
  public static extern void PrsMgr_PresentationManager_Connect__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// DisplayPriority returns an int for an object and an int mode, and SetDisplayPriority takes the
  /// same pair plus the new int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_DisplayPriority")]
  public static extern int PrsMgr_PresentationManager_DisplayPriority(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Display, Erase, HasPresentation, IsDisplayed, IsHighlighted and Update each come with an int
  /// mode (_0) and without one (_1).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Display__SWIG_0")]
  public static extern void PrsMgr_PresentationManager_Display__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Display__SWIG_1")]
  public static extern void PrsMgr_PresentationManager_Display__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_DownCast")]
  public static extern global::System.IntPtr PrsMgr_PresentationManager_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_EndImmediateDraw")]
  public static extern void PrsMgr_PresentationManager_EndImmediateDraw(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Erase__SWIG_0")]
  public static extern void PrsMgr_PresentationManager_Erase__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Erase__SWIG_1")]
  public static extern void PrsMgr_PresentationManager_Erase__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetZLayer returns an int for the object in jarg2, and SetZLayer takes one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_GetZLayer")]
  public static extern int PrsMgr_PresentationManager_GetZLayer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_HasPresentation__SWIG_0")]
  public static extern bool PrsMgr_PresentationManager_HasPresentation__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_HasPresentation__SWIG_1")]
  public static extern bool PrsMgr_PresentationManager_HasPresentation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_IsDisplayed__SWIG_0")]
  public static extern bool PrsMgr_PresentationManager_IsDisplayed__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_IsDisplayed__SWIG_1")]
  public static extern bool PrsMgr_PresentationManager_IsDisplayed__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_IsHighlighted__SWIG_0")]
  public static extern bool PrsMgr_PresentationManager_IsHighlighted__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_IsHighlighted__SWIG_1")]
  public static extern bool PrsMgr_PresentationManager_IsHighlighted__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_IsImmediateModeOn")]
  public static extern bool PrsMgr_PresentationManager_IsImmediateModeOn(HandleRef jarg1);

  /// <summary>
  /// Presentation comes in four widths: _0 takes (object, int, bool, handle), _1 drops the trailing
  /// handle, _2 also drops the bool, and _3 also drops the int. All return IntPtr with no ownership
  /// flag.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Presentation__SWIG_0")]
  public static extern global::System.IntPtr PrsMgr_PresentationManager_Presentation__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Presentation__SWIG_1")]
  public static extern global::System.IntPtr PrsMgr_PresentationManager_Presentation__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Presentation__SWIG_2")]
  public static extern global::System.IntPtr PrsMgr_PresentationManager_Presentation__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Presentation__SWIG_3")]
  public static extern global::System.IntPtr PrsMgr_PresentationManager_Presentation__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RedrawImmediate takes a second handle and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_RedrawImmediate")]
  public static extern void PrsMgr_PresentationManager_RedrawImmediate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_SetDisplayPriority")]
  public static extern void PrsMgr_PresentationManager_SetDisplayPriority(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// SetVisibility takes an object, an int mode and a four-byte BOOL.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_SetVisibility")]
  public static extern void PrsMgr_PresentationManager_SetVisibility(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_SetZLayer")]
  public static extern void PrsMgr_PresentationManager_SetZLayer(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// StructureManager returns IntPtr from the manager alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_StructureManager")]
  public static extern global::System.IntPtr PrsMgr_PresentationManager_StructureManager(HandleRef jarg1);

  /// <summary>
  /// Transform__SWIG_0 passes an object, a second handle and an int, and __SWIG_1 drops the int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Transform__SWIG_0")]
  public static extern void PrsMgr_PresentationManager_Transform__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Transform__SWIG_1")]
  public static extern void PrsMgr_PresentationManager_Transform__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_TypeOf")]
  public static extern global::System.IntPtr PrsMgr_PresentationManager_TypeOf();

  /// <summary>
  /// Unhighlight takes the manager and one object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Unhighlight")]
  public static extern void PrsMgr_PresentationManager_Unhighlight(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// UpdateHighlightTrsf narrows from (handle, handle, int, handle) after the manager in _0, to
  /// dropping the trailing handle in _1 and the int as well in _2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_UpdateHighlightTrsf__SWIG_0")]
  public static extern void PrsMgr_PresentationManager_UpdateHighlightTrsf__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_UpdateHighlightTrsf__SWIG_1")]
  public static extern void PrsMgr_PresentationManager_UpdateHighlightTrsf__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_UpdateHighlightTrsf__SWIG_2")]
  public static extern void PrsMgr_PresentationManager_UpdateHighlightTrsf__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Update__SWIG_0")]
  public static extern void PrsMgr_PresentationManager_Update__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_Update__SWIG_1")]
  public static extern void PrsMgr_PresentationManager_Update__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_PresentationManager_get_type_name")]
  public static extern string PrsMgr_PresentationManager_get_type_name();

  /// <summary>
  /// Clear__SWIG_0 takes a four-byte BOOL and __SWIG_1 none. Highlight takes a handle, and
  /// Unhighlight takes none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_Clear__SWIG_0")]
  public static extern void PrsMgr_Presentation_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_Clear__SWIG_1")]
  public static extern void PrsMgr_Presentation_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_DownCast")]
  public static extern global::System.IntPtr PrsMgr_Presentation_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_DumpJson__SWIG_0")]
  public static extern void PrsMgr_Presentation_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_DumpJson__SWIG_1")]
  public static extern void PrsMgr_Presentation_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_Highlight")]
  public static extern void PrsMgr_Presentation_Highlight(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Mode returns an int copy and MustBeUpdated a four-byte BOOL, and SetUpdateStatus writes that
  /// flag.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_Mode")]
  public static extern int PrsMgr_Presentation_Mode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_MustBeUpdated")]
  public static extern bool PrsMgr_Presentation_MustBeUpdated(HandleRef jarg1);

  /// <summary>
  /// Presentation and PresentationManager each return IntPtr from one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_Presentation")]
  public static extern global::System.IntPtr PrsMgr_Presentation_Presentation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_PresentationManager")]
  public static extern global::System.IntPtr PrsMgr_Presentation_PresentationManager(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_SetUpdateStatus")]
  public static extern void PrsMgr_Presentation_SetUpdateStatus(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_TypeOf")]
  public static extern global::System.IntPtr PrsMgr_Presentation_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_Unhighlight")]
  public static extern void PrsMgr_Presentation_Unhighlight(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentation_get_type_name")]
  public static extern string PrsMgr_Presentation_get_type_name();

  /// <summary>
  /// PrsMgr_Presentations has the same entries and shapes as Plate_SequenceOfPinpointConstraint,
  /// from Append through Value, including the index-based InsertAfter, Remove and Split forms.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Append__SWIG_0")]
  public static extern void PrsMgr_Presentations_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Append__SWIG_1")]
  public static extern void PrsMgr_Presentations_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Assign")]
  public static extern global::System.IntPtr PrsMgr_Presentations_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_ChangeFirst")]
  public static extern global::System.IntPtr PrsMgr_Presentations_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_ChangeLast")]
  public static extern global::System.IntPtr PrsMgr_Presentations_ChangeLast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_ChangeValue")]
  public static extern global::System.IntPtr PrsMgr_Presentations_ChangeValue(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Clear__SWIG_0")]
  public static extern void PrsMgr_Presentations_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Clear__SWIG_1")]
  public static extern void PrsMgr_Presentations_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Exchange passes two unchecked ints.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Exchange")]
  public static extern void PrsMgr_Presentations_Exchange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_InsertAfter__SWIG_0")]
  public static extern void PrsMgr_Presentations_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_InsertAfter__SWIG_1")]
  public static extern void PrsMgr_Presentations_InsertAfter__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_InsertAfter__SWIG_2")]
  public static extern void PrsMgr_Presentations_InsertAfter__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_InsertBefore__SWIG_0")]
  public static extern void PrsMgr_Presentations_InsertBefore__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_InsertBefore__SWIG_1")]
  public static extern void PrsMgr_Presentations_InsertBefore__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_IsEmpty")]
  public static extern bool PrsMgr_Presentations_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Iterator calls take only the iterator handle, so the collection must be kept alive separately.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Iterator_ChangeValue")]
  public static extern global::System.IntPtr PrsMgr_Presentations_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Iterator_More")]
  public static extern bool PrsMgr_Presentations_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Iterator_Next")]
  public static extern void PrsMgr_Presentations_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Iterator_Value")]
  public static extern global::System.IntPtr PrsMgr_Presentations_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Length")]
  public static extern int PrsMgr_Presentations_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Lower")]
  public static extern int PrsMgr_Presentations_Lower(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Prepend__SWIG_0")]
  public static extern void PrsMgr_Presentations_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Prepend__SWIG_1")]
  public static extern void PrsMgr_Presentations_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Remove__SWIG_0")]
  public static extern void PrsMgr_Presentations_Remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Remove__SWIG_1")]
  public static extern void PrsMgr_Presentations_Remove__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Remove__SWIG_2 passes its two ints exactly as given.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Remove__SWIG_2")]
  public static extern void PrsMgr_Presentations_Remove__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Reverse")]
  public static extern void PrsMgr_Presentations_Reverse(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_SetValue")]
  public static extern void PrsMgr_Presentations_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Size")]
  public static extern int PrsMgr_Presentations_Size(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Split")]
  public static extern void PrsMgr_Presentations_Split(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Upper")]
  public static extern int PrsMgr_Presentations_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_Presentations_Value")]
  public static extern global::System.IntPtr PrsMgr_Presentations_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// TOP_ProjectorDependant_get reads an int constant through a native call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_PrsMgr_TOP_ProjectorDependant_get")]
  public static extern int PrsMgr_TOP_ProjectorDependant_get();

  /// <summary>
  /// Each delete_ entry takes the handle of an object the caller owns and returns nothing. It
  /// should run once per owned pointer, so a wrapper that clears its pointer after the call avoids
  /// a second release.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_PCDM_DriverError")]
  public static extern void delete_PCDM_DriverError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_Array1OfPinpointConstraint")]
  public static extern void delete_Plate_Array1OfPinpointConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_Array1OfPinpointConstraint_Iterator")]
  public static extern void delete_Plate_Array1OfPinpointConstraint_Iterator(HandleRef jarg1);

  /// <summary>
  /// delete_Plate_D1, delete_Plate_D2 and delete_Plate_D3 pair with new_Plate_D1, new_Plate_D2 and
  /// new_Plate_D3 further down.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_D1")]
  public static extern void delete_Plate_D1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_D2")]
  public static extern void delete_Plate_D2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_D3")]
  public static extern void delete_Plate_D3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_FreeGtoCConstraint")]
  public static extern void delete_Plate_FreeGtoCConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_GlobalTranslationConstraint")]
  public static extern void delete_Plate_GlobalTranslationConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_GtoCConstraint")]
  public static extern void delete_Plate_GtoCConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_LineConstraint")]
  public static extern void delete_Plate_LineConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_LinearScalarConstraint")]
  public static extern void delete_Plate_LinearScalarConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_LinearXYZConstraint")]
  public static extern void delete_Plate_LinearXYZConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_PinpointConstraint")]
  public static extern void delete_Plate_PinpointConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_PlaneConstraint")]
  public static extern void delete_Plate_PlaneConstraint(HandleRef jarg1);

  /// <summary>
  /// delete_Plate_Plate is the release that pairs with new_Plate_Plate__SWIG_0 and __SWIG_1.
  /// Plate_Plate_destroy above is a separate export.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_Plate")]
  public static extern void delete_Plate_Plate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_SampledCurveConstraint")]
  public static extern void delete_Plate_SampledCurveConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_SequenceOfPinpointConstraint")]
  public static extern void delete_Plate_SequenceOfPinpointConstraint(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plate_SequenceOfPinpointConstraint_Iterator")]
  public static extern void delete_Plate_SequenceOfPinpointConstraint_Iterator(HandleRef jarg1);

  /// <summary>
  /// Unlike Plugin_Failure_SWIGUpcast, delete_Plugin_Failure takes a HandleRef, so the wrapper
  /// stays reachable while it runs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Plugin_Failure")]
  public static extern void delete_Plugin_Failure(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Poly_Array1OfTriangle")]
  public static extern void delete_Poly_Array1OfTriangle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Poly_Array1OfTriangle_Iterator")]
  public static extern void delete_Poly_Array1OfTriangle_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Poly_ArrayOfNodes")]
  public static extern void delete_Poly_ArrayOfNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Poly_ArrayOfUVNodes")]
  public static extern void delete_Poly_ArrayOfUVNodes(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Poly_Connect")]
  public static extern void delete_Poly_Connect(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Poly_ListOfTriangulation")]
  public static extern void delete_Poly_ListOfTriangulation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Poly_ListOfTriangulation_Iterator")]
  public static extern void delete_Poly_ListOfTriangulation_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Poly_Triangle")]
  public static extern void delete_Poly_Triangle(HandleRef jarg1);

  /// <summary>
  /// delete_Precision pairs with new_Precision, although every Precision function above takes no
  /// handle at all, so creating an instance is not needed to call them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Precision")]
  public static extern void delete_Precision(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_ProjLib")]
  public static extern void delete_ProjLib(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Prs3d")]
  public static extern void delete_Prs3d(HandleRef jarg1);

  /// <summary>
  /// delete_Prs3d_Arrow, delete_Prs3d_Root and delete_Prs3d_Text pair with new_Prs3d_Arrow,
  /// new_Prs3d_Root and new_Prs3d_Text.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Prs3d_Arrow")]
  public static extern void delete_Prs3d_Arrow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Prs3d_InvalidAngle")]
  public static extern void delete_Prs3d_InvalidAngle(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Prs3d_Root")]
  public static extern void delete_Prs3d_Root(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Prs3d_Text")]
  public static extern void delete_Prs3d_Text(HandleRef jarg1);

  /// <summary>
  /// Iterators have their own delete_ entries, separate from their collections' entries, so a
  /// wrapper owning both a collection and an iterator makes two release calls.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_PrsMgr_ListOfPresentableObjects")]
  public static extern void delete_PrsMgr_ListOfPresentableObjects(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_PrsMgr_ListOfPresentableObjects_Iterator")]
  public static extern void delete_PrsMgr_ListOfPresentableObjects_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_PrsMgr_Presentations")]
  public static extern void delete_PrsMgr_Presentations(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_PrsMgr_Presentations_Iterator")]
  public static extern void delete_PrsMgr_Presentations_Iterator(HandleRef jarg1);

  /// <summary>
  /// new_PCDM_DriverError comes with no string, one string or two strings. Each string is passed as
  /// a temporary null-terminated copy released after the call, and the IntPtr result pairs with
  /// delete_PCDM_DriverError.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PCDM_DriverError__SWIG_0")]
  public static extern global::System.IntPtr new_PCDM_DriverError__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PCDM_DriverError__SWIG_1")]
  public static extern global::System.IntPtr new_PCDM_DriverError__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PCDM_DriverError__SWIG_2")]
  public static extern global::System.IntPtr new_PCDM_DriverError__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// new_PCDM_ReaderFilter has four forms: none, one handle (_1 and _2, which share a shape), or
  /// one int (_3).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PCDM_ReaderFilter__SWIG_0")]
  public static extern global::System.IntPtr new_PCDM_ReaderFilter__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PCDM_ReaderFilter__SWIG_1")]
  public static extern global::System.IntPtr new_PCDM_ReaderFilter__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PCDM_ReaderFilter__SWIG_2")]
  public static extern global::System.IntPtr new_PCDM_ReaderFilter__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PCDM_ReaderFilter__SWIG_3")]
  public static extern global::System.IntPtr new_PCDM_ReaderFilter__SWIG_3(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PCDM_ReferenceIterator")]
  public static extern global::System.IntPtr new_PCDM_ReferenceIterator(HandleRef jarg1);

  /// <summary>
  /// new_PCDM_StorageDriver takes no arguments.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PCDM_StorageDriver")]
  public static extern global::System.IntPtr new_PCDM_StorageDriver();

  /// <summary>
  /// An iterator constructor takes the collection handle only for the call, so keeping the
  /// collection alive while the iterator is used is left to the caller.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_Array1OfPinpointConstraint_Iterator")]
  public static extern global::System.IntPtr new_Plate_Array1OfPinpointConstraint_Iterator(HandleRef jarg1);

  /// <summary>
  /// The array constructors are: _0 with nothing, _1 with two ints, _2 and _4 with a handle and two
  /// ints in the same shape, _3 adding a trailing BOOL, and _5 with a single handle. The two ints
  /// go unchecked, so (1, 0) reaches native code as given.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_Array1OfPinpointConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_Array1OfPinpointConstraint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_Array1OfPinpointConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_Array1OfPinpointConstraint__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_Array1OfPinpointConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_Plate_Array1OfPinpointConstraint__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_Array1OfPinpointConstraint__SWIG_3")]
  public static extern global::System.IntPtr new_Plate_Array1OfPinpointConstraint__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_Array1OfPinpointConstraint__SWIG_4")]
  public static extern global::System.IntPtr new_Plate_Array1OfPinpointConstraint__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_Array1OfPinpointConstraint__SWIG_5")]
  public static extern global::System.IntPtr new_Plate_Array1OfPinpointConstraint__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// The first constructor of Plate_D1, Plate_D2 and Plate_D3 takes 2, 3 and 4 handles
  /// respectively, and each class also has a one-handle _1 form.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_D1__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_D1__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_D1__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_D1__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_D2__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_D2__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_D2__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_D2__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_D3__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_D3__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_D3__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_D3__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// FreeGtoCConstraint has nine constructors in three families of three, with three, five or seven
  /// leading handles. Each family has a form followed by a double and an int, one with just the
  /// double, and one with neither. For example, _3 takes five handles, a double and an int, and _5
  /// takes the five handles alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_FreeGtoCConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_FreeGtoCConstraint__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_FreeGtoCConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_FreeGtoCConstraint__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_FreeGtoCConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_Plate_FreeGtoCConstraint__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_FreeGtoCConstraint__SWIG_3")]
  public static extern global::System.IntPtr new_Plate_FreeGtoCConstraint__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_FreeGtoCConstraint__SWIG_4")]
  public static extern global::System.IntPtr new_Plate_FreeGtoCConstraint__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_FreeGtoCConstraint__SWIG_5")]
  public static extern global::System.IntPtr new_Plate_FreeGtoCConstraint__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_FreeGtoCConstraint__SWIG_6")]
  public static extern global::System.IntPtr new_Plate_FreeGtoCConstraint__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, double jarg8, int jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_FreeGtoCConstraint__SWIG_7")]
  public static extern global::System.IntPtr new_Plate_FreeGtoCConstraint__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, double jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_FreeGtoCConstraint__SWIG_8")]
  public static extern global::System.IntPtr new_Plate_FreeGtoCConstraint__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// new_Plate_GlobalTranslationConstraint takes one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_GlobalTranslationConstraint")]
  public static extern global::System.IntPtr new_Plate_GlobalTranslationConstraint(HandleRef jarg1);

  /// <summary>
  /// GtoCConstraint constructors grow from one handle (_0) to three (_1) and then one at a time up
  /// to eight (_6), so here the suffix does follow the argument count.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_GtoCConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_GtoCConstraint__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_GtoCConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_GtoCConstraint__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_GtoCConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_Plate_GtoCConstraint__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_GtoCConstraint__SWIG_3")]
  public static extern global::System.IntPtr new_Plate_GtoCConstraint__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_GtoCConstraint__SWIG_4")]
  public static extern global::System.IntPtr new_Plate_GtoCConstraint__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_GtoCConstraint__SWIG_5")]
  public static extern global::System.IntPtr new_Plate_GtoCConstraint__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_GtoCConstraint__SWIG_6")]
  public static extern global::System.IntPtr new_Plate_GtoCConstraint__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8);

  /// <summary>
  /// The HArray1 constructors take two ints and a fill handle (_0), the two ints alone (_1), or one
  /// handle (_2).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_HArray1OfPinpointConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_HArray1OfPinpointConstraint__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_HArray1OfPinpointConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_HArray1OfPinpointConstraint__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_HArray1OfPinpointConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_Plate_HArray1OfPinpointConstraint__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// LineConstraint and PlaneConstraint constructors take two handles followed by two ints, one int
  /// or none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LineConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_LineConstraint__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LineConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_LineConstraint__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LineConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_Plate_LineConstraint__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// LinearScalarConstraint constructors take nothing, two handles in three forms sharing one shape
  /// (_1, _2, _3), or two ints (_4). LinearXYZConstraint below follows the same pattern with two
  /// two-handle forms.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LinearScalarConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_LinearScalarConstraint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LinearScalarConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_LinearScalarConstraint__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LinearScalarConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_Plate_LinearScalarConstraint__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LinearScalarConstraint__SWIG_3")]
  public static extern global::System.IntPtr new_Plate_LinearScalarConstraint__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LinearScalarConstraint__SWIG_4")]
  public static extern global::System.IntPtr new_Plate_LinearScalarConstraint__SWIG_4(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LinearXYZConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_LinearXYZConstraint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LinearXYZConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_LinearXYZConstraint__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LinearXYZConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_Plate_LinearXYZConstraint__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_LinearXYZConstraint__SWIG_3")]
  public static extern global::System.IntPtr new_Plate_LinearXYZConstraint__SWIG_3(int jarg1, int jarg2);

  /// <summary>
  /// PinpointConstraint constructors take nothing, or two handles followed by two ints, one int or
  /// none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_PinpointConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_PinpointConstraint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_PinpointConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_PinpointConstraint__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_PinpointConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_Plate_PinpointConstraint__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_PinpointConstraint__SWIG_3")]
  public static extern global::System.IntPtr new_Plate_PinpointConstraint__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_PlaneConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_PlaneConstraint__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_PlaneConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_PlaneConstraint__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_PlaneConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_Plate_PlaneConstraint__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// new_Plate_Plate__SWIG_0 takes nothing and __SWIG_1 takes one handle, and results pair with
  /// delete_Plate_Plate.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_Plate__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_Plate__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_Plate__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_Plate__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// new_Plate_SampledCurveConstraint takes a handle and an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_SampledCurveConstraint")]
  public static extern global::System.IntPtr new_Plate_SampledCurveConstraint(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_SequenceOfPinpointConstraint_Iterator")]
  public static extern global::System.IntPtr new_Plate_SequenceOfPinpointConstraint_Iterator(HandleRef jarg1);

  /// <summary>
  /// The sequence constructors take nothing, or one handle in _1 and _2, which share the shape.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_SequenceOfPinpointConstraint__SWIG_0")]
  public static extern global::System.IntPtr new_Plate_SequenceOfPinpointConstraint__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_SequenceOfPinpointConstraint__SWIG_1")]
  public static extern global::System.IntPtr new_Plate_SequenceOfPinpointConstraint__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plate_SequenceOfPinpointConstraint__SWIG_2")]
  public static extern global::System.IntPtr new_Plate_SequenceOfPinpointConstraint__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// new_Plugin_Failure takes zero, one or two strings, each passed as a temporary copy.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plugin_Failure__SWIG_0")]
  public static extern global::System.IntPtr new_Plugin_Failure__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plugin_Failure__SWIG_1")]
  public static extern global::System.IntPtr new_Plugin_Failure__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Plugin_Failure__SWIG_2")]
  public static extern global::System.IntPtr new_Plugin_Failure__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Array1OfTriangle_Iterator")]
  public static extern global::System.IntPtr new_Poly_Array1OfTriangle_Iterator(HandleRef jarg1);

  /// <summary>
  /// Same six constructor shapes as Plate_Array1OfPinpointConstraint, with the same unchecked
  /// bounds.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Array1OfTriangle__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_Array1OfTriangle__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Array1OfTriangle__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_Array1OfTriangle__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Array1OfTriangle__SWIG_2")]
  public static extern global::System.IntPtr new_Poly_Array1OfTriangle__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Array1OfTriangle__SWIG_3")]
  public static extern global::System.IntPtr new_Poly_Array1OfTriangle__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Array1OfTriangle__SWIG_4")]
  public static extern global::System.IntPtr new_Poly_Array1OfTriangle__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Array1OfTriangle__SWIG_5")]
  public static extern global::System.IntPtr new_Poly_Array1OfTriangle__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// The ArrayOfNodes constructors take nothing, one int, one handle, or a handle and an int in _3
  /// and _4, which share the shape. ArrayOfUVNodes below has the same five forms.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ArrayOfNodes__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_ArrayOfNodes__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ArrayOfNodes__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_ArrayOfNodes__SWIG_1(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ArrayOfNodes__SWIG_2")]
  public static extern global::System.IntPtr new_Poly_ArrayOfNodes__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ArrayOfNodes__SWIG_3")]
  public static extern global::System.IntPtr new_Poly_ArrayOfNodes__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ArrayOfNodes__SWIG_4")]
  public static extern global::System.IntPtr new_Poly_ArrayOfNodes__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ArrayOfUVNodes__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_ArrayOfUVNodes__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ArrayOfUVNodes__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_ArrayOfUVNodes__SWIG_1(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ArrayOfUVNodes__SWIG_2")]
  public static extern global::System.IntPtr new_Poly_ArrayOfUVNodes__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ArrayOfUVNodes__SWIG_3")]
  public static extern global::System.IntPtr new_Poly_ArrayOfUVNodes__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ArrayOfUVNodes__SWIG_4")]
  public static extern global::System.IntPtr new_Poly_ArrayOfUVNodes__SWIG_4(HandleRef jarg1, int jarg2);

  /// <summary>
  /// new_Poly_Connect takes nothing or one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Connect__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_Connect__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Connect__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_Connect__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Same three forms as the HArray1OfPinpointConstraint constructors.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_HArray1OfTriangle__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_HArray1OfTriangle__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_HArray1OfTriangle__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_HArray1OfTriangle__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_HArray1OfTriangle__SWIG_2")]
  public static extern global::System.IntPtr new_Poly_HArray1OfTriangle__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ListOfTriangulation_Iterator")]
  public static extern global::System.IntPtr new_Poly_ListOfTriangulation_Iterator(HandleRef jarg1);

  /// <summary>
  /// The list constructors take nothing, or one handle in _1 and _2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ListOfTriangulation__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_ListOfTriangulation__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ListOfTriangulation__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_ListOfTriangulation__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_ListOfTriangulation__SWIG_2")]
  public static extern global::System.IntPtr new_Poly_ListOfTriangulation__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Polygon2D takes one int or one handle. Polygon3D and PolygonOnTriangulation below take an int
  /// and a four-byte BOOL in _0, and one or two handles in _1 and _2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Polygon2D__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_Polygon2D__SWIG_0(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Polygon2D__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_Polygon2D__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Polygon3D__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_Polygon3D__SWIG_0(int jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Polygon3D__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_Polygon3D__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Polygon3D__SWIG_2")]
  public static extern global::System.IntPtr new_Poly_Polygon3D__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_PolygonOnTriangulation__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_PolygonOnTriangulation__SWIG_0(int jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_PolygonOnTriangulation__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_PolygonOnTriangulation__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_PolygonOnTriangulation__SWIG_2")]
  public static extern global::System.IntPtr new_Poly_PolygonOnTriangulation__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Poly_Triangle takes nothing, or three ints by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Triangle__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_Triangle__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Triangle__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_Triangle__SWIG_1(int jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The TriangulationParameters constructors drop trailing doubles: three, two, one, then none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_TriangulationParameters__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_TriangulationParameters__SWIG_0(double jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_TriangulationParameters__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_TriangulationParameters__SWIG_1(double jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_TriangulationParameters__SWIG_2")]
  public static extern global::System.IntPtr new_Poly_TriangulationParameters__SWIG_2(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_TriangulationParameters__SWIG_3")]
  public static extern global::System.IntPtr new_Poly_TriangulationParameters__SWIG_3();

  /// <summary>
  /// The Poly_Triangulation constructors take nothing; two ints and two BOOLs (_1); two ints and
  /// one BOOL (_2); two or three handles (_3, _4); or one handle (_5).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Triangulation__SWIG_0")]
  public static extern global::System.IntPtr new_Poly_Triangulation__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Triangulation__SWIG_1")]
  public static extern global::System.IntPtr new_Poly_Triangulation__SWIG_1(int jarg1, int jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Triangulation__SWIG_2")]
  public static extern global::System.IntPtr new_Poly_Triangulation__SWIG_2(int jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Triangulation__SWIG_3")]
  public static extern global::System.IntPtr new_Poly_Triangulation__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Triangulation__SWIG_4")]
  public static extern global::System.IntPtr new_Poly_Triangulation__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Poly_Triangulation__SWIG_5")]
  public static extern global::System.IntPtr new_Poly_Triangulation__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// new_Precision, new_ProjLib and new_Prs3d take no arguments.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Precision")]
  public static extern global::System.IntPtr new_Precision();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_ProjLib")]
  public static extern global::System.IntPtr new_ProjLib();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d")]
  public static extern global::System.IntPtr new_Prs3d();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_Arrow")]
  public static extern global::System.IntPtr new_Prs3d_Arrow();

  /// <summary>
  /// ArrowAspect takes nothing, two doubles, or one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_ArrowAspect__SWIG_0")]
  public static extern global::System.IntPtr new_Prs3d_ArrowAspect__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_ArrowAspect__SWIG_1")]
  public static extern global::System.IntPtr new_Prs3d_ArrowAspect__SWIG_1(double jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_ArrowAspect__SWIG_2")]
  public static extern global::System.IntPtr new_Prs3d_ArrowAspect__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_DatumAspect")]
  public static extern global::System.IntPtr new_Prs3d_DatumAspect();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_DimensionAspect")]
  public static extern global::System.IntPtr new_Prs3d_DimensionAspect();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_Drawer")]
  public static extern global::System.IntPtr new_Prs3d_Drawer();

  /// <summary>
  /// InvalidAngle takes zero, one or two strings.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_InvalidAngle__SWIG_0")]
  public static extern global::System.IntPtr new_Prs3d_InvalidAngle__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_InvalidAngle__SWIG_1")]
  public static extern global::System.IntPtr new_Prs3d_InvalidAngle__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_InvalidAngle__SWIG_2")]
  public static extern global::System.IntPtr new_Prs3d_InvalidAngle__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// new_Prs3d_IsoAspect takes a handle, an int code, a double and an int, all but the first by
  /// value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_IsoAspect")]
  public static extern global::System.IntPtr new_Prs3d_IsoAspect(HandleRef jarg1, int jarg2, double jarg3, int jarg4);

  /// <summary>
  /// LineAspect takes a handle, an int code and a double, or one handle alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_LineAspect__SWIG_0")]
  public static extern global::System.IntPtr new_Prs3d_LineAspect__SWIG_0(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_LineAspect__SWIG_1")]
  public static extern global::System.IntPtr new_Prs3d_LineAspect__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_PlaneAspect")]
  public static extern global::System.IntPtr new_Prs3d_PlaneAspect();

  /// <summary>
  /// PointAspect _0 takes an int code, a handle and a double; _1 takes a handle, two ints and a
  /// handle; and _2 takes one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_PointAspect__SWIG_0")]
  public static extern global::System.IntPtr new_Prs3d_PointAspect__SWIG_0(int jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_PointAspect__SWIG_1")]
  public static extern global::System.IntPtr new_Prs3d_PointAspect__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_PointAspect__SWIG_2")]
  public static extern global::System.IntPtr new_Prs3d_PointAspect__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_Root")]
  public static extern global::System.IntPtr new_Prs3d_Root();

  /// <summary>
  /// ShadingAspect and TextAspect take nothing or one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_ShadingAspect__SWIG_0")]
  public static extern global::System.IntPtr new_Prs3d_ShadingAspect__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_ShadingAspect__SWIG_1")]
  public static extern global::System.IntPtr new_Prs3d_ShadingAspect__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_Text")]
  public static extern global::System.IntPtr new_Prs3d_Text();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_TextAspect__SWIG_0")]
  public static extern global::System.IntPtr new_Prs3d_TextAspect__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Prs3d_TextAspect__SWIG_1")]
  public static extern global::System.IntPtr new_Prs3d_TextAspect__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// AngleDimension constructors take one, two or three handles: _1, _2 and _5 share the
  /// three-handle shape, _0 and _4 share the two-handle one, and _3 takes one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_AngleDimension__SWIG_0")]
  public static extern global::System.IntPtr new_PrsDim_AngleDimension__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_AngleDimension__SWIG_1")]
  public static extern global::System.IntPtr new_PrsDim_AngleDimension__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_AngleDimension__SWIG_2")]
  public static extern global::System.IntPtr new_PrsDim_AngleDimension__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_AngleDimension__SWIG_3")]
  public static extern global::System.IntPtr new_PrsDim_AngleDimension__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_AngleDimension__SWIG_4")]
  public static extern global::System.IntPtr new_PrsDim_AngleDimension__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_AngleDimension__SWIG_5")]
  public static extern global::System.IntPtr new_PrsDim_AngleDimension__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// DiameterDimension takes one handle in _0 and _2 and two in _1 and _3, paired by shape.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_DiameterDimension__SWIG_0")]
  public static extern global::System.IntPtr new_PrsDim_DiameterDimension__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_DiameterDimension__SWIG_1")]
  public static extern global::System.IntPtr new_PrsDim_DiameterDimension__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_DiameterDimension__SWIG_2")]
  public static extern global::System.IntPtr new_PrsDim_DiameterDimension__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_DiameterDimension__SWIG_3")]
  public static extern global::System.IntPtr new_PrsDim_DiameterDimension__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// LengthDimension takes nothing, two handles (_1, _2, _5) or three (_3, _4).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_LengthDimension__SWIG_0")]
  public static extern global::System.IntPtr new_PrsDim_LengthDimension__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_LengthDimension__SWIG_1")]
  public static extern global::System.IntPtr new_PrsDim_LengthDimension__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_LengthDimension__SWIG_2")]
  public static extern global::System.IntPtr new_PrsDim_LengthDimension__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_LengthDimension__SWIG_3")]
  public static extern global::System.IntPtr new_PrsDim_LengthDimension__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_LengthDimension__SWIG_4")]
  public static extern global::System.IntPtr new_PrsDim_LengthDimension__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_LengthDimension__SWIG_5")]
  public static extern global::System.IntPtr new_PrsDim_LengthDimension__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RadiusDimension takes one handle (_0, _2) or two (_1).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_RadiusDimension__SWIG_0")]
  public static extern global::System.IntPtr new_PrsDim_RadiusDimension__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_RadiusDimension__SWIG_1")]
  public static extern global::System.IntPtr new_PrsDim_RadiusDimension__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsDim_RadiusDimension__SWIG_2")]
  public static extern global::System.IntPtr new_PrsDim_RadiusDimension__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// The PrsMgr list constructors follow the Poly_ListOfTriangulation pattern.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsMgr_ListOfPresentableObjects_Iterator")]
  public static extern global::System.IntPtr new_PrsMgr_ListOfPresentableObjects_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsMgr_ListOfPresentableObjects__SWIG_0")]
  public static extern global::System.IntPtr new_PrsMgr_ListOfPresentableObjects__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsMgr_ListOfPresentableObjects__SWIG_1")]
  public static extern global::System.IntPtr new_PrsMgr_ListOfPresentableObjects__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsMgr_ListOfPresentableObjects__SWIG_2")]
  public static extern global::System.IntPtr new_PrsMgr_ListOfPresentableObjects__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// new_PrsMgr_PresentationManager takes one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsMgr_PresentationManager")]
  public static extern global::System.IntPtr new_PrsMgr_PresentationManager(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsMgr_Presentations_Iterator")]
  public static extern global::System.IntPtr new_PrsMgr_Presentations_Iterator(HandleRef jarg1);

  /// <summary>
  /// The Presentations constructors take nothing, or one handle in _1 and _2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsMgr_Presentations__SWIG_0")]
  public static extern global::System.IntPtr new_PrsMgr_Presentations__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsMgr_Presentations__SWIG_1")]
  public static extern global::System.IntPtr new_PrsMgr_Presentations__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_PrsMgr_Presentations__SWIG_2")]
  public static extern global::System.IntPtr new_PrsMgr_Presentations__SWIG_2(HandleRef jarg1);

}
}
