// Native entry points of the OCCwrapCSharp library (part W), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// Binds each native call behind the window, window-class, class-definition-error and space-mouse
  /// wrappers to its exact EntryPoint name in OCCwrapCSharp, as static extern members of the shared
  /// partial OCCwrapCSharpPINVOKE class. The runtime resolves the library and each symbol on that
  /// member's first call, so a missing library or misspelt name shows up only there, as
  /// DllNotFoundException or EntryPointNotFoundException. Object arguments travel as HandleRef,
  /// which keeps the owning wrapper reachable until the call returns, while created or found
  /// objects come back as bare IntPtr addresses the caller must adopt. Each native object lives
  /// from its new_ call to the matching delete_ call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_ClassDefinitionError_SWIGUpcast")]
  public static extern global::System.IntPtr WNT_ClassDefinitionError_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// A string return is read as a null-terminated ANSI buffer. The runtime copies it into a managed
  /// string and then frees the native buffer with CoTaskMemFree, so the entry point must hand back
  /// memory from that allocator, and the caller only ever sees the copy.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_ClassDefinitionError_get_type_name")]
  public static extern string WNT_ClassDefinitionError_get_type_name();

  /// <summary>
  /// The key code crosses as a 16-bit unsigned value, so a managed int has to be narrowed first; an
  /// int holding 65541, cast unchecked to ushort, arrives as 5.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_HidToSpaceKey")]
  public static extern uint WNT_HIDSpaceMouse_HidToSpaceKey(HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// This query and the other Boolean queries on the space mouse use the default four-byte Win32
  /// BOOL marshalling, so any nonzero value the native side returns reads as true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_IsKeyState")]
  public static extern bool WNT_HIDSpaceMouse_IsKeyState(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_IsKnownProduct")]
  public static extern bool WNT_HIDSpaceMouse_IsKnownProduct(uint jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_IsRotation")]
  public static extern bool WNT_HIDSpaceMouse_IsRotation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_IsTranslation")]
  public static extern bool WNT_HIDSpaceMouse_IsTranslation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_KeyState")]
  public static extern uint WNT_HIDSpaceMouse_KeyState(HandleRef jarg1);

  /// <summary>
  /// The copy comes back as an IntPtr with no wrapper attached, so nothing frees it until a wrapper
  /// adopts it and later passes it to delete_WNT_HIDSpaceMouse; two owning wrappers over the same
  /// address would free it twice.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_MakeCopy")]
  public static extern global::System.IntPtr WNT_HIDSpaceMouse_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// The range travels as a signed 16-bit value in both directions. A larger int narrowed for
  /// SetRawValueRange wraps around in an unchecked cast, so 40000 becomes -25536.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_RawValueRange")]
  public static extern short WNT_HIDSpaceMouse_RawValueRange(HandleRef jarg1);

  /// <summary>
  /// The ref bool sends the address of a four-byte temporary: the runtime copies the caller's value
  /// in, lets native code overwrite it and copies it back afterwards, so the caller's variable
  /// changes only once the call has returned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_Rotation")]
  public static extern global::System.IntPtr WNT_HIDSpaceMouse_Rotation(HandleRef jarg1, ref bool jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_SetRawValueRange")]
  public static extern void WNT_HIDSpaceMouse_SetRawValueRange(HandleRef jarg1, short jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_Translation")]
  public static extern global::System.IntPtr WNT_HIDSpaceMouse_Translation(HandleRef jarg1, ref bool jarg2, bool jarg3);

  /// <summary>
  /// Each read calls into the library and nothing here caches the vendor value, so code that
  /// compares many devices pays one native transition per read.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_VENDOR_ID_3DCONNEXION_get")]
  public static extern int WNT_HIDSpaceMouse_VENDOR_ID_3DCONNEXION_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_HIDSpaceMouse_VENDOR_ID_LOGITECH_get")]
  public static extern int WNT_HIDSpaceMouse_VENDOR_ID_LOGITECH_get();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_WClass_DownCast")]
  public static extern global::System.IntPtr WNT_WClass_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_WClass_Instance")]
  public static extern global::System.IntPtr WNT_WClass_Instance(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_WClass_Name")]
  public static extern global::System.IntPtr WNT_WClass_Name(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_WClass_TypeOf")]
  public static extern global::System.IntPtr WNT_WClass_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_WClass_WndProc")]
  public static extern global::System.IntPtr WNT_WClass_WndProc(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_WClass_get_type_name")]
  public static extern string WNT_WClass_get_type_name();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_DownCast")]
  public static extern global::System.IntPtr WNT_Window_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_HParentWindow")]
  public static extern global::System.IntPtr WNT_Window_HParentWindow(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_HWindow")]
  public static extern global::System.IntPtr WNT_Window_HWindow(HandleRef jarg1);

  /// <summary>
  /// The two InvalidateContent entries differ only in whether a second object is passed; callers
  /// that have none use the shorter __SWIG_1 form.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_InvalidateContent__SWIG_0")]
  public static extern void WNT_Window_InvalidateContent__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_InvalidateContent__SWIG_1")]
  public static extern void WNT_Window_InvalidateContent__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_Map__SWIG_0")]
  public static extern void WNT_Window_Map__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_Map__SWIG_1")]
  public static extern void WNT_Window_Map__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// These two take no window handle, so nothing in the call identifies a particular window, unlike
  /// the FromEvent forms, which read the object behind their handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_MouseButtonsAsync")]
  public static extern uint WNT_Window_MouseButtonsAsync();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_MouseButtonsFromEvent")]
  public static extern uint WNT_Window_MouseButtonsFromEvent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_MouseKeyFlagsAsync")]
  public static extern uint WNT_Window_MouseKeyFlagsAsync();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_MouseKeyFlagsFromEvent")]
  public static extern uint WNT_Window_MouseKeyFlagsFromEvent(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_ProcessMessage")]
  public static extern bool WNT_Window_ProcessMessage(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_RegisterRawInputDevices")]
  public static extern int WNT_Window_RegisterRawInputDevices(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The cursor goes as a raw IntPtr rather than a HandleRef, so this call keeps no managed object
  /// alive; whoever owns that handle must keep it valid at least until the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_SetCursor")]
  public static extern void WNT_Window_SetCursor(HandleRef jarg1, global::System.IntPtr jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_SetPos")]
  public static extern void WNT_Window_SetPos(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_TypeOf")]
  public static extern global::System.IntPtr WNT_Window_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_VirtualKeyFromNative")]
  public static extern uint WNT_Window_VirtualKeyFromNative(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_WNT_Window_get_type_name")]
  public static extern string WNT_Window_get_type_name();

  /// <summary>
  /// Releases the native object behind the handle. The wrapper must clear its pointer afterwards,
  /// since a second delete with the same address would release the object twice.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_WNT_ClassDefinitionError")]
  public static extern void delete_WNT_ClassDefinitionError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_WNT_HIDSpaceMouse")]
  public static extern void delete_WNT_HIDSpaceMouse(HandleRef jarg1);

  /// <summary>
  /// The three constructors take zero, one or two strings. Each string is copied into a temporary
  /// ANSI buffer that is valid only during the call, and a null string arrives as a null pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_ClassDefinitionError__SWIG_0")]
  public static extern global::System.IntPtr new_WNT_ClassDefinitionError__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_ClassDefinitionError__SWIG_1")]
  public static extern global::System.IntPtr new_WNT_ClassDefinitionError__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_ClassDefinitionError__SWIG_2")]
  public static extern global::System.IntPtr new_WNT_ClassDefinitionError__SWIG_2(string jarg1, string jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_HIDSpaceMouse")]
  public static extern global::System.IntPtr new_WNT_HIDSpaceMouse(uint jarg1, HandleRef jarg2, uint jarg3);

  /// <summary>
  /// The six WClass constructors shrink by one trailing parameter each, from eight down to three.
  /// The IntPtr arguments are handed over unchanged, so whatever they address must stay valid at
  /// least through the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_WClass__SWIG_0")]
  public static extern global::System.IntPtr new_WNT_WClass__SWIG_0(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, int jarg4, int jarg5, global::System.IntPtr jarg6, global::System.IntPtr jarg7, HandleRef jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_WClass__SWIG_1")]
  public static extern global::System.IntPtr new_WNT_WClass__SWIG_1(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, int jarg4, int jarg5, global::System.IntPtr jarg6, global::System.IntPtr jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_WClass__SWIG_2")]
  public static extern global::System.IntPtr new_WNT_WClass__SWIG_2(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, int jarg4, int jarg5, global::System.IntPtr jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_WClass__SWIG_3")]
  public static extern global::System.IntPtr new_WNT_WClass__SWIG_3(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_WClass__SWIG_4")]
  public static extern global::System.IntPtr new_WNT_WClass__SWIG_4(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_WClass__SWIG_5")]
  public static extern global::System.IntPtr new_WNT_WClass__SWIG_5(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3);

  /// <summary>
  /// Constructors __SWIG_0 to __SWIG_4 take a string and a HandleRef, then a uint, five ints and up
  /// to three raw IntPtr values, one fewer per step; __SWIG_5 and __SWIG_6 instead start from a
  /// bare IntPtr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_Window__SWIG_0")]
  public static extern global::System.IntPtr new_WNT_Window__SWIG_0(string jarg1, HandleRef jarg2, uint jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, global::System.IntPtr jarg9, global::System.IntPtr jarg10, global::System.IntPtr jarg11);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_Window__SWIG_1")]
  public static extern global::System.IntPtr new_WNT_Window__SWIG_1(string jarg1, HandleRef jarg2, uint jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, global::System.IntPtr jarg9, global::System.IntPtr jarg10);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_Window__SWIG_2")]
  public static extern global::System.IntPtr new_WNT_Window__SWIG_2(string jarg1, HandleRef jarg2, uint jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, global::System.IntPtr jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_Window__SWIG_3")]
  public static extern global::System.IntPtr new_WNT_Window__SWIG_3(string jarg1, HandleRef jarg2, uint jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_Window__SWIG_4")]
  public static extern global::System.IntPtr new_WNT_Window__SWIG_4(string jarg1, HandleRef jarg2, uint jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_Window__SWIG_5")]
  public static extern global::System.IntPtr new_WNT_Window__SWIG_5(global::System.IntPtr jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_WNT_Window__SWIG_6")]
  public static extern global::System.IntPtr new_WNT_Window__SWIG_6(global::System.IntPtr jarg1);

}
}
