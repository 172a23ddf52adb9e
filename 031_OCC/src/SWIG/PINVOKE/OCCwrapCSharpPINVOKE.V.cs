// Native entry points of the OCCwrapCSharp library (part V), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// DownCast takes the source object as a HandleRef. The runtime passes only its native pointer
  /// and keeps the managed wrapper reachable until the native call returns. The result comes back
  /// as a bare IntPtr, which has no such protection, and the declaration says nothing about who
  /// owns it. The wrapper at the call site decides how to hold it. The library name is resolved on
  /// the first call using platform naming rules, so an absent OCCwrapCSharp binary throws
  /// DllNotFoundException at that first call, not when the class loads.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_AmbientLight_DownCast")]
  public static extern global::System.IntPtr V3d_AmbientLight_DownCast(HandleRef jarg1);

  /// <summary>
  /// TypeOf has no instance argument, so it can be called before any V3d_AmbientLight object
  /// exists. It returns a raw pointer, not a HandleRef, so nothing on the managed side ties that
  /// pointer's lifetime to a wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_AmbientLight_TypeOf")]
  public static extern global::System.IntPtr V3d_AmbientLight_TypeOf();

  /// <summary>
  /// With a string return type, the marshaller reads a null-terminated native character buffer and
  /// copies it into a new managed string. The attribute sets no CharSet, so the C# DllImport
  /// default of ANSI applies, and the native text is read in the system ANSI code page.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_AmbientLight_get_type_name")]
  public static extern string V3d_AmbientLight_get_type_name();

  /// <summary>
  /// Unlike most declarations here, the argument is a plain IntPtr, not a HandleRef. The runtime
  /// therefore does nothing to keep any managed owner of that pointer alive during the call, and
  /// the caller must keep its wrapper reachable itself. The result is also a raw pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_BadValue_SWIGUpcast")]
  public static extern global::System.IntPtr V3d_BadValue_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_BadValue_get_type_name")]
  public static extern string V3d_BadValue_get_type_name();

  /// <summary>
  /// DownCast has the same shape as the ambient-light one. The argument is tied to its wrapper only
  /// while the call runs, and the returned IntPtr is tied to nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_DirectionalLight_DownCast")]
  public static extern global::System.IntPtr V3d_DirectionalLight_DownCast(HandleRef jarg1);

  /// <summary>
  /// SetDirection has three native variants, told apart only by the entry-point suffix: __SWIG_0
  /// takes one int, __SWIG_1_0 takes a second handle, and __SWIG_1_1 takes three doubles. The int
  /// crosses as a 32-bit value, so any enumeration member the wrapper passes here must be cast to
  /// int and must keep the numeric value the native side expects.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_DirectionalLight_SetDirection__SWIG_0")]
  public static extern void V3d_DirectionalLight_SetDirection__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Both HandleRefs are kept reachable for the duration of this call only. The native code
  /// receives two pointers, and the declaration does not say whether it keeps the second one after
  /// returning.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_DirectionalLight_SetDirection__SWIG_1_0")]
  public static extern void V3d_DirectionalLight_SetDirection__SWIG_1_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three doubles are passed by value in the order jarg2, jarg3, jarg4. The native function
  /// returns nothing, so no status comes back across the boundary.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_DirectionalLight_SetDirection__SWIG_1_1")]
  public static extern void V3d_DirectionalLight_SetDirection__SWIG_1_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// TypeOf and get_type_name for DirectionalLight are static, like the AmbientLight pair, and need
  /// no instance handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_DirectionalLight_TypeOf")]
  public static extern global::System.IntPtr V3d_DirectionalLight_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_DirectionalLight_get_type_name")]
  public static extern string V3d_DirectionalLight_get_type_name();

  /// <summary>
  /// Append has three entry points. __SWIG_0 and __SWIG_2 take the same argument list, two
  /// HandleRefs, and differ only in returning an IntPtr versus nothing. C# cannot overload on
  /// return type alone, so only the distinct names let both exist in one class. __SWIG_1 adds a
  /// third handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Append__SWIG_0")]
  public static extern global::System.IntPtr V3d_ListOfLight_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// All three handles are protected from collection only while this call runs. If the native list
  /// keeps pointers to any of them afterward, the managed wrappers must be kept alive by other
  /// means.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Append__SWIG_1")]
  public static extern void V3d_ListOfLight_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Append__SWIG_2")]
  public static extern void V3d_ListOfLight_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both arguments are HandleRefs of the same type, so swapping them still compiles. Only the call
  /// site enforces the argument order. The IntPtr result is unwrapped, like every pointer return
  /// here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Assign")]
  public static extern global::System.IntPtr V3d_ListOfLight_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clear has two forms: __SWIG_0 passes an extra handle after the list, and __SWIG_1 passes the
  /// list alone. Neither returns anything.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Clear__SWIG_0")]
  public static extern void V3d_ListOfLight_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Clear__SWIG_1")]
  public static extern void V3d_ListOfLight_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// First returns a bare IntPtr. It carries no link back to the list's wrapper, so nothing on the
  /// managed side keeps the list alive while the returned pointer is in use.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_First")]
  public static extern global::System.IntPtr V3d_ListOfLight_First(HandleRef jarg1);

  /// <summary>
  /// InsertAfter __SWIG_0 and __SWIG_1 have the same three-handle parameter list and differ only in
  /// return type. InsertBefore and Prepend follow the same pattern. Calling the pointer-returning
  /// suffix and discarding the result compiles fine, so the wrapper must pick the suffix
  /// deliberately.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr V3d_ListOfLight_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_InsertAfter__SWIG_1")]
  public static extern void V3d_ListOfLight_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr V3d_ListOfLight_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_InsertBefore__SWIG_1")]
  public static extern void V3d_ListOfLight_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The iterator is a separate native object with its own HandleRef. ChangeValue and Value have
  /// identical declarations, both returning IntPtr, so at this level nothing tells them apart; any
  /// difference lies in the native functions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Iterator_ChangeValue")]
  public static extern global::System.IntPtr V3d_ListOfLight_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// By default, P/Invoke marshals a bool return as a 4-byte value, and any nonzero value reads as
  /// true. The native export must return a value of that width for the result to be read correctly.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Iterator_More")]
  public static extern bool V3d_ListOfLight_Iterator_More(HandleRef jarg1);

  /// <summary>
  /// Next takes only the iterator and passes no managed buffer. Whatever it changes is held in
  /// native memory, not in any managed field.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Iterator_Next")]
  public static extern void V3d_ListOfLight_Iterator_Next(HandleRef jarg1);

  /// <summary>
  /// Value returns a raw pointer, and the iterator's HandleRef protects the iterator only during
  /// this call. The returned pointer stays usable only while the native iterator and its list both
  /// still exist.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Iterator_Value")]
  public static extern global::System.IntPtr V3d_ListOfLight_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Last has the same shape as First: list in, bare IntPtr out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Last")]
  public static extern global::System.IntPtr V3d_ListOfLight_Last(HandleRef jarg1);

  /// <summary>
  /// Prepend mirrors Append's split, minus the three-handle form. __SWIG_0 returns a pointer and
  /// __SWIG_1 returns nothing for the same two handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Prepend__SWIG_0")]
  public static extern global::System.IntPtr V3d_ListOfLight_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Prepend__SWIG_1")]
  public static extern void V3d_ListOfLight_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Remove passes the list and a second handle. It returns nothing, so the managed side gets no
  /// signal about whether anything was removed.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Remove")]
  public static extern void V3d_ListOfLight_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RemoveFirst and Reverse take only the list handle and return nothing. All of their effect
  /// stays in native memory.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_RemoveFirst")]
  public static extern void V3d_ListOfLight_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Reverse")]
  public static extern void V3d_ListOfLight_Reverse(HandleRef jarg1);

  /// <summary>
  /// Size returns a 32-bit int, so counts reach managed code in that range. It takes only the list
  /// handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfLight_Size")]
  public static extern int V3d_ListOfLight_Size(HandleRef jarg1);

  /// <summary>
  /// The ListOfView entry points match the ListOfLight set one for one in signatures and suffixes;
  /// only the class name inside each EntryPoint differs. If one family's EntryPoint string were
  /// copied into the other, it would still compile and would call the other type's native function
  /// with this pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Append__SWIG_0")]
  public static extern global::System.IntPtr V3d_ListOfView_Append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three-handle Append for views protects its extra handles only during the call, as in the
  /// light list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Append__SWIG_1")]
  public static extern void V3d_ListOfView_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Append__SWIG_2")]
  public static extern void V3d_ListOfView_Append__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Assign for views has the same same-type, two-handle shape, so argument order is enforced only
  /// at the call site.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Assign")]
  public static extern global::System.IntPtr V3d_ListOfView_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clear for views has the same split: __SWIG_0 takes an extra handle and __SWIG_1 takes the list
  /// only.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Clear__SWIG_0")]
  public static extern void V3d_ListOfView_Clear__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Clear__SWIG_1")]
  public static extern void V3d_ListOfView_Clear__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_First")]
  public static extern global::System.IntPtr V3d_ListOfView_First(HandleRef jarg1);

  /// <summary>
  /// InsertAfter for views has the same pair, differing only in return type, as its light-list
  /// counterpart.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_InsertAfter__SWIG_0")]
  public static extern global::System.IntPtr V3d_ListOfView_InsertAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_InsertAfter__SWIG_1")]
  public static extern void V3d_ListOfView_InsertAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_InsertBefore__SWIG_0")]
  public static extern global::System.IntPtr V3d_ListOfView_InsertBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_InsertBefore__SWIG_1")]
  public static extern void V3d_ListOfView_InsertBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// ChangeValue and Value for the view iterator have identical shapes and return bare pointers.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Iterator_ChangeValue")]
  public static extern global::System.IntPtr V3d_ListOfView_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// More for views returns a 4-byte marshalled bool, like the light iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Iterator_More")]
  public static extern bool V3d_ListOfView_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Iterator_Next")]
  public static extern void V3d_ListOfView_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Iterator_Value")]
  public static extern global::System.IntPtr V3d_ListOfView_Iterator_Value(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Last")]
  public static extern global::System.IntPtr V3d_ListOfView_Last(HandleRef jarg1);

  /// <summary>
  /// Prepend for views: __SWIG_0 returns a pointer and __SWIG_1 returns nothing, for the same two
  /// arguments.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Prepend__SWIG_0")]
  public static extern global::System.IntPtr V3d_ListOfView_Prepend__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Prepend__SWIG_1")]
  public static extern void V3d_ListOfView_Prepend__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Remove")]
  public static extern void V3d_ListOfView_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_RemoveFirst")]
  public static extern void V3d_ListOfView_RemoveFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Reverse")]
  public static extern void V3d_ListOfView_Reverse(HandleRef jarg1);

  /// <summary>
  /// Size for views also returns a 32-bit int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_ListOfView_Size")]
  public static extern int V3d_ListOfView_Size(HandleRef jarg1);

  /// <summary>
  /// ClipPlane returns a raw pointer with no lifetime link to the plane wrapper passed in.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Plane_ClipPlane")]
  public static extern global::System.IntPtr V3d_Plane_ClipPlane(HandleRef jarg1);

  /// <summary>
  /// Display has two forms: __SWIG_0 takes the plane and two more handles, and __SWIG_1 drops the
  /// last handle. The extra objects are protected only for the duration of the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Plane_Display__SWIG_0")]
  public static extern void V3d_Plane_Display__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Plane_Display__SWIG_1")]
  public static extern void V3d_Plane_Display__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Plane_DownCast")]
  public static extern global::System.IntPtr V3d_Plane_DownCast(HandleRef jarg1);

  /// <summary>
  /// Erase returns nothing and IsDisplayed returns a 4-byte marshalled bool. Both take only the
  /// plane handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Plane_Erase")]
  public static extern void V3d_Plane_Erase(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Plane_IsDisplayed")]
  public static extern bool V3d_Plane_IsDisplayed(HandleRef jarg1);

  /// <summary>
  /// Plane reads four values back through ref double arguments: the marshaller passes the address
  /// of each managed double, and the native side writes into it. C# requires each variable to be
  /// definitely assigned before it is passed by ref, so callers initialise all four. After the call
  /// they hold whatever the native function stored.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Plane_Plane")]
  public static extern void V3d_Plane_Plane(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, ref double jarg5);

  /// <summary>
  /// SetPlane takes the same four doubles by value in the same positions as Plane's outputs. Values
  /// a, b, c, d read back into jarg2 to jarg5 can be passed straight in here as jarg2 to jarg5
  /// without reordering.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Plane_SetPlane")]
  public static extern void V3d_Plane_SetPlane(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  /// <summary>
  /// TypeOf and get_type_name for Plane follow the static pattern and need no handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Plane_TypeOf")]
  public static extern global::System.IntPtr V3d_Plane_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Plane_get_type_name")]
  public static extern string V3d_Plane_get_type_name();

  /// <summary>
  /// PositionLight and PositionalLight are separate EntryPoint families, and each has its own
  /// DownCast, TypeOf and get_type_name. A one-letter slip in either the method name or the
  /// EntryPoint string binds to the other family's export without a compile error.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_PositionLight_DownCast")]
  public static extern global::System.IntPtr V3d_PositionLight_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_PositionLight_TypeOf")]
  public static extern global::System.IntPtr V3d_PositionLight_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_PositionLight_get_type_name")]
  public static extern string V3d_PositionLight_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_PositionalLight_DownCast")]
  public static extern global::System.IntPtr V3d_PositionalLight_DownCast(HandleRef jarg1);

  /// <summary>
  /// The suffix here is _SWIG_0_0, with a single underscore, unlike the double underscore in the
  /// other overload suffixes. The EntryPoint string must match the exported symbol exactly,
  /// character for character, or the first call throws EntryPointNotFoundException. _0_0 returns a
  /// pointer and _0_1 writes three doubles through refs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_PositionalLight_Position_SWIG_0_0")]
  public static extern global::System.IntPtr V3d_PositionalLight_Position_SWIG_0_0(HandleRef jarg1);

  /// <summary>
  /// Each of the three ref doubles must be an assigned variable before the call. The native side
  /// overwrites all three, and nothing is returned in addition.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_PositionalLight_Position_SWIG_0_1")]
  public static extern void V3d_PositionalLight_Position_SWIG_0_1(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// SetPosition _0_0 passes the value as a handle. _0_1 passes three doubles by value, the
  /// by-value counterpart of the three refs filled by Position_SWIG_0_1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_PositionalLight_SetPosition_SWIG_0_0")]
  public static extern void V3d_PositionalLight_SetPosition_SWIG_0_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_PositionalLight_SetPosition_SWIG_0_1")]
  public static extern void V3d_PositionalLight_SetPosition_SWIG_0_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_PositionalLight_TypeOf")]
  public static extern global::System.IntPtr V3d_PositionalLight_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_PositionalLight_get_type_name")]
  public static extern string V3d_PositionalLight_get_type_name();

  /// <summary>
  /// SpotLight's DownCast, Position and SetPosition repeat the PositionalLight signatures exactly,
  /// including the single-underscore _SWIG_0_0 and _SWIG_0_1 suffixes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_SpotLight_DownCast")]
  public static extern global::System.IntPtr V3d_SpotLight_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_SpotLight_Position_SWIG_0_0")]
  public static extern global::System.IntPtr V3d_SpotLight_Position_SWIG_0_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_SpotLight_Position_SWIG_0_1")]
  public static extern void V3d_SpotLight_Position_SWIG_0_1(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// SpotLight's SetDirection repeats the DirectionalLight signatures exactly, including the split
  /// between a handle (__SWIG_1_0) and three doubles (__SWIG_1_1).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_SpotLight_SetDirection__SWIG_0")]
  public static extern void V3d_SpotLight_SetDirection__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_SpotLight_SetDirection__SWIG_1_0")]
  public static extern void V3d_SpotLight_SetDirection__SWIG_1_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_SpotLight_SetDirection__SWIG_1_1")]
  public static extern void V3d_SpotLight_SetDirection__SWIG_1_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_SpotLight_SetPosition_SWIG_0_0")]
  public static extern void V3d_SpotLight_SetPosition_SWIG_0_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_SpotLight_SetPosition_SWIG_0_1")]
  public static extern void V3d_SpotLight_SetPosition_SWIG_0_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_SpotLight_TypeOf")]
  public static extern global::System.IntPtr V3d_SpotLight_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_SpotLight_get_type_name")]
  public static extern string V3d_SpotLight_get_type_name();

  /// <summary>
  /// ArrowAspect, Label and LabelAspect each take the trihedron and one int and return a raw
  /// pointer. The int crosses as 32 bits, so any enumeration member passed must be cast and must
  /// keep the numeric value the native side expects.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_ArrowAspect")]
  public static extern global::System.IntPtr V3d_Trihedron_ArrowAspect(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ArrowDiameter returns a double by value, and SetArrowDiameter takes one by value. A value read
  /// from the getter can be passed back unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_ArrowDiameter")]
  public static extern double V3d_Trihedron_ArrowDiameter(HandleRef jarg1);

  /// <summary>
  /// Display passes a second handle, which is protected only while the call runs; Erase takes just
  /// the trihedron.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_Display")]
  public static extern void V3d_Trihedron_Display(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_DownCast")]
  public static extern global::System.IntPtr V3d_Trihedron_DownCast(HandleRef jarg1);

  /// <summary>
  /// DumpJson __SWIG_0 passes a second handle and an int; __SWIG_1 drops the trailing int. Nothing
  /// is returned, so any output the native side produces can reach managed code only through the
  /// object behind the second handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_DumpJson__SWIG_0")]
  public static extern void V3d_Trihedron_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_DumpJson__SWIG_1")]
  public static extern void V3d_Trihedron_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_Erase")]
  public static extern void V3d_Trihedron_Erase(HandleRef jarg1);

  /// <summary>
  /// IsWireframe returns a 4-byte marshalled bool. SetWireframe sends a C# bool, which is also
  /// marshalled by default as a 4-byte value, so both directions use the same width.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_IsWireframe")]
  public static extern bool V3d_Trihedron_IsWireframe(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_Label")]
  public static extern global::System.IntPtr V3d_Trihedron_Label(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_LabelAspect")]
  public static extern global::System.IntPtr V3d_Trihedron_LabelAspect(HandleRef jarg1, int jarg2);

  /// <summary>
  /// NbFacets and SetNbFacets exchange a 32-bit int. The declaration places no range limit on the
  /// value passed; any check happens natively, if at all.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_NbFacets")]
  public static extern int V3d_Trihedron_NbFacets(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_OriginAspect")]
  public static extern global::System.IntPtr V3d_Trihedron_OriginAspect(HandleRef jarg1);

  /// <summary>
  /// Scale and SetScale, like SizeRatio and SetSizeRatio, exchange a plain double by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_Scale")]
  public static extern double V3d_Trihedron_Scale(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_SetArrowDiameter")]
  public static extern void V3d_Trihedron_SetArrowDiameter(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetArrowsColor and SetLabels each take three handles after the trihedron. All four are
  /// protected only for the duration of the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_SetArrowsColor")]
  public static extern void V3d_Trihedron_SetArrowsColor(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_SetLabels")]
  public static extern void V3d_Trihedron_SetLabels(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// SetLabelsColor __SWIG_0 takes three handles and __SWIG_1 takes one. The wrapper picks the
  /// entry point by how many objects it has.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_SetLabelsColor__SWIG_0")]
  public static extern void V3d_Trihedron_SetLabelsColor__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_SetLabelsColor__SWIG_1")]
  public static extern void V3d_Trihedron_SetLabelsColor__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_SetNbFacets")]
  public static extern void V3d_Trihedron_SetNbFacets(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetPosition takes a 32-bit int here, unlike the light families' SetPosition overloads, which
  /// take handles or doubles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_SetPosition")]
  public static extern void V3d_Trihedron_SetPosition(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_SetScale")]
  public static extern void V3d_Trihedron_SetScale(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_SetSizeRatio")]
  public static extern void V3d_Trihedron_SetSizeRatio(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_SetWireframe")]
  public static extern void V3d_Trihedron_SetWireframe(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_SizeRatio")]
  public static extern double V3d_Trihedron_SizeRatio(HandleRef jarg1);

  /// <summary>
  /// TransformPersistence returns an unwrapped pointer tied to no managed object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_TransformPersistence")]
  public static extern global::System.IntPtr V3d_Trihedron_TransformPersistence(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_TypeOf")]
  public static extern global::System.IntPtr V3d_Trihedron_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Trihedron_get_type_name")]
  public static extern string V3d_Trihedron_get_type_name();

  /// <summary>
  /// UnMapped's SWIGUpcast, like BadValue's, takes a bare IntPtr. The caller must keep the
  /// pointer's owner reachable until the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_UnMapped_SWIGUpcast")]
  public static extern global::System.IntPtr V3d_UnMapped_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_UnMapped_get_type_name")]
  public static extern string V3d_UnMapped_get_type_name();

  /// <summary>
  /// ActiveLight and ActiveLights both return raw pointers from the view handle. Neither keeps the
  /// view alive once the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ActiveLight")]
  public static extern global::System.IntPtr V3d_View_ActiveLight(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ActiveLights")]
  public static extern global::System.IntPtr V3d_View_ActiveLights(HandleRef jarg1);

  /// <summary>
  /// AddClipPlane and RemoveClipPlane take the plane object as a second handle. SetClipPlanes takes
  /// a handle as well, and ClipPlanes returns a pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_AddClipPlane")]
  public static extern void V3d_View_AddClipPlane(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AddSubview returns nothing, while RemoveSubview returns a 4-byte marshalled bool. Of the pair,
  /// only removal reports an outcome to managed code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_AddSubview")]
  public static extern void V3d_View_AddSubview(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// At writes three doubles through refs; SetAt takes three by value in the same order. A read
  /// followed by a write with the same variables round-trips the values.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_At")]
  public static extern void V3d_View_At(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// AutoZFit takes only the view. AutoZFitMode returns a bool and AutoZFitScaleFactor a double,
  /// and both read state set by SetAutoZFitMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_AutoZFit")]
  public static extern void V3d_View_AutoZFit(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_AutoZFitMode")]
  public static extern bool V3d_View_AutoZFitMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_AutoZFitScaleFactor")]
  public static extern double V3d_View_AutoZFitScaleFactor(HandleRef jarg1);

  /// <summary>
  /// AxialScale __SWIG_0 fills three ref doubles, but __SWIG_1 takes three ints by value and
  /// returns nothing. The two shapes differ, and SetAxialScale takes three doubles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_AxialScale__SWIG_0")]
  public static extern void V3d_View_AxialScale__SWIG_0(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// The three ints here are passed by value, so nothing comes back through them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_AxialScale__SWIG_1")]
  public static extern void V3d_View_AxialScale__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// BackFacingModel returns an int; SetBackFacingModel __SWIG_0 sends one and __SWIG_1 sends none.
  /// Casting an enumeration to int and back keeps its numeric value across the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_BackFacingModel")]
  public static extern int V3d_View_BackFacingModel(HandleRef jarg1);

  /// <summary>
  /// BackgroundColor __SWIG_0 sends one int and fills three ref doubles. __SWIG_1 instead returns a
  /// single pointer, so the two variants deliver the result in different forms.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_BackgroundColor__SWIG_0")]
  public static extern void V3d_View_BackgroundColor__SWIG_0(HandleRef jarg1, int jarg2, ref double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_BackgroundColor__SWIG_1")]
  public static extern global::System.IntPtr V3d_View_BackgroundColor__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// BackgroundSkydome returns a raw pointer from the view.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_BackgroundSkydome")]
  public static extern global::System.IntPtr V3d_View_BackgroundSkydome(HandleRef jarg1);

  /// <summary>
  /// Camera and DefaultCamera both return raw pointers. SetCamera takes a HandleRef, which is
  /// protected only during that call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Camera")]
  public static extern global::System.IntPtr V3d_View_Camera(HandleRef jarg1);

  /// <summary>
  /// ChangeRenderingParams and RenderingParams have identical declarations, view in and IntPtr out,
  /// so their difference is not visible at this level.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ChangeRenderingParams")]
  public static extern global::System.IntPtr V3d_View_ChangeRenderingParams(HandleRef jarg1);

  /// <summary>
  /// ClearPBREnvironment __SWIG_0 passes a bool and __SWIG_1 omits it. GeneratePBREnvironment has
  /// the same pair.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ClearPBREnvironment__SWIG_0")]
  public static extern void V3d_View_ClearPBREnvironment__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ClearPBREnvironment__SWIG_1")]
  public static extern void V3d_View_ClearPBREnvironment__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// ClipPlanes returns a raw pointer. SetClipPlanes and the Add and Remove calls pass handles that
  /// are protected only during each call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ClipPlanes")]
  public static extern global::System.IntPtr V3d_View_ClipPlanes(HandleRef jarg1);

  /// <summary>
  /// ComputedMode and SetComputedMode exchange a bool, which is marshalled as a 4-byte value in
  /// both directions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ComputedMode")]
  public static extern bool V3d_View_ComputedMode(HandleRef jarg1);

  /// <summary>
  /// ConvertToGrid __SWIG_0 takes two ints and fills three ref doubles. __SWIG_1 takes three
  /// doubles and fills three more, so only the input types differ.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ConvertToGrid__SWIG_0")]
  public static extern void V3d_View_ConvertToGrid__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, ref double jarg4, ref double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ConvertToGrid__SWIG_1")]
  public static extern void V3d_View_ConvertToGrid__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, ref double jarg5, ref double jarg6, ref double jarg7);

  /// <summary>
  /// ConvertWithProj sends two ints and fills six ref doubles, jarg4 to jarg9. All six must be
  /// assigned variables before the call and are overwritten by it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ConvertWithProj")]
  public static extern void V3d_View_ConvertWithProj(HandleRef jarg1, int jarg2, int jarg3, ref double jarg4, ref double jarg5, ref double jarg6, ref double jarg7, ref double jarg8, ref double jarg9);

  /// <summary>
  /// Convert has six variants, distinguished only by suffix. __SWIG_0 is int to double and __SWIG_2
  /// is double to int. __SWIG_1 takes two ints and fills two ref doubles; __SWIG_3 takes two
  /// doubles and fills two ref ints. __SWIG_4 takes two ints and fills three doubles; __SWIG_5
  /// takes three doubles and fills two ints. __SWIG_1 and __SWIG_4 start with the same two ints and
  /// differ only in how many outputs they fill.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Convert__SWIG_0")]
  public static extern double V3d_View_Convert__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Convert__SWIG_1")]
  public static extern void V3d_View_Convert__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, ref double jarg4, ref double jarg5);

  /// <summary>
  /// This is the inverse shape of __SWIG_0: a double by value in, a 32-bit int out.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Convert__SWIG_2")]
  public static extern int V3d_View_Convert__SWIG_2(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The two ref ints must be assigned before the call, as C# requires for ref. The native side
  /// then writes the results into them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Convert__SWIG_3")]
  public static extern void V3d_View_Convert__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, ref int jarg4, ref int jarg5);

  /// <summary>
  /// __SWIG_4 is __SWIG_1 plus a third ref double in jarg6.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Convert__SWIG_4")]
  public static extern void V3d_View_Convert__SWIG_4(HandleRef jarg1, int jarg2, int jarg3, ref double jarg4, ref double jarg5, ref double jarg6);

  /// <summary>
  /// Three doubles go in by value and two ints come back through refs. This mirrors __SWIG_4, which
  /// sends two ints and fills three doubles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Convert__SWIG_5")]
  public static extern void V3d_View_Convert__SWIG_5(HandleRef jarg1, double jarg2, double jarg3, double jarg4, ref int jarg5, ref int jarg6);

  /// <summary>
  /// DefaultCamera returns a raw pointer, separate from the pointer returned by Camera.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_DefaultCamera")]
  public static extern global::System.IntPtr V3d_View_DefaultCamera(HandleRef jarg1);

  /// <summary>
  /// Depth returns a double; SetDepth takes one by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Depth")]
  public static extern double V3d_View_Depth(HandleRef jarg1);

  /// <summary>
  /// DepthFitAll __SWIG_0 passes two doubles, __SWIG_1 passes one, and __SWIG_2 passes none. The
  /// shorter variants keep a leading prefix of the longer argument list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_DepthFitAll__SWIG_0")]
  public static extern void V3d_View_DepthFitAll__SWIG_0(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_DepthFitAll__SWIG_1")]
  public static extern void V3d_View_DepthFitAll__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_DepthFitAll__SWIG_2")]
  public static extern void V3d_View_DepthFitAll__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// DiagnosticInformation passes a second handle and an int and returns nothing. Any output can
  /// reach managed code only through the object behind the second handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_DiagnosticInformation")]
  public static extern void V3d_View_DiagnosticInformation(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// DoMapping takes only the view and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_DoMapping")]
  public static extern void V3d_View_DoMapping(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_DownCast")]
  public static extern global::System.IntPtr V3d_View_DownCast(HandleRef jarg1);

  /// <summary>
  /// DumpJson for the view has the same split as the trihedron's: __SWIG_0 has a trailing int and
  /// __SWIG_1 does not.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_DumpJson__SWIG_0")]
  public static extern void V3d_View_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_DumpJson__SWIG_1")]
  public static extern void V3d_View_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The buffer type is passed by ref, so the native side gets the address of the caller's enum
  /// variable and can both read and overwrite it. It must be an assigned variable, not a constant.
  /// The string is converted to an ANSI native string for this call only, and a null string is
  /// passed as a null pointer. __SWIG_1 omits the enum. Both variants return a 4-byte marshalled
  /// bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Dump__SWIG_0")]
  public static extern bool V3d_View_Dump__SWIG_0(HandleRef jarg1, string jarg2, ref global::OCC.Graphic3d.Graphic3d_BufferType jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Dump__SWIG_1")]
  public static extern bool V3d_View_Dump__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Eye fills three ref doubles. SetEye takes the same three by value in the same order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Eye")]
  public static extern void V3d_View_Eye(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// FitAll __SWIG_0 to __SWIG_2 form a ladder of trailing arguments. For example, __SWIG_0 passes
  /// (view, d, b), __SWIG_1 passes (view, d) and __SWIG_2 passes (view) alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_FitAll__SWIG_0")]
  public static extern void V3d_View_FitAll__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_FitAll__SWIG_1")]
  public static extern void V3d_View_FitAll__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_FitAll__SWIG_2")]
  public static extern void V3d_View_FitAll__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// FitAll __SWIG_3 to __SWIG_5 repeat that ladder after an extra handle, which is protected only
  /// during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_FitAll__SWIG_3")]
  public static extern void V3d_View_FitAll__SWIG_3(HandleRef jarg1, HandleRef jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_FitAll__SWIG_4")]
  public static extern void V3d_View_FitAll__SWIG_4(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_FitAll__SWIG_5")]
  public static extern void V3d_View_FitAll__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FitAll __SWIG_6 takes four doubles, and its shape overlaps with none of the other FitAll
  /// variants.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_FitAll__SWIG_6")]
  public static extern void V3d_View_FitAll__SWIG_6(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  /// <summary>
  /// FitMinMax __SWIG_0 to __SWIG_2 take three handles, then two doubles and a bool, dropping
  /// trailing arguments one at a time. All three return a 4-byte marshalled bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_FitMinMax__SWIG_0")]
  public static extern bool V3d_View_FitMinMax__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_FitMinMax__SWIG_1")]
  public static extern bool V3d_View_FitMinMax__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_FitMinMax__SWIG_2")]
  public static extern bool V3d_View_FitMinMax__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  /// <summary>
  /// FocalReferencePoint fills three ref doubles and has no setter in this declaration set.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_FocalReferencePoint")]
  public static extern void V3d_View_FocalReferencePoint(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// Focale and SetFocale exchange a double by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Focale")]
  public static extern double V3d_View_Focale(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_GeneratePBREnvironment__SWIG_0")]
  public static extern void V3d_View_GeneratePBREnvironment__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_GeneratePBREnvironment__SWIG_1")]
  public static extern void V3d_View_GeneratePBREnvironment__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// GetGraduatedTrihedron returns a raw pointer. GraduatedTrihedronDisplay passes a handle, and
  /// GraduatedTrihedronErase passes only the view.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_GetGraduatedTrihedron")]
  public static extern global::System.IntPtr V3d_View_GetGraduatedTrihedron(HandleRef jarg1);

  /// <summary>
  /// GradientBackground returns a raw pointer. GradientBackgroundColors returns nothing and takes
  /// two handles, so it can deliver results only through the objects behind them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_GradientBackground")]
  public static extern global::System.IntPtr V3d_View_GradientBackground(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_GradientBackgroundColors")]
  public static extern void V3d_View_GradientBackgroundColors(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_GraduatedTrihedronDisplay")]
  public static extern void V3d_View_GraduatedTrihedronDisplay(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_GraduatedTrihedronErase")]
  public static extern void V3d_View_GraduatedTrihedronErase(HandleRef jarg1);

  /// <summary>
  /// GravityPoint returns a raw pointer from the view.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_GravityPoint")]
  public static extern global::System.IntPtr V3d_View_GravityPoint(HandleRef jarg1);

  /// <summary>
  /// IfMoreLights, InitActiveLights, MoreActiveLights and NextActiveLights take only the view
  /// handle and pass no managed buffer. Any state they share is held by the native view object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_IfMoreLights")]
  public static extern bool V3d_View_IfMoreLights(HandleRef jarg1);

  /// <summary>
  /// IfWindow returns a 4-byte marshalled bool from the view alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_IfWindow")]
  public static extern bool V3d_View_IfWindow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_InitActiveLights")]
  public static extern void V3d_View_InitActiveLights(HandleRef jarg1);

  /// <summary>
  /// Invalidate and InvalidateImmediate return nothing. IsInvalidated and IsInvalidatedImmediate
  /// read back bools from the same view handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Invalidate")]
  public static extern void V3d_View_Invalidate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_InvalidateImmediate")]
  public static extern void V3d_View_InvalidateImmediate(HandleRef jarg1);

  /// <summary>
  /// IsActiveLight passes the light as a second handle and returns a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_IsActiveLight")]
  public static extern bool V3d_View_IsActiveLight(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IsCullingEnabled reads a bool that SetFrustumCulling writes. Both use the default 4-byte bool
  /// marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_IsCullingEnabled")]
  public static extern bool V3d_View_IsCullingEnabled(HandleRef jarg1);

  /// <summary>
  /// IsEmpty, IsImageBasedLighting and IsSubview each return a bool from the view alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_IsEmpty")]
  public static extern bool V3d_View_IsEmpty(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_IsImageBasedLighting")]
  public static extern bool V3d_View_IsImageBasedLighting(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_IsInvalidated")]
  public static extern bool V3d_View_IsInvalidated(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_IsInvalidatedImmediate")]
  public static extern bool V3d_View_IsInvalidatedImmediate(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_IsSubview")]
  public static extern bool V3d_View_IsSubview(HandleRef jarg1);

  /// <summary>
  /// LightLimit and PlaneLimit return 32-bit ints.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_LightLimit")]
  public static extern int V3d_View_LightLimit(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_MoreActiveLights")]
  public static extern bool V3d_View_MoreActiveLights(HandleRef jarg1);

  /// <summary>
  /// Move comes in three argument groups, each with and without a trailing bool. __SWIG_0 and
  /// __SWIG_1 take three doubles, __SWIG_2 and __SWIG_3 take an int and a double, and __SWIG_4 and
  /// __SWIG_5 take a single double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Move__SWIG_0")]
  public static extern void V3d_View_Move__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Move__SWIG_1")]
  public static extern void V3d_View_Move__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// In __SWIG_2 the leading int is a 32-bit value, so any enumeration passed must be cast and must
  /// keep its native numeric value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Move__SWIG_2")]
  public static extern void V3d_View_Move__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Move__SWIG_3")]
  public static extern void V3d_View_Move__SWIG_3(HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// __SWIG_4 has the same types as Translate __SWIG_4 and Turn __SWIG_4. Only the EntryPoint
  /// string decides which native function runs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Move__SWIG_4")]
  public static extern void V3d_View_Move__SWIG_4(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Move__SWIG_5")]
  public static extern void V3d_View_Move__SWIG_5(HandleRef jarg1, double jarg2);

  /// <summary>
  /// MustBeResized takes only the view and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_MustBeResized")]
  public static extern void V3d_View_MustBeResized(HandleRef jarg1);

  /// <summary>
  /// NextActiveLights returns nothing; MoreActiveLights returns a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_NextActiveLights")]
  public static extern void V3d_View_NextActiveLights(HandleRef jarg1);

  /// <summary>
  /// Pan __SWIG_0 to __SWIG_2 take two ints, then an optional double, then an optional bool,
  /// dropping them from the end.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Pan__SWIG_0")]
  public static extern void V3d_View_Pan__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Pan__SWIG_1")]
  public static extern void V3d_View_Pan__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Pan__SWIG_2")]
  public static extern void V3d_View_Pan__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Panning uses doubles for its first two arguments where Pan uses ints, and has the same
  /// trailing double and bool ladder.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Panning__SWIG_0")]
  public static extern void V3d_View_Panning__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Panning__SWIG_1")]
  public static extern void V3d_View_Panning__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Panning__SWIG_2")]
  public static extern void V3d_View_Panning__SWIG_2(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// ParentView returns a raw pointer. PickSubview passes a second handle and also returns a raw
  /// pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ParentView")]
  public static extern global::System.IntPtr V3d_View_ParentView(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_PickSubview")]
  public static extern global::System.IntPtr V3d_View_PickSubview(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Place takes two ints and an optional trailing double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Place__SWIG_0")]
  public static extern void V3d_View_Place__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Place__SWIG_1")]
  public static extern void V3d_View_Place__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// PlaneLimit returns a 32-bit int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_PlaneLimit")]
  public static extern int V3d_View_PlaneLimit(HandleRef jarg1);

  /// <summary>
  /// Proj fills three ref doubles. SetProj __SWIG_0 takes three doubles by value, the matching
  /// write.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Proj")]
  public static extern void V3d_View_Proj(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// ProjReferenceAxe has the same shape as ConvertWithProj: two ints in, six ref doubles out in
  /// jarg4 to jarg9.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ProjReferenceAxe")]
  public static extern void V3d_View_ProjReferenceAxe(HandleRef jarg1, int jarg2, int jarg3, ref double jarg4, ref double jarg5, ref double jarg6, ref double jarg7, ref double jarg8, ref double jarg9);

  /// <summary>
  /// Project __SWIG_0 sends three doubles and fills two; __SWIG_1 sends the same three and fills
  /// three. Only the number of outputs differs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Project__SWIG_0")]
  public static extern void V3d_View_Project__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, ref double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Project__SWIG_1")]
  public static extern void V3d_View_Project__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, ref double jarg5, ref double jarg6, ref double jarg7);

  /// <summary>
  /// Redraw and RedrawImmediate take only the view and return nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Redraw")]
  public static extern void V3d_View_Redraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_RedrawImmediate")]
  public static extern void V3d_View_RedrawImmediate(HandleRef jarg1);

  /// <summary>
  /// Remove returns nothing. The view's wrapper is protected only until the call returns, and the
  /// declaration carries nothing about the wrapper's state afterward.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Remove")]
  public static extern void V3d_View_Remove(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_RemoveClipPlane")]
  public static extern void V3d_View_RemoveClipPlane(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// RemoveSubview returns a bool, unlike AddSubview.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_RemoveSubview")]
  public static extern bool V3d_View_RemoveSubview(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_RenderingParams")]
  public static extern global::System.IntPtr V3d_View_RenderingParams(HandleRef jarg1);

  /// <summary>
  /// ResetViewMapping and ResetViewOrientation take only the view handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ResetViewMapping")]
  public static extern void V3d_View_ResetViewMapping(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ResetViewOrientation")]
  public static extern void V3d_View_ResetViewOrientation(HandleRef jarg1);

  /// <summary>
  /// Reset __SWIG_0 passes a bool and __SWIG_1 omits it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Reset__SWIG_0")]
  public static extern void V3d_View_Reset__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Reset__SWIG_1")]
  public static extern void V3d_View_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Rotate has ten variants in five pairs, and in each pair the first has a trailing bool that the
  /// second lacks. __SWIG_0 and __SWIG_1 take three doubles. __SWIG_2 and __SWIG_3 take six
  /// doubles. __SWIG_4 and __SWIG_5 take an int and four doubles. __SWIG_6 and __SWIG_7 take an int
  /// and a double. __SWIG_8 and __SWIG_9 take one double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Rotate__SWIG_0")]
  public static extern void V3d_View_Rotate__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Rotate__SWIG_1")]
  public static extern void V3d_View_Rotate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Six doubles go in by value, jarg2 to jarg7. Their order is fixed by position alone, since
  /// every parameter has the same type.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Rotate__SWIG_2")]
  public static extern void V3d_View_Rotate__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, bool jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Rotate__SWIG_3")]
  public static extern void V3d_View_Rotate__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  /// <summary>
  /// The leading int in __SWIG_4 and __SWIG_5 is 32 bits; the four doubles that follow come in a
  /// fixed order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Rotate__SWIG_4")]
  public static extern void V3d_View_Rotate__SWIG_4(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5, double jarg6, bool jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Rotate__SWIG_5")]
  public static extern void V3d_View_Rotate__SWIG_5(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  /// <summary>
  /// __SWIG_6 and __SWIG_7 take an int and one double, the same shape as Move, Translate and Turn
  /// __SWIG_2 and __SWIG_3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Rotate__SWIG_6")]
  public static extern void V3d_View_Rotate__SWIG_6(HandleRef jarg1, int jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Rotate__SWIG_7")]
  public static extern void V3d_View_Rotate__SWIG_7(HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// __SWIG_8 and __SWIG_9 take only a double, with or without the trailing bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Rotate__SWIG_8")]
  public static extern void V3d_View_Rotate__SWIG_8(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Rotate__SWIG_9")]
  public static extern void V3d_View_Rotate__SWIG_9(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Rotation takes two ints and returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Rotation")]
  public static extern void V3d_View_Rotation(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Scale returns a double and SetScale takes one by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Scale")]
  public static extern double V3d_View_Scale(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetAt")]
  public static extern void V3d_View_SetAt(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// SetAutoZFitMode __SWIG_0 passes a bool and a double; __SWIG_1 passes only the bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetAutoZFitMode__SWIG_0")]
  public static extern void V3d_View_SetAutoZFitMode__SWIG_0(HandleRef jarg1, bool jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetAutoZFitMode__SWIG_1")]
  public static extern void V3d_View_SetAutoZFitMode__SWIG_1(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetAxialScale takes three doubles by value, while AxialScale __SWIG_1 takes three ints.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetAxialScale")]
  public static extern void V3d_View_SetAxialScale(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// SetAxis takes six doubles in fixed positional order, with no grouping in the signature.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetAxis")]
  public static extern void V3d_View_SetAxis(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  /// <summary>
  /// SetBackFacingModel __SWIG_1 passes no value beyond the view.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackFacingModel__SWIG_0")]
  public static extern void V3d_View_SetBackFacingModel__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackFacingModel__SWIG_1")]
  public static extern void V3d_View_SetBackFacingModel__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// SetBackgroundColor __SWIG_0 takes an int and three doubles, the by-value mirror of
  /// BackgroundColor __SWIG_0's int and three refs. __SWIG_1 takes a handle instead.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundColor__SWIG_0")]
  public static extern void V3d_View_SetBackgroundColor__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundColor__SWIG_1")]
  public static extern void V3d_View_SetBackgroundColor__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetBackgroundCubeMap __SWIG_0 to __SWIG_2 take a handle and then zero to two trailing bools.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundCubeMap__SWIG_0")]
  public static extern void V3d_View_SetBackgroundCubeMap__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundCubeMap__SWIG_1")]
  public static extern void V3d_View_SetBackgroundCubeMap__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundCubeMap__SWIG_2")]
  public static extern void V3d_View_SetBackgroundCubeMap__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetBackgroundImage __SWIG_0 to __SWIG_2 start with an ANSI-marshalled string, then an optional
  /// int and bool; a null string passes a null pointer. __SWIG_3 to __SWIG_5 take the same ladder
  /// after a handle instead of a string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundImage__SWIG_0")]
  public static extern void V3d_View_SetBackgroundImage__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundImage__SWIG_1")]
  public static extern void V3d_View_SetBackgroundImage__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundImage__SWIG_2")]
  public static extern void V3d_View_SetBackgroundImage__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundImage__SWIG_3")]
  public static extern void V3d_View_SetBackgroundImage__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundImage__SWIG_4")]
  public static extern void V3d_View_SetBackgroundImage__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundImage__SWIG_5")]
  public static extern void V3d_View_SetBackgroundImage__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetBackgroundSkydome passes a handle, with a trailing bool in __SWIG_0 only.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundSkydome__SWIG_0")]
  public static extern void V3d_View_SetBackgroundSkydome__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBackgroundSkydome__SWIG_1")]
  public static extern void V3d_View_SetBackgroundSkydome__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetBgGradientColors __SWIG_0 to __SWIG_2 take two handles, then an optional int and an
  /// optional bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBgGradientColors__SWIG_0")]
  public static extern void V3d_View_SetBgGradientColors__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBgGradientColors__SWIG_1")]
  public static extern void V3d_View_SetBgGradientColors__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBgGradientColors__SWIG_2")]
  public static extern void V3d_View_SetBgGradientColors__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// SetBgGradientStyle __SWIG_0 to __SWIG_2 take an int and a bool, an int, or nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBgGradientStyle__SWIG_0")]
  public static extern void V3d_View_SetBgGradientStyle__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBgGradientStyle__SWIG_1")]
  public static extern void V3d_View_SetBgGradientStyle__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBgGradientStyle__SWIG_2")]
  public static extern void V3d_View_SetBgGradientStyle__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// SetBgImageStyle __SWIG_0 passes an int and a bool, and __SWIG_1 passes the int only.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBgImageStyle__SWIG_0")]
  public static extern void V3d_View_SetBgImageStyle__SWIG_0(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetBgImageStyle__SWIG_1")]
  public static extern void V3d_View_SetBgImageStyle__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetCamera protects the camera handle only during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetCamera")]
  public static extern void V3d_View_SetCamera(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetCenter takes two ints.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetCenter")]
  public static extern void V3d_View_SetCenter(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetClipPlanes")]
  public static extern void V3d_View_SetClipPlanes(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetComputedMode passes a 4-byte marshalled bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetComputedMode")]
  public static extern void V3d_View_SetComputedMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetDepth")]
  public static extern void V3d_View_SetDepth(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetEye mirrors Eye's three refs with three by-value doubles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetEye")]
  public static extern void V3d_View_SetEye(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetFocale")]
  public static extern void V3d_View_SetFocale(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetFront takes only the view.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetFront")]
  public static extern void V3d_View_SetFront(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetFrustumCulling")]
  public static extern void V3d_View_SetFrustumCulling(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetGrid passes two handles, both protected only for the call. SetGridActivity passes a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetGrid")]
  public static extern void V3d_View_SetGrid(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetGridActivity")]
  public static extern void V3d_View_SetGridActivity(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetImageBasedLighting __SWIG_0 passes two bools, and __SWIG_1 passes one.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetImageBasedLighting__SWIG_0")]
  public static extern void V3d_View_SetImageBasedLighting__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetImageBasedLighting__SWIG_1")]
  public static extern void V3d_View_SetImageBasedLighting__SWIG_1(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetImmediateUpdate both sends and returns a bool, so a caller can keep the returned value and
  /// pass it back in a later call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetImmediateUpdate")]
  public static extern bool V3d_View_SetImmediateUpdate(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// For the view, SetLightOff __SWIG_0 takes a light handle and __SWIG_1 takes none. SetLightOn
  /// has the same order. The Viewer's SetLightOff and SetLightOn number these two forms the other
  /// way round.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetLightOff__SWIG_0")]
  public static extern void V3d_View_SetLightOff__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetLightOff__SWIG_1")]
  public static extern void V3d_View_SetLightOff__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetLightOn__SWIG_0")]
  public static extern void V3d_View_SetLightOn__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetLightOn__SWIG_1")]
  public static extern void V3d_View_SetLightOn__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// SetMagnify takes two handles and then four ints in fixed positional order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetMagnify")]
  public static extern void V3d_View_SetMagnify(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  /// <summary>
  /// SetProj __SWIG_0 takes three doubles. __SWIG_1 takes an int and a bool, and __SWIG_2 takes the
  /// int alone.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetProj__SWIG_0")]
  public static extern void V3d_View_SetProj__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetProj__SWIG_1")]
  public static extern void V3d_View_SetProj__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetProj__SWIG_2")]
  public static extern void V3d_View_SetProj__SWIG_2(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetScale takes a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetScale")]
  public static extern void V3d_View_SetScale(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetShadingModel and ShadingModel exchange a 32-bit int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetShadingModel")]
  public static extern void V3d_View_SetShadingModel(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetSize takes a single double, while Size fills two ref doubles, so the read and the write
  /// have different shapes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetSize")]
  public static extern void V3d_View_SetSize(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetTextureEnv passes a handle; TextureEnv returns a raw pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetTextureEnv")]
  public static extern void V3d_View_SetTextureEnv(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetTwist and Twist exchange a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetTwist")]
  public static extern void V3d_View_SetTwist(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetUp __SWIG_0 takes three doubles, the by-value mirror of Up's refs. __SWIG_1 takes a single
  /// int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetUp__SWIG_0")]
  public static extern void V3d_View_SetUp__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetUp__SWIG_1")]
  public static extern void V3d_View_SetUp__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetViewMappingDefault and SetViewOrientationDefault take only the view.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetViewMappingDefault")]
  public static extern void V3d_View_SetViewMappingDefault(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetViewOrientationDefault")]
  public static extern void V3d_View_SetViewOrientationDefault(HandleRef jarg1);

  /// <summary>
  /// SetVisualization and Visualization exchange a 32-bit int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetVisualization")]
  public static extern void V3d_View_SetVisualization(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetWindow __SWIG_0 passes its third argument as a bare IntPtr, not a HandleRef. The runtime
  /// keeps nothing alive for it, so whatever that pointer refers to must stay valid for as long as
  /// the native side uses it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetWindow__SWIG_0")]
  public static extern void V3d_View_SetWindow__SWIG_0(HandleRef jarg1, HandleRef jarg2, global::System.IntPtr jarg3);

  /// <summary>
  /// SetWindow __SWIG_1 passes only the window handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetWindow__SWIG_1")]
  public static extern void V3d_View_SetWindow__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetWindow __SWIG_2 to __SWIG_5 take two handles and an int, then up to two more handles,
  /// dropping trailing handles one at a time.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetWindow__SWIG_2")]
  public static extern void V3d_View_SetWindow__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetWindow__SWIG_3")]
  public static extern void V3d_View_SetWindow__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, HandleRef jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetWindow__SWIG_4")]
  public static extern void V3d_View_SetWindow__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetWindow__SWIG_5")]
  public static extern void V3d_View_SetWindow__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// SetZSize and ZSize exchange a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetZSize")]
  public static extern void V3d_View_SetZSize(HandleRef jarg1, double jarg2);

  /// <summary>
  /// SetZoom __SWIG_0 passes a double and a bool, and __SWIG_1 the double only.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetZoom__SWIG_0")]
  public static extern void V3d_View_SetZoom__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_SetZoom__SWIG_1")]
  public static extern void V3d_View_SetZoom__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ShadingModel")]
  public static extern int V3d_View_ShadingModel(HandleRef jarg1);

  /// <summary>
  /// Size fills two ref doubles, which must be assigned variables before the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Size")]
  public static extern void V3d_View_Size(HandleRef jarg1, ref double jarg2, ref double jarg3);

  /// <summary>
  /// StartRotation takes two ints and an optional double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_StartRotation__SWIG_0")]
  public static extern void V3d_View_StartRotation__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_StartRotation__SWIG_1")]
  public static extern void V3d_View_StartRotation__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// StartZoomAtPoint takes two ints, while ZoomAtPoint takes four.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_StartZoomAtPoint")]
  public static extern void V3d_View_StartZoomAtPoint(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// StatisticInformation __SWIG_0 returns a pointer. __SWIG_1 returns nothing and instead passes a
  /// handle, through which any result must come back.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_StatisticInformation__SWIG_0")]
  public static extern global::System.IntPtr V3d_View_StatisticInformation__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_StatisticInformation__SWIG_1")]
  public static extern void V3d_View_StatisticInformation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Subviews returns a raw pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Subviews")]
  public static extern global::System.IntPtr V3d_View_Subviews(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_TextureEnv")]
  public static extern global::System.IntPtr V3d_View_TextureEnv(HandleRef jarg1);

  /// <summary>
  /// ToPixMap __SWIG_0 to __SWIG_6 drop trailing arguments one at a time, from the final ANSI
  /// string, through three ints and a bool, down to the ref buffer-type enum. __SWIG_6 stops after
  /// the two ints. Every variant that has the enum passes it by address, so the caller's variable
  /// must be assigned and may be overwritten. All variants return a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ToPixMap__SWIG_0")]
  public static extern bool V3d_View_ToPixMap__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, ref global::OCC.Graphic3d.Graphic3d_BufferType jarg5, bool jarg6, int jarg7, int jarg8, int jarg9, string jarg10);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ToPixMap__SWIG_1")]
  public static extern bool V3d_View_ToPixMap__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, ref global::OCC.Graphic3d.Graphic3d_BufferType jarg5, bool jarg6, int jarg7, int jarg8, int jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ToPixMap__SWIG_2")]
  public static extern bool V3d_View_ToPixMap__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, ref global::OCC.Graphic3d.Graphic3d_BufferType jarg5, bool jarg6, int jarg7, int jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ToPixMap__SWIG_3")]
  public static extern bool V3d_View_ToPixMap__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, ref global::OCC.Graphic3d.Graphic3d_BufferType jarg5, bool jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ToPixMap__SWIG_4")]
  public static extern bool V3d_View_ToPixMap__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, ref global::OCC.Graphic3d.Graphic3d_BufferType jarg5, bool jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ToPixMap__SWIG_5")]
  public static extern bool V3d_View_ToPixMap__SWIG_5(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, ref global::OCC.Graphic3d.Graphic3d_BufferType jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ToPixMap__SWIG_6")]
  public static extern bool V3d_View_ToPixMap__SWIG_6(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Translate follows Move's layout: three doubles, an int and a double, or one double, each with
  /// and without a trailing bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Translate__SWIG_0")]
  public static extern void V3d_View_Translate__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Translate__SWIG_1")]
  public static extern void V3d_View_Translate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Translate__SWIG_2")]
  public static extern void V3d_View_Translate__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Translate__SWIG_3")]
  public static extern void V3d_View_Translate__SWIG_3(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Translate__SWIG_4")]
  public static extern void V3d_View_Translate__SWIG_4(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Translate__SWIG_5")]
  public static extern void V3d_View_Translate__SWIG_5(HandleRef jarg1, double jarg2);

  /// <summary>
  /// TriedronDisplay __SWIG_0 to __SWIG_4 drop trailing arguments in the order int, double, handle,
  /// int, until only the view is left.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_TriedronDisplay__SWIG_0")]
  public static extern void V3d_View_TriedronDisplay__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, double jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_TriedronDisplay__SWIG_1")]
  public static extern void V3d_View_TriedronDisplay__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_TriedronDisplay__SWIG_2")]
  public static extern void V3d_View_TriedronDisplay__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_TriedronDisplay__SWIG_3")]
  public static extern void V3d_View_TriedronDisplay__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_TriedronDisplay__SWIG_4")]
  public static extern void V3d_View_TriedronDisplay__SWIG_4(HandleRef jarg1);

  /// <summary>
  /// TriedronErase takes only the view.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_TriedronErase")]
  public static extern void V3d_View_TriedronErase(HandleRef jarg1);

  /// <summary>
  /// Trihedron __SWIG_0 passes a bool and __SWIG_1 omits it. Both return a raw pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Trihedron__SWIG_0")]
  public static extern global::System.IntPtr V3d_View_Trihedron__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Trihedron__SWIG_1")]
  public static extern global::System.IntPtr V3d_View_Trihedron__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Turn follows the same six-variant layout as Move and Translate, so those three families share
  /// signatures and differ only in EntryPoint.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Turn__SWIG_0")]
  public static extern void V3d_View_Turn__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Turn__SWIG_1")]
  public static extern void V3d_View_Turn__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Turn__SWIG_2")]
  public static extern void V3d_View_Turn__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Turn__SWIG_3")]
  public static extern void V3d_View_Turn__SWIG_3(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Turn__SWIG_4")]
  public static extern void V3d_View_Turn__SWIG_4(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Turn__SWIG_5")]
  public static extern void V3d_View_Turn__SWIG_5(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Twist returns the double that SetTwist accepts.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Twist")]
  public static extern double V3d_View_Twist(HandleRef jarg1);

  /// <summary>
  /// Type returns a 32-bit int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Type")]
  public static extern int V3d_View_Type(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_TypeOf")]
  public static extern global::System.IntPtr V3d_View_TypeOf();

  /// <summary>
  /// Up fills three ref doubles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Up")]
  public static extern void V3d_View_Up(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// Update and UpdateLights take only the view.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Update")]
  public static extern void V3d_View_Update(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_UpdateLights")]
  public static extern void V3d_View_UpdateLights(HandleRef jarg1);

  /// <summary>
  /// View, Viewer and Window each return a raw pointer from the view handle. None of them keeps the
  /// view wrapper alive after returning.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_View")]
  public static extern global::System.IntPtr V3d_View_View(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Viewer")]
  public static extern global::System.IntPtr V3d_View_Viewer(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Visualization")]
  public static extern int V3d_View_Visualization(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Window")]
  public static extern global::System.IntPtr V3d_View_Window(HandleRef jarg1);

  /// <summary>
  /// WindowFit and WindowFitAll each take four ints in fixed positional order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_WindowFit")]
  public static extern void V3d_View_WindowFit(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_WindowFitAll")]
  public static extern void V3d_View_WindowFitAll(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// ZBufferTriedronSetup __SWIG_0 to __SWIG_6 drop trailing arguments in the order int, double,
  /// double, handle, handle, handle, until only the view is left.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ZBufferTriedronSetup__SWIG_0")]
  public static extern void V3d_View_ZBufferTriedronSetup__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ZBufferTriedronSetup__SWIG_1")]
  public static extern void V3d_View_ZBufferTriedronSetup__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ZBufferTriedronSetup__SWIG_2")]
  public static extern void V3d_View_ZBufferTriedronSetup__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ZBufferTriedronSetup__SWIG_3")]
  public static extern void V3d_View_ZBufferTriedronSetup__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ZBufferTriedronSetup__SWIG_4")]
  public static extern void V3d_View_ZBufferTriedronSetup__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ZBufferTriedronSetup__SWIG_5")]
  public static extern void V3d_View_ZBufferTriedronSetup__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ZBufferTriedronSetup__SWIG_6")]
  public static extern void V3d_View_ZBufferTriedronSetup__SWIG_6(HandleRef jarg1);

  /// <summary>
  /// ZFitAll __SWIG_0 passes a double, and __SWIG_1 passes none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ZFitAll__SWIG_0")]
  public static extern void V3d_View_ZFitAll__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ZFitAll__SWIG_1")]
  public static extern void V3d_View_ZFitAll__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// ZSize returns a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ZSize")]
  public static extern double V3d_View_ZSize(HandleRef jarg1);

  /// <summary>
  /// Zoom takes four ints, the same types as ZoomAtPoint, WindowFit and WindowFitAll, so only the
  /// EntryPoint tells them apart.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_Zoom")]
  public static extern void V3d_View_Zoom(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_ZoomAtPoint")]
  public static extern void V3d_View_ZoomAtPoint(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// get_type_name for View is static and needs no handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_View_get_type_name")]
  public static extern string V3d_View_get_type_name();

  /// <summary>
  /// ActivateGrid takes two ints; DeactivateGrid takes only the viewer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_ActivateGrid")]
  public static extern void V3d_Viewer_ActivateGrid(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// AddLight and DelLight pass the light as a second handle. It is protected only during each
  /// call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_AddLight")]
  public static extern void V3d_Viewer_AddLight(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_ComputedMode")]
  public static extern bool V3d_Viewer_ComputedMode(HandleRef jarg1);

  /// <summary>
  /// CreateView returns a bare IntPtr, and the declaration carries no ownership information for it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_CreateView")]
  public static extern global::System.IntPtr V3d_Viewer_CreateView(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_DeactivateGrid")]
  public static extern void V3d_Viewer_DeactivateGrid(HandleRef jarg1);

  /// <summary>
  /// DefaultBackgroundColor returns a pointer, while SetDefaultBackgroundColor takes a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_DefaultBackgroundColor")]
  public static extern global::System.IntPtr V3d_Viewer_DefaultBackgroundColor(HandleRef jarg1);

  /// <summary>
  /// The DefaultComputedMode, DefaultShadingModel, DefaultTypeOfView, DefaultViewProj,
  /// DefaultViewSize and DefaultVisualization getters pair with setters further down. Ints and
  /// doubles cross by value in both directions.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_DefaultComputedMode")]
  public static extern bool V3d_Viewer_DefaultComputedMode(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_DefaultShadingModel")]
  public static extern int V3d_Viewer_DefaultShadingModel(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_DefaultTypeOfView")]
  public static extern int V3d_Viewer_DefaultTypeOfView(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_DefaultViewProj")]
  public static extern int V3d_Viewer_DefaultViewProj(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_DefaultViewSize")]
  public static extern double V3d_Viewer_DefaultViewSize(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_DefaultVisualization")]
  public static extern int V3d_Viewer_DefaultVisualization(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_DelLight")]
  public static extern void V3d_Viewer_DelLight(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// DisplayPrivilegedPlane takes a bool and then a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_DisplayPrivilegedPlane")]
  public static extern void V3d_Viewer_DisplayPrivilegedPlane(HandleRef jarg1, bool jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_DownCast")]
  public static extern global::System.IntPtr V3d_Viewer_DownCast(HandleRef jarg1);

  /// <summary>
  /// Driver returns a raw pointer from the viewer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_Driver")]
  public static extern global::System.IntPtr V3d_Viewer_Driver(HandleRef jarg1);

  /// <summary>
  /// GridEcho and SetGridEcho exchange a 4-byte marshalled bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_GridEcho")]
  public static extern bool V3d_Viewer_GridEcho(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_Invalidate")]
  public static extern void V3d_Viewer_Invalidate(HandleRef jarg1);

  /// <summary>
  /// IsActive returns a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_IsActive")]
  public static extern bool V3d_Viewer_IsActive(HandleRef jarg1);

  /// <summary>
  /// Redraw and RedrawImmediate on the viewer take only the viewer handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_Redraw")]
  public static extern void V3d_Viewer_Redraw(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_RedrawImmediate")]
  public static extern void V3d_Viewer_RedrawImmediate(HandleRef jarg1);

  /// <summary>
  /// Remove returns nothing for the viewer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_Remove")]
  public static extern void V3d_Viewer_Remove(HandleRef jarg1);

  /// <summary>
  /// SetComputedMode and SetDefaultComputedMode each pass one bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetComputedMode")]
  public static extern void V3d_Viewer_SetComputedMode(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetDefaultBackgroundColor")]
  public static extern void V3d_Viewer_SetDefaultBackgroundColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetDefaultComputedMode")]
  public static extern void V3d_Viewer_SetDefaultComputedMode(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetDefaultLights takes only the viewer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetDefaultLights")]
  public static extern void V3d_Viewer_SetDefaultLights(HandleRef jarg1);

  /// <summary>
  /// SetDefaultShadingModel, SetDefaultTypeOfView and SetDefaultViewProj take an int;
  /// SetDefaultViewSize takes a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetDefaultShadingModel")]
  public static extern void V3d_Viewer_SetDefaultShadingModel(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetDefaultTypeOfView")]
  public static extern void V3d_Viewer_SetDefaultTypeOfView(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetDefaultViewProj")]
  public static extern void V3d_Viewer_SetDefaultViewProj(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetDefaultViewSize")]
  public static extern void V3d_Viewer_SetDefaultViewSize(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetDefaultVisualization")]
  public static extern void V3d_Viewer_SetDefaultVisualization(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetGridEcho")]
  public static extern void V3d_Viewer_SetGridEcho(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Here __SWIG_0 takes no light and __SWIG_1 takes one, the reverse of the view's numbering. A
  /// suffix number alone does not identify the same overload across classes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetLightOff__SWIG_0")]
  public static extern void V3d_Viewer_SetLightOff__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetLightOff__SWIG_1")]
  public static extern void V3d_Viewer_SetLightOff__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetLightOn__SWIG_0")]
  public static extern void V3d_Viewer_SetLightOn__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetLightOn__SWIG_1")]
  public static extern void V3d_Viewer_SetLightOn__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetViewOff and SetViewOn follow the viewer's numbering: __SWIG_0 takes no extra handle, and
  /// __SWIG_1 takes a view handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetViewOff__SWIG_0")]
  public static extern void V3d_Viewer_SetViewOff__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetViewOff__SWIG_1")]
  public static extern void V3d_Viewer_SetViewOff__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetViewOn__SWIG_0")]
  public static extern void V3d_Viewer_SetViewOn__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_SetViewOn__SWIG_1")]
  public static extern void V3d_Viewer_SetViewOn__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// TypeOf and get_type_name for Viewer are static.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_TypeOf")]
  public static extern global::System.IntPtr V3d_Viewer_TypeOf();

  /// <summary>
  /// UpdateLights for the viewer takes only its handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_UpdateLights")]
  public static extern void V3d_Viewer_UpdateLights(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_V3d_Viewer_get_type_name")]
  public static extern string V3d_Viewer_get_type_name();

  /// <summary>
  /// The writer's Get*Material accessors each take only the writer handle and return a raw pointer.
  /// That pointer carries no lifetime link to the writer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_GetFreeBoundsMaterial")]
  public static extern global::System.IntPtr VrmlAPI_Writer_GetFreeBoundsMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_GetFrontMaterial")]
  public static extern global::System.IntPtr VrmlAPI_Writer_GetFrontMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_GetLineMaterial")]
  public static extern global::System.IntPtr VrmlAPI_Writer_GetLineMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_GetPointsMaterial")]
  public static extern global::System.IntPtr VrmlAPI_Writer_GetPointsMaterial(HandleRef jarg1);

  /// <summary>
  /// GetRepresentation and SetRepresentation exchange a 32-bit int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_GetRepresentation")]
  public static extern int VrmlAPI_Writer_GetRepresentation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_GetUisoMaterial")]
  public static extern global::System.IntPtr VrmlAPI_Writer_GetUisoMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_GetUnfreeBoundsMaterial")]
  public static extern global::System.IntPtr VrmlAPI_Writer_GetUnfreeBoundsMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_GetVisoMaterial")]
  public static extern global::System.IntPtr VrmlAPI_Writer_GetVisoMaterial(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_GetWireMaterial")]
  public static extern global::System.IntPtr VrmlAPI_Writer_GetWireMaterial(HandleRef jarg1);

  /// <summary>
  /// ResetToDefaults takes only the writer handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_ResetToDefaults")]
  public static extern void VrmlAPI_Writer_ResetToDefaults(HandleRef jarg1);

  /// <summary>
  /// The Set*ColorToMaterial calls take two handles after the writer. Nothing is returned, and the
  /// extra objects are protected only during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_SetAmbientColorToMaterial")]
  public static extern void VrmlAPI_Writer_SetAmbientColorToMaterial(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// SetDeflection passes a double by value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_SetDeflection")]
  public static extern void VrmlAPI_Writer_SetDeflection(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_SetDiffuseColorToMaterial")]
  public static extern void VrmlAPI_Writer_SetDiffuseColorToMaterial(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_SetEmissiveColorToMaterial")]
  public static extern void VrmlAPI_Writer_SetEmissiveColorToMaterial(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_SetRepresentation")]
  public static extern void VrmlAPI_Writer_SetRepresentation(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetShininessToMaterial and SetTransparencyToMaterial take a handle and a double, whereas the
  /// material's own SetShininess and SetTransparency take a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_SetShininessToMaterial")]
  public static extern void VrmlAPI_Writer_SetShininessToMaterial(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_SetSpecularColorToMaterial")]
  public static extern void VrmlAPI_Writer_SetSpecularColorToMaterial(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_SetTransparencyToMaterial")]
  public static extern void VrmlAPI_Writer_SetTransparencyToMaterial(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// WriteDoc takes a handle, an ANSI-marshalled string and a double, and returns a bool. A null
  /// string is passed as a null pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_WriteDoc")]
  public static extern bool VrmlAPI_Writer_WriteDoc(HandleRef jarg1, HandleRef jarg2, string jarg3, double jarg4);

  /// <summary>
  /// Write __SWIG_0 takes a handle, a string and an int; __SWIG_1 drops the int. Both return bools.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_Write__SWIG_0")]
  public static extern bool VrmlAPI_Writer_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_VrmlAPI_Writer_Write__SWIG_1")]
  public static extern bool VrmlAPI_Writer_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// The material's colour accessors return raw pointers, and the matching setters take handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_AmbientColor")]
  public static extern global::System.IntPtr Vrml_Material_AmbientColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_DiffuseColor")]
  public static extern global::System.IntPtr Vrml_Material_DiffuseColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_DownCast")]
  public static extern global::System.IntPtr Vrml_Material_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_EmissiveColor")]
  public static extern global::System.IntPtr Vrml_Material_EmissiveColor(HandleRef jarg1);

  /// <summary>
  /// Print passes a second handle and returns a raw pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_Print")]
  public static extern global::System.IntPtr Vrml_Material_Print(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_SetAmbientColor")]
  public static extern void Vrml_Material_SetAmbientColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_SetDiffuseColor")]
  public static extern void Vrml_Material_SetDiffuseColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_SetEmissiveColor")]
  public static extern void Vrml_Material_SetEmissiveColor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SetShininess passes its value as a handle, not a double, so a native object must already exist
  /// to pass in.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_SetShininess")]
  public static extern void Vrml_Material_SetShininess(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_SetSpecularColor")]
  public static extern void Vrml_Material_SetSpecularColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_SetTransparency")]
  public static extern void Vrml_Material_SetTransparency(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Shininess and Transparency return raw pointers, matching the handle-typed setters.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_Shininess")]
  public static extern global::System.IntPtr Vrml_Material_Shininess(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_SpecularColor")]
  public static extern global::System.IntPtr Vrml_Material_SpecularColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_Transparency")]
  public static extern global::System.IntPtr Vrml_Material_Transparency(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_TypeOf")]
  public static extern global::System.IntPtr Vrml_Material_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Vrml_Material_get_type_name")]
  public static extern string Vrml_Material_get_type_name();

  /// <summary>
  /// Each delete_ entry point takes the wrapper's HandleRef and returns nothing. The managed side
  /// gets no signal back, and any state the caller keeps about the pointer is its own to reset.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_V3d_BadValue")]
  public static extern void delete_V3d_BadValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_V3d_ListOfLight")]
  public static extern void delete_V3d_ListOfLight(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_V3d_ListOfLight_Iterator")]
  public static extern void delete_V3d_ListOfLight_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_V3d_ListOfView")]
  public static extern void delete_V3d_ListOfView(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_V3d_ListOfView_Iterator")]
  public static extern void delete_V3d_ListOfView_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_V3d_UnMapped")]
  public static extern void delete_V3d_UnMapped(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_VrmlAPI_Writer")]
  public static extern void delete_VrmlAPI_Writer(HandleRef jarg1);

  /// <summary>
  /// new_V3d_AmbientLight __SWIG_0 takes a handle and __SWIG_1 takes nothing. Both return a bare
  /// pointer, and the wrapper decides how to hold it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_AmbientLight__SWIG_0")]
  public static extern global::System.IntPtr new_V3d_AmbientLight__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_AmbientLight__SWIG_1")]
  public static extern global::System.IntPtr new_V3d_AmbientLight__SWIG_1();

  /// <summary>
  /// new_V3d_BadValue __SWIG_0 to __SWIG_2 take zero, one or two ANSI-marshalled strings. Each
  /// string is converted only for the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_BadValue__SWIG_0")]
  public static extern global::System.IntPtr new_V3d_BadValue__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_BadValue__SWIG_1")]
  public static extern global::System.IntPtr new_V3d_BadValue__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_BadValue__SWIG_2")]
  public static extern global::System.IntPtr new_V3d_BadValue__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// new_V3d_DirectionalLight __SWIG_0 to __SWIG_3 drop trailing arguments from (int, handle, bool)
  /// down to none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_DirectionalLight__SWIG_0")]
  public static extern global::System.IntPtr new_V3d_DirectionalLight__SWIG_0(int jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_DirectionalLight__SWIG_1")]
  public static extern global::System.IntPtr new_V3d_DirectionalLight__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_DirectionalLight__SWIG_2")]
  public static extern global::System.IntPtr new_V3d_DirectionalLight__SWIG_2(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_DirectionalLight__SWIG_3")]
  public static extern global::System.IntPtr new_V3d_DirectionalLight__SWIG_3();

  /// <summary>
  /// __SWIG_4 to __SWIG_6 replace the leading int with a handle and drop trailing arguments the
  /// same way.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_DirectionalLight__SWIG_4")]
  public static extern global::System.IntPtr new_V3d_DirectionalLight__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_DirectionalLight__SWIG_5")]
  public static extern global::System.IntPtr new_V3d_DirectionalLight__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_DirectionalLight__SWIG_6")]
  public static extern global::System.IntPtr new_V3d_DirectionalLight__SWIG_6(HandleRef jarg1);

  /// <summary>
  /// The iterator constructor takes the list handle. That handle is protected only during
  /// construction, so the list wrapper must be kept alive while the iterator is used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_ListOfLight_Iterator")]
  public static extern global::System.IntPtr new_V3d_ListOfLight_Iterator(HandleRef jarg1);

  /// <summary>
  /// new_V3d_ListOfLight __SWIG_1 and __SWIG_2 have identical C# signatures, one handle in and a
  /// pointer out. Only the EntryPoint decides which native constructor runs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_ListOfLight__SWIG_0")]
  public static extern global::System.IntPtr new_V3d_ListOfLight__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_ListOfLight__SWIG_1")]
  public static extern global::System.IntPtr new_V3d_ListOfLight__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_ListOfLight__SWIG_2")]
  public static extern global::System.IntPtr new_V3d_ListOfLight__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// The view-list constructors repeat the light-list split, including two variants with the same
  /// signature.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_ListOfView_Iterator")]
  public static extern global::System.IntPtr new_V3d_ListOfView_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_ListOfView__SWIG_0")]
  public static extern global::System.IntPtr new_V3d_ListOfView__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_ListOfView__SWIG_1")]
  public static extern global::System.IntPtr new_V3d_ListOfView__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_ListOfView__SWIG_2")]
  public static extern global::System.IntPtr new_V3d_ListOfView__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// new_V3d_Plane __SWIG_0 to __SWIG_4 take four, three, two, one and zero doubles, always keeping
  /// the leading ones.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_Plane__SWIG_0")]
  public static extern global::System.IntPtr new_V3d_Plane__SWIG_0(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_Plane__SWIG_1")]
  public static extern global::System.IntPtr new_V3d_Plane__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_Plane__SWIG_2")]
  public static extern global::System.IntPtr new_V3d_Plane__SWIG_2(double jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_Plane__SWIG_3")]
  public static extern global::System.IntPtr new_V3d_Plane__SWIG_3(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_Plane__SWIG_4")]
  public static extern global::System.IntPtr new_V3d_Plane__SWIG_4();

  /// <summary>
  /// new_V3d_PositionalLight takes one or two handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_PositionalLight__SWIG_0")]
  public static extern global::System.IntPtr new_V3d_PositionalLight__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_PositionalLight__SWIG_1")]
  public static extern global::System.IntPtr new_V3d_PositionalLight__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// new_V3d_SpotLight __SWIG_0 to __SWIG_2 drop trailing arguments from (handle, int, handle).
  /// __SWIG_3 and __SWIG_4 take three or two handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_SpotLight__SWIG_0")]
  public static extern global::System.IntPtr new_V3d_SpotLight__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_SpotLight__SWIG_1")]
  public static extern global::System.IntPtr new_V3d_SpotLight__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_SpotLight__SWIG_2")]
  public static extern global::System.IntPtr new_V3d_SpotLight__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_SpotLight__SWIG_3")]
  public static extern global::System.IntPtr new_V3d_SpotLight__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_SpotLight__SWIG_4")]
  public static extern global::System.IntPtr new_V3d_SpotLight__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// new_V3d_Trihedron takes no arguments and returns a bare pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_Trihedron")]
  public static extern global::System.IntPtr new_V3d_Trihedron();

  /// <summary>
  /// new_V3d_UnMapped mirrors the BadValue constructors, with zero, one or two strings.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_UnMapped__SWIG_0")]
  public static extern global::System.IntPtr new_V3d_UnMapped__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_UnMapped__SWIG_1")]
  public static extern global::System.IntPtr new_V3d_UnMapped__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_UnMapped__SWIG_2")]
  public static extern global::System.IntPtr new_V3d_UnMapped__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// new_V3d_View __SWIG_0 takes a handle and an int, __SWIG_1 the handle alone, and __SWIG_2 two
  /// handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_View__SWIG_0")]
  public static extern global::System.IntPtr new_V3d_View__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_View__SWIG_1")]
  public static extern global::System.IntPtr new_V3d_View__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_View__SWIG_2")]
  public static extern global::System.IntPtr new_V3d_View__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// new_V3d_Viewer takes one handle, which is protected only during construction.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_V3d_Viewer")]
  public static extern global::System.IntPtr new_V3d_Viewer(HandleRef jarg1);

  /// <summary>
  /// new_VrmlAPI_Writer takes no arguments. Its pointer is later passed to delete_VrmlAPI_Writer
  /// through a HandleRef.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_VrmlAPI_Writer")]
  public static extern global::System.IntPtr new_VrmlAPI_Writer();

  /// <summary>
  /// new_Vrml_Material __SWIG_0 takes six handles of the same type, so their order is enforced only
  /// at the call site. __SWIG_1 takes none.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Vrml_Material__SWIG_0")]
  public static extern global::System.IntPtr new_Vrml_Material__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Vrml_Material__SWIG_1")]
  public static extern global::System.IntPtr new_Vrml_Material__SWIG_1();

}
}
