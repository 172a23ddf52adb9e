// Native entry points of the OCCwrapCSharp library (part Q), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// The library name carries no path or extension, so the runtime looks for the platform's usual
  /// file name for OCCwrapCSharp on the first call to any entry point in this class. If the library
  /// cannot be loaded, that first call throws DllNotFoundException. Each HandleRef argument passes
  /// the native pointer held by its wrapper and keeps that wrapper reachable until the native call
  /// returns, so the wrapper cannot be finalized during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Assign")]
  public static extern global::System.IntPtr Quantity_Array1OfColor_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// EntryPoint must match the exported symbol exactly. A mismatch shows up only when this method
  /// is first called, as EntryPointNotFoundException, not when the library loads. The returned
  /// IntPtr is a bare native address, and the runtime attaches no ownership or lifetime to it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_ChangeFirst")]
  public static extern global::System.IntPtr Quantity_Array1OfColor_ChangeFirst(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_ChangeLast")]
  public static extern global::System.IntPtr Quantity_Array1OfColor_ChangeLast(HandleRef jarg1);

  /// <summary>
  /// jarg2 crosses as an unchanged 32-bit int. Nothing on the managed side of this declaration
  /// compares it with Lower or Upper, so any range check can only happen in native code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_ChangeValue")]
  public static extern global::System.IntPtr Quantity_Array1OfColor_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Both arguments are handles and nothing is returned, so the call's effect can only be seen by
  /// reading the object behind jarg1 afterwards.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Init")]
  public static extern void Quantity_Array1OfColor_Init(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// With no MarshalAs attribute, a bool return is read as a 4-byte value: zero becomes false and
  /// any nonzero value becomes true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_IsDeletable")]
  public static extern bool Quantity_Array1OfColor_IsDeletable(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_IsEmpty")]
  public static extern bool Quantity_Array1OfColor_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// The iterator entry points take only the iterator's own handle. Next returns nothing, so the
  /// only way to see whether elements remain is to call More.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Iterator_ChangeValue")]
  public static extern global::System.IntPtr Quantity_Array1OfColor_Iterator_ChangeValue(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Iterator_More")]
  public static extern bool Quantity_Array1OfColor_Iterator_More(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Iterator_Next")]
  public static extern void Quantity_Array1OfColor_Iterator_Next(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Iterator_Value")]
  public static extern global::System.IntPtr Quantity_Array1OfColor_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Length, Lower, Size and Upper each return a plain 32-bit int read when called. Nothing is
  /// cached on the managed side, so every call crosses into native code again.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Length")]
  public static extern int Quantity_Array1OfColor_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Lower")]
  public static extern int Quantity_Array1OfColor_Lower(HandleRef jarg1);

  /// <summary>
  /// Two handles go in and one raw address comes back. Both wrappers stay reachable for the whole
  /// call, even if the caller holds no other reference to them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Move__SWIG_0")]
  public static extern global::System.IntPtr Quantity_Array1OfColor_Move__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Four values cross in order: the handle, two 32-bit ints and a bool. With no MarshalAs, the
  /// bool travels as a 4-byte value, true as 1 and false as 0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Resize")]
  public static extern void Quantity_Array1OfColor_Resize(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// The element is passed as a handle rather than by value, so the wrapper behind jarg3 must still
  /// hold a live native pointer when the call is made.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_SetValue")]
  public static extern void Quantity_Array1OfColor_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Size")]
  public static extern int Quantity_Array1OfColor_Size(HandleRef jarg1);

  /// <summary>
  /// UpdateLowerBound and UpdateUpperBound take the handle and one int and return nothing. The
  /// resulting bounds can only be seen by calling Lower and Upper afterwards.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_UpdateLowerBound")]
  public static extern void Quantity_Array1OfColor_UpdateLowerBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_UpdateUpperBound")]
  public static extern void Quantity_Array1OfColor_UpdateUpperBound(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Upper")]
  public static extern int Quantity_Array1OfColor_Upper(HandleRef jarg1);

  /// <summary>
  /// Value and ChangeValue have the same parameter list and differ only by export name, so the
  /// caller picks one by name, not by overload resolution.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Array1OfColor_Value")]
  public static extern global::System.IntPtr Quantity_Array1OfColor_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The ColorRGBA entries use 32-bit floats, while most Quantity_Color entries below use 64-bit
  /// doubles. A value such as 0.5f crosses bit for bit, with no widening.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_Alpha")]
  public static extern float Quantity_ColorRGBA_Alpha(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_ChangeRGB")]
  public static extern global::System.IntPtr Quantity_ColorRGBA_ChangeRGB(HandleRef jarg1);

  /// <summary>
  /// No CharSet is given, so jarg1 is marshalled as a null-terminated narrow string, and a null
  /// string reaches native code as a null pointer. The two ColorFromHex exports differ only by the
  /// trailing bool, so a caller that leaves it out uses the _1 export.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_ColorFromHex__SWIG_0")]
  public static extern bool Quantity_ColorRGBA_ColorFromHex__SWIG_0(string jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_ColorFromHex__SWIG_1")]
  public static extern bool Quantity_ColorRGBA_ColorFromHex__SWIG_1(string jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_ColorFromName")]
  public static extern bool Quantity_ColorRGBA_ColorFromName(string jarg1, HandleRef jarg2);

  /// <summary>
  /// ColorToHex returns an IntPtr, not a string, so the runtime neither copies nor frees the
  /// characters. The caller must turn the address into a managed string itself, unlike StringName,
  /// which declares a string return.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_ColorToHex__SWIG_0")]
  public static extern global::System.IntPtr Quantity_ColorRGBA_ColorToHex__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_ColorToHex__SWIG_1")]
  public static extern global::System.IntPtr Quantity_ColorRGBA_ColorToHex__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Each conversion takes one handle and returns a fresh raw address. The input wrapper is kept
  /// reachable only for the duration of the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_Convert_LinearRGB_To_sRGB")]
  public static extern global::System.IntPtr Quantity_ColorRGBA_Convert_LinearRGB_To_sRGB(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_Convert_sRGB_To_LinearRGB")]
  public static extern global::System.IntPtr Quantity_ColorRGBA_Convert_sRGB_To_LinearRGB(HandleRef jarg1);

  /// <summary>
  /// The two DumpJson exports differ only by the trailing int, which the _1 export leaves out. In
  /// both, the second handle is passed by address, so native code can act on the object behind it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_DumpJson__SWIG_0")]
  public static extern void Quantity_ColorRGBA_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_DumpJson__SWIG_1")]
  public static extern void Quantity_ColorRGBA_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_GetRGB")]
  public static extern global::System.IntPtr Quantity_ColorRGBA_GetRGB(HandleRef jarg1);

  /// <summary>
  /// jarg3 is passed by reference, so native code reads the caller's int and can write a new value
  /// back into the same variable. A local set to 0 before the call may therefore hold a different
  /// value afterwards. C# requires that variable to be assigned before the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_InitFromJson")]
  public static extern bool Quantity_ColorRGBA_InitFromJson(HandleRef jarg1, HandleRef jarg2, ref int jarg3);

  /// <summary>
  /// IsDifferent and IsEqual are separate native calls, each receiving both handles. Neither result
  /// is derived from the other on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_IsDifferent")]
  public static extern bool Quantity_ColorRGBA_IsDifferent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_IsEqual")]
  public static extern bool Quantity_ColorRGBA_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// MakeCopy returns only a raw address, and this declaration ties no release to it. The wrapper
  /// that receives it decides when the native object is freed.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_MakeCopy")]
  public static extern global::System.IntPtr Quantity_ColorRGBA_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// SetAlpha and alpha_set both write one float through the handle, but they are distinct exports,
  /// and the runtime does nothing to tie them together.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_SetAlpha")]
  public static extern void Quantity_ColorRGBA_SetAlpha(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_SetRGB")]
  public static extern void Quantity_ColorRGBA_SetRGB(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Four floats cross in parameter order after the handle, and nothing is returned. The new values
  /// can only be read back through the getters.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_SetValues")]
  public static extern void Quantity_ColorRGBA_SetValues(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  /// <summary>
  /// The _get and _set exports read and write one value through the handle. alpha_get returns the
  /// float by value, so changing the returned number does not change the native object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_alpha_get")]
  public static extern float Quantity_ColorRGBA_alpha_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_alpha_set")]
  public static extern void Quantity_ColorRGBA_alpha_set(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_rgb_get")]
  public static extern global::System.IntPtr Quantity_ColorRGBA_rgb_get(HandleRef jarg1);

  /// <summary>
  /// rgb_set passes the new value as a handle, so the wrapper behind jarg2 must hold a live native
  /// pointer during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_ColorRGBA_rgb_set")]
  public static extern void Quantity_ColorRGBA_rgb_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// jarg1 is a 32-bit int passed by value, so all its bits cross unchanged; for example, 255
  /// arrives as 255. The result comes back through the object behind jarg2, not as a return value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Argb2color")]
  public static extern void Quantity_Color_Argb2color(int jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Blue")]
  public static extern double Quantity_Color_Blue(HandleRef jarg1);

  /// <summary>
  /// ChangeContrast and ChangeIntensity pass the handle and one double and return nothing. Their
  /// effect can only be seen by reading the color again, for instance through Red, Green and Blue.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_ChangeContrast")]
  public static extern void Quantity_Color_ChangeContrast(HandleRef jarg1, double jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_ChangeIntensity")]
  public static extern void Quantity_Color_ChangeIntensity(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Color2argb writes its result into the caller's int through ref. C# requires the variable to be
  /// assigned first, and whatever it held before the call may be overwritten.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Color2argb")]
  public static extern void Quantity_Color_Color2argb(HandleRef jarg1, ref int jarg2);

  /// <summary>
  /// Quantity_Color has only one ColorFromHex export, with no trailing bool, unlike the two
  /// ColorRGBA forms above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_ColorFromHex")]
  public static extern bool Quantity_Color_ColorFromHex(string jarg1, HandleRef jarg2);

  /// <summary>
  /// The enum is passed by reference as its underlying integer, so native code can store a result
  /// directly into the caller's enum variable. The _1 form takes an object handle instead.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_ColorFromName__SWIG_0")]
  public static extern bool Quantity_Color_ColorFromName__SWIG_0(string jarg1, ref global::OCC.Quantity.Quantity_NameOfColor jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_ColorFromName__SWIG_1")]
  public static extern bool Quantity_Color_ColorFromName__SWIG_1(string jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_ColorToHex__SWIG_0")]
  public static extern global::System.IntPtr Quantity_Color_ColorToHex__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_ColorToHex__SWIG_1")]
  public static extern global::System.IntPtr Quantity_Color_ColorToHex__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Every Convert_* entry that takes a handle returns a new raw address rather than filling the
  /// argument, so the input wrapper keeps its native value as far as this declaration shows.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_HLS_To_LinearRGB")]
  public static extern global::System.IntPtr Quantity_Color_Convert_HLS_To_LinearRGB(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_HLS_To_sRGB")]
  public static extern global::System.IntPtr Quantity_Color_Convert_HLS_To_sRGB(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_Lab_To_Lch")]
  public static extern global::System.IntPtr Quantity_Color_Convert_Lab_To_Lch(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_Lab_To_LinearRGB")]
  public static extern global::System.IntPtr Quantity_Color_Convert_Lab_To_LinearRGB(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_Lch_To_Lab")]
  public static extern global::System.IntPtr Quantity_Color_Convert_Lch_To_Lab(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_LinearRGB_To_HLS")]
  public static extern global::System.IntPtr Quantity_Color_Convert_LinearRGB_To_HLS(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_LinearRGB_To_Lab")]
  public static extern global::System.IntPtr Quantity_Color_Convert_LinearRGB_To_Lab(HandleRef jarg1);

  /// <summary>
  /// The scalar conversions have a double export and a float export. A double such as 0.5 goes to
  /// the _0 export and 0.5f goes to the _1 export, and each returns the same type it receives.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_LinearRGB_To_sRGB__SWIG_0")]
  public static extern double Quantity_Color_Convert_LinearRGB_To_sRGB__SWIG_0(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_LinearRGB_To_sRGB__SWIG_1")]
  public static extern float Quantity_Color_Convert_LinearRGB_To_sRGB__SWIG_1(float jarg1);

  /// <summary>
  /// Here _0 is the float form and _1 takes a handle, unlike the double/float split just above. The
  /// numeric suffix therefore does not tell which parameter type an export takes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_LinearRGB_To_sRGB_approx22__SWIG_0")]
  public static extern float Quantity_Color_Convert_LinearRGB_To_sRGB_approx22__SWIG_0(float jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_LinearRGB_To_sRGB_approx22__SWIG_1")]
  public static extern global::System.IntPtr Quantity_Color_Convert_LinearRGB_To_sRGB_approx22__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_sRGB_To_HLS")]
  public static extern global::System.IntPtr Quantity_Color_Convert_sRGB_To_HLS(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_sRGB_To_LinearRGB__SWIG_0")]
  public static extern double Quantity_Color_Convert_sRGB_To_LinearRGB__SWIG_0(double jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_sRGB_To_LinearRGB__SWIG_1")]
  public static extern float Quantity_Color_Convert_sRGB_To_LinearRGB__SWIG_1(float jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_sRGB_To_LinearRGB_approx22__SWIG_0")]
  public static extern float Quantity_Color_Convert_sRGB_To_LinearRGB_approx22__SWIG_0(float jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Convert_sRGB_To_LinearRGB_approx22__SWIG_1")]
  public static extern global::System.IntPtr Quantity_Color_Convert_sRGB_To_LinearRGB_approx22__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Two handles go in and two doubles come back through ref. Both out variables must be assigned
  /// in C# before the call, and their old values may be replaced.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Delta")]
  public static extern void Quantity_Color_Delta(HandleRef jarg1, HandleRef jarg2, ref double jarg3, ref double jarg4);

  /// <summary>
  /// DeltaE2000, Distance and SquareDistance each return a double computed natively from both
  /// handles. None of them keeps any state on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_DeltaE2000")]
  public static extern double Quantity_Color_DeltaE2000(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Distance")]
  public static extern double Quantity_Color_Distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_DumpJson__SWIG_0")]
  public static extern void Quantity_Color_DumpJson__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_DumpJson__SWIG_1")]
  public static extern void Quantity_Color_DumpJson__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Epsilon and SetEpsilon take no handle, so whatever value they read or write is not held by any
  /// one color wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Epsilon")]
  public static extern double Quantity_Color_Epsilon();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Green")]
  public static extern double Quantity_Color_Green(HandleRef jarg1);

  /// <summary>
  /// Three doubles go in by value and three come back through ref. Because inputs and outputs are
  /// separate parameters, the caller's input variables stay unchanged. RgbHls has the same shape.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_HlsRgb")]
  public static extern void Quantity_Color_HlsRgb(double jarg1, double jarg2, double jarg3, ref double jarg4, ref double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Hue")]
  public static extern double Quantity_Color_Hue(HandleRef jarg1);

  /// <summary>
  /// As with the ColorRGBA form, jarg3 is an in/out int, and the bool result is read as a 4-byte
  /// value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_InitFromJson")]
  public static extern bool Quantity_Color_InitFromJson(HandleRef jarg1, HandleRef jarg2, ref int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_IsDifferent")]
  public static extern bool Quantity_Color_IsDifferent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_IsEqual")]
  public static extern bool Quantity_Color_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Light")]
  public static extern double Quantity_Color_Light(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_MakeCopy")]
  public static extern global::System.IntPtr Quantity_Color_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Name__SWIG_0 returns a plain int rather than the enum type used by ColorFromName__SWIG_0, so
  /// the caller must convert it. Name__SWIG_1 works from three doubles and needs no handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Name__SWIG_0")]
  public static extern int Quantity_Color_Name__SWIG_0(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Name__SWIG_1")]
  public static extern int Quantity_Color_Name__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Red")]
  public static extern double Quantity_Color_Red(HandleRef jarg1);

  /// <summary>
  /// Rgb returns a raw address, not three numbers, so its components have to be read through other
  /// calls on a wrapper built from it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Rgb")]
  public static extern global::System.IntPtr Quantity_Color_Rgb(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_RgbHls")]
  public static extern void Quantity_Color_RgbHls(double jarg1, double jarg2, double jarg3, ref double jarg4, ref double jarg5, ref double jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Saturation")]
  public static extern double Quantity_Color_Saturation(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_SetEpsilon")]
  public static extern void Quantity_Color_SetEpsilon(double jarg1);

  /// <summary>
  /// The first SetValues form takes one int. The second takes three doubles plus a trailing int.
  /// Both return nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_SetValues__SWIG_0")]
  public static extern void Quantity_Color_SetValues__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_SetValues__SWIG_1")]
  public static extern void Quantity_Color_SetValues__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_SquareDistance")]
  public static extern double Quantity_Color_SquareDistance(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A string return is copied into a new managed string, after which the runtime releases the
  /// native buffer with CoTaskMemFree. The native side must therefore return memory that can be
  /// released that way.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_StringName")]
  public static extern string Quantity_Color_StringName(int jarg1);

  /// <summary>
  /// Values fills three doubles through ref, while the trailing int is passed by value. Only the
  /// three doubles change in the caller.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_Values")]
  public static extern void Quantity_Color_Values(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, int jarg5);

  /// <summary>
  /// Each lower-case _get entry returns one double by value. The caller gets a copy, and changing
  /// it does not touch the native object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_blue_get")]
  public static extern double Quantity_Color_blue_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_green_get")]
  public static extern double Quantity_Color_green_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_hue_get")]
  public static extern double Quantity_Color_hue_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_light_get")]
  public static extern double Quantity_Color_light_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_red_get")]
  public static extern double Quantity_Color_red_get(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Color_saturation_get")]
  public static extern double Quantity_Color_saturation_get(HandleRef jarg1);

  /// <summary>
  /// Unlike most entries, SWIGUpcast takes and returns a raw IntPtr instead of a HandleRef, so
  /// nothing keeps a wrapper alive during this call. The caller must keep the object behind jarg1
  /// alive until the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_DateDefinitionError_SWIGUpcast")]
  public static extern global::System.IntPtr Quantity_DateDefinitionError_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// No arguments are passed. The returned name is copied into a managed string, and its native
  /// buffer is released as described for StringName.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_DateDefinitionError_get_type_name")]
  public static extern string Quantity_DateDefinitionError_get_type_name();

  /// <summary>
  /// Add, Difference and Subtract each take two handles and return a new raw address. Neither input
  /// wrapper is changed on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_Add")]
  public static extern global::System.IntPtr Quantity_Date_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_Day")]
  public static extern int Quantity_Date_Day(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_Difference")]
  public static extern global::System.IntPtr Quantity_Date_Difference(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_Hour")]
  public static extern int Quantity_Date_Hour(HandleRef jarg1);

  /// <summary>
  /// IsEarlier, IsEqual and IsLater are three separate native calls. None is computed from another
  /// on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_IsEarlier")]
  public static extern bool Quantity_Date_IsEarlier(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_IsEqual")]
  public static extern bool Quantity_Date_IsEqual(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_IsLater")]
  public static extern bool Quantity_Date_IsLater(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IsLeap takes only an int and no handle, so it needs no Quantity_Date object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_IsLeap")]
  public static extern bool Quantity_Date_IsLeap(int jarg1);

  /// <summary>
  /// The three IsValid exports take eight, seven and six ints. Each shorter form drops the last int
  /// of the longer one, so a caller with six values uses _2. The SetValues and new_Quantity_Date
  /// forms below follow the same pattern.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_IsValid__SWIG_0")]
  public static extern bool Quantity_Date_IsValid__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_IsValid__SWIG_1")]
  public static extern bool Quantity_Date_IsValid__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_IsValid__SWIG_2")]
  public static extern bool Quantity_Date_IsValid__SWIG_2(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_MakeCopy")]
  public static extern global::System.IntPtr Quantity_Date_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Each component getter is its own native call, so reading every component one by one crosses
  /// into native code once per value. Values returns them all in one call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_MicroSecond")]
  public static extern int Quantity_Date_MicroSecond(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_MilliSecond")]
  public static extern int Quantity_Date_MilliSecond(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_Minute")]
  public static extern int Quantity_Date_Minute(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_Month")]
  public static extern int Quantity_Date_Month(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_Second")]
  public static extern int Quantity_Date_Second(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_SetValues__SWIG_0")]
  public static extern void Quantity_Date_SetValues__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, int jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_SetValues__SWIG_1")]
  public static extern void Quantity_Date_SetValues__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_SetValues__SWIG_2")]
  public static extern void Quantity_Date_SetValues__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_Subtract")]
  public static extern global::System.IntPtr Quantity_Date_Subtract(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Values writes eight ints through ref, in parameter order after the handle. All eight must be
  /// assigned C# variables, and their previous values can be overwritten.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_Values")]
  public static extern void Quantity_Date_Values(HandleRef jarg1, ref int jarg2, ref int jarg3, ref int jarg4, ref int jarg5, ref int jarg6, ref int jarg7, ref int jarg8, ref int jarg9);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Date_Year")]
  public static extern int Quantity_Date_Year(HandleRef jarg1);

  /// <summary>
  /// Array1 and ChangeArray1 return addresses, and the runtime makes no copy of the array they
  /// point to.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_HArray1OfColor_Array1")]
  public static extern global::System.IntPtr Quantity_HArray1OfColor_Array1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_HArray1OfColor_ChangeArray1")]
  public static extern global::System.IntPtr Quantity_HArray1OfColor_ChangeArray1(HandleRef jarg1);

  /// <summary>
  /// ChangeValue and Value take the handle and a 32-bit index. The index is not checked against
  /// Lower or Upper on the managed side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_HArray1OfColor_ChangeValue")]
  public static extern global::System.IntPtr Quantity_HArray1OfColor_ChangeValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// DownCast returns only a raw address. Whatever native code returns, including IntPtr.Zero,
  /// reaches the caller unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_HArray1OfColor_DownCast")]
  public static extern global::System.IntPtr Quantity_HArray1OfColor_DownCast(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_HArray1OfColor_Length")]
  public static extern int Quantity_HArray1OfColor_Length(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_HArray1OfColor_Lower")]
  public static extern int Quantity_HArray1OfColor_Lower(HandleRef jarg1);

  /// <summary>
  /// The element crosses as a handle, so the wrapper behind jarg3 must hold a live native pointer
  /// during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_HArray1OfColor_SetValue")]
  public static extern void Quantity_HArray1OfColor_SetValue(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_HArray1OfColor_Size")]
  public static extern int Quantity_HArray1OfColor_Size(HandleRef jarg1);

  /// <summary>
  /// TypeOf takes no argument, so the address it returns does not depend on any HArray1OfColor
  /// instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_HArray1OfColor_TypeOf")]
  public static extern global::System.IntPtr Quantity_HArray1OfColor_TypeOf();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_HArray1OfColor_Upper")]
  public static extern int Quantity_HArray1OfColor_Upper(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_HArray1OfColor_Value")]
  public static extern global::System.IntPtr Quantity_HArray1OfColor_Value(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This has the same raw-pointer shape as DateDefinitionError_SWIGUpcast: with no HandleRef,
  /// nothing keeps a wrapper alive during the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_PeriodDefinitionError_SWIGUpcast")]
  public static extern global::System.IntPtr Quantity_PeriodDefinitionError_SWIGUpcast(global::System.IntPtr jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_PeriodDefinitionError_get_type_name")]
  public static extern string Quantity_PeriodDefinitionError_get_type_name();

  /// <summary>
  /// Period's Add and Subtract also take two handles and return new raw addresses.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_Add")]
  public static extern global::System.IntPtr Quantity_Period_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_IsEqual")]
  public static extern bool Quantity_Period_IsEqual(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IsEqual, IsLonger and IsShorter are three separate native calls, each returning a 4-byte bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_IsLonger")]
  public static extern bool Quantity_Period_IsLonger(HandleRef jarg1, HandleRef jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_IsShorter")]
  public static extern bool Quantity_Period_IsShorter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The five IsValid forms take six, five, four, two and one int. The counts go from four straight
  /// to two, and SetValues and new_Quantity_Period below use the same counts.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_IsValid__SWIG_0")]
  public static extern bool Quantity_Period_IsValid__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_IsValid__SWIG_1")]
  public static extern bool Quantity_Period_IsValid__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_IsValid__SWIG_2")]
  public static extern bool Quantity_Period_IsValid__SWIG_2(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_IsValid__SWIG_3")]
  public static extern bool Quantity_Period_IsValid__SWIG_3(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_IsValid__SWIG_4")]
  public static extern bool Quantity_Period_IsValid__SWIG_4(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_MakeCopy")]
  public static extern global::System.IntPtr Quantity_Period_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Period's SetValues takes the handle plus six, five, four, two or one int, and nothing is
  /// returned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_SetValues__SWIG_0")]
  public static extern void Quantity_Period_SetValues__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_SetValues__SWIG_1")]
  public static extern void Quantity_Period_SetValues__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_SetValues__SWIG_2")]
  public static extern void Quantity_Period_SetValues__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_SetValues__SWIG_3")]
  public static extern void Quantity_Period_SetValues__SWIG_3(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_SetValues__SWIG_4")]
  public static extern void Quantity_Period_SetValues__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_Subtract")]
  public static extern global::System.IntPtr Quantity_Period_Subtract(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Values__SWIG_0 writes six ints through ref and Values__SWIG_1 writes two. In both, every out
  /// variable must be assigned before the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_Values__SWIG_0")]
  public static extern void Quantity_Period_Values__SWIG_0(HandleRef jarg1, ref int jarg2, ref int jarg3, ref int jarg4, ref int jarg5, ref int jarg6, ref int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Quantity_Period_Values__SWIG_1")]
  public static extern void Quantity_Period_Values__SWIG_1(HandleRef jarg1, ref int jarg2, ref int jarg3);

  /// <summary>
  /// Each delete_ entry takes one handle and returns nothing, so no success or failure is reported
  /// through these declarations. The HandleRef keeps the wrapper reachable until native code
  /// returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Quantity_Array1OfColor")]
  public static extern void delete_Quantity_Array1OfColor(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Quantity_Array1OfColor_Iterator")]
  public static extern void delete_Quantity_Array1OfColor_Iterator(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Quantity_Color")]
  public static extern void delete_Quantity_Color(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Quantity_ColorRGBA")]
  public static extern void delete_Quantity_ColorRGBA(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Quantity_Date")]
  public static extern void delete_Quantity_Date(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Quantity_DateDefinitionError")]
  public static extern void delete_Quantity_DateDefinitionError(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Quantity_Period")]
  public static extern void delete_Quantity_Period(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Quantity_PeriodDefinitionError")]
  public static extern void delete_Quantity_PeriodDefinitionError(HandleRef jarg1);

  /// <summary>
  /// The new_ entries return only a raw IntPtr. The runtime attaches no ownership to it, so
  /// whatever wraps the address decides its lifetime.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Array1OfColor_Iterator")]
  public static extern global::System.IntPtr new_Quantity_Array1OfColor_Iterator(HandleRef jarg1);

  /// <summary>
  /// _0 takes no arguments and _1 takes two ints. _2 and _4 each take a handle and two ints, and _3
  /// adds a trailing bool. _2 and _4 have the same managed signature, so the caller chooses between
  /// them by export name.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Array1OfColor__SWIG_0")]
  public static extern global::System.IntPtr new_Quantity_Array1OfColor__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Array1OfColor__SWIG_1")]
  public static extern global::System.IntPtr new_Quantity_Array1OfColor__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Array1OfColor__SWIG_2")]
  public static extern global::System.IntPtr new_Quantity_Array1OfColor__SWIG_2(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Array1OfColor__SWIG_3")]
  public static extern global::System.IntPtr new_Quantity_Array1OfColor__SWIG_3(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Array1OfColor__SWIG_4")]
  public static extern global::System.IntPtr new_Quantity_Array1OfColor__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Array1OfColor__SWIG_5")]
  public static extern global::System.IntPtr new_Quantity_Array1OfColor__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// ColorRGBA has five constructor forms: no arguments, one handle, a handle with a float, another
  /// single handle, or four floats. _1 and _3 have the same managed signature, so overload
  /// resolution cannot separate them and the caller names the export.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_ColorRGBA__SWIG_0")]
  public static extern global::System.IntPtr new_Quantity_ColorRGBA__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_ColorRGBA__SWIG_1")]
  public static extern global::System.IntPtr new_Quantity_ColorRGBA__SWIG_1(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_ColorRGBA__SWIG_2")]
  public static extern global::System.IntPtr new_Quantity_ColorRGBA__SWIG_2(HandleRef jarg1, float jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_ColorRGBA__SWIG_3")]
  public static extern global::System.IntPtr new_Quantity_ColorRGBA__SWIG_3(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_ColorRGBA__SWIG_4")]
  public static extern global::System.IntPtr new_Quantity_ColorRGBA__SWIG_4(float jarg1, float jarg2, float jarg3, float jarg4);

  /// <summary>
  /// Color has four constructor forms: no arguments, one int, three doubles plus an int, or one
  /// handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Color__SWIG_0")]
  public static extern global::System.IntPtr new_Quantity_Color__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Color__SWIG_1")]
  public static extern global::System.IntPtr new_Quantity_Color__SWIG_1(int jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Color__SWIG_2")]
  public static extern global::System.IntPtr new_Quantity_Color__SWIG_2(double jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Color__SWIG_3")]
  public static extern global::System.IntPtr new_Quantity_Color__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// The string forms pass null-terminated narrow strings. A null argument arrives as a null
  /// pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_DateDefinitionError__SWIG_0")]
  public static extern global::System.IntPtr new_Quantity_DateDefinitionError__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_DateDefinitionError__SWIG_1")]
  public static extern global::System.IntPtr new_Quantity_DateDefinitionError__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_DateDefinitionError__SWIG_2")]
  public static extern global::System.IntPtr new_Quantity_DateDefinitionError__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Date's constructor forms take no arguments, eight ints, seven ints or six ints. Each shorter
  /// form drops the trailing int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Date__SWIG_0")]
  public static extern global::System.IntPtr new_Quantity_Date__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Date__SWIG_1")]
  public static extern global::System.IntPtr new_Quantity_Date__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Date__SWIG_2")]
  public static extern global::System.IntPtr new_Quantity_Date__SWIG_2(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Date__SWIG_3")]
  public static extern global::System.IntPtr new_Quantity_Date__SWIG_3(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  /// <summary>
  /// HArray1OfColor's forms take two ints and a handle, two ints, or one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_HArray1OfColor__SWIG_0")]
  public static extern global::System.IntPtr new_Quantity_HArray1OfColor__SWIG_0(int jarg1, int jarg2, HandleRef jarg3);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_HArray1OfColor__SWIG_1")]
  public static extern global::System.IntPtr new_Quantity_HArray1OfColor__SWIG_1(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_HArray1OfColor__SWIG_2")]
  public static extern global::System.IntPtr new_Quantity_HArray1OfColor__SWIG_2(HandleRef jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_PeriodDefinitionError__SWIG_0")]
  public static extern global::System.IntPtr new_Quantity_PeriodDefinitionError__SWIG_0();

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_PeriodDefinitionError__SWIG_1")]
  public static extern global::System.IntPtr new_Quantity_PeriodDefinitionError__SWIG_1(string jarg1);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_PeriodDefinitionError__SWIG_2")]
  public static extern global::System.IntPtr new_Quantity_PeriodDefinitionError__SWIG_2(string jarg1, string jarg2);

  /// <summary>
  /// Period's constructor forms take six, five, four, two or one int, matching IsValid and
  /// SetValues above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Period__SWIG_0")]
  public static extern global::System.IntPtr new_Quantity_Period__SWIG_0(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Period__SWIG_1")]
  public static extern global::System.IntPtr new_Quantity_Period__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Period__SWIG_2")]
  public static extern global::System.IntPtr new_Quantity_Period__SWIG_2(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Period__SWIG_3")]
  public static extern global::System.IntPtr new_Quantity_Period__SWIG_3(int jarg1, int jarg2);

  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Quantity_Period__SWIG_4")]
  public static extern global::System.IntPtr new_Quantity_Period__SWIG_4(int jarg1);

}
}
