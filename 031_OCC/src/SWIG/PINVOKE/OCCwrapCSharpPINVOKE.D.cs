// Native entry points of the OCCwrapCSharp library (part D), one declaration for each entry point
// the wrapper classes call, with the marshalling their call sites use.
namespace OCC.SWIG {
using System;
using System.Runtime.InteropServices;

partial class OCCwrapCSharpPINVOKE {
  /// <summary>
  /// The runtime resolves each declaration here lazily. It looks up the export named in EntryPoint
  /// on the first call, so a wrong name, or a library build without that export, fails with
  /// EntryPointNotFoundException at that first call rather than at startup. The HandleRef argument
  /// is marshalled as its raw pointer, and the managed wrapper it names stays reachable until the
  /// call returns, so a finalizer cannot release the native object mid-call. The result is a bare
  /// IntPtr with no type or ownership attached; the calling wrapper decides whether and how to wrap
  /// it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_D3DHost_GraphicDriver_DownCast")]
  public static extern global::System.IntPtr D3DHost_GraphicDriver_DownCast(HandleRef jarg1);

  /// <summary>
  /// Takes no instance, so it can be called before any D3DHost_GraphicDriver object exists. The
  /// IntPtr it returns is passed back untouched, and reading it is left to the caller.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_D3DHost_GraphicDriver_TypeOf")]
  public static extern global::System.IntPtr D3DHost_GraphicDriver_TypeOf();

  /// <summary>
  /// The default marshaller converts the string return from a null-terminated native character
  /// pointer into a new managed string. The attribute sets no CharSet, so the DllImport default
  /// (Ansi) applies, which .NET reads as UTF-8 on Unix-like systems and as the active code page on
  /// Windows.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_D3DHost_GraphicDriver_get_type_name")]
  public static extern string D3DHost_GraphicDriver_get_type_name();

  /// <summary>
  /// Returns a pointer obtained through the view passed as jarg1, as a plain IntPtr. Nothing in
  /// this declaration ties that pointer's lifetime to the view's wrapper, so a caller holding it
  /// must keep the view wrapper alive for as long as it uses the pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_D3DHost_View_D3dColorSurface")]
  public static extern global::System.IntPtr D3DHost_View_D3dColorSurface(HandleRef jarg1);

  /// <summary>
  /// Same shape as the graphic driver DownCast above: one HandleRef in, one untyped pointer out.
  /// The caller should compare the result with IntPtr.Zero before wrapping it as a view, because a
  /// bare IntPtr gives no other sign of what it points to.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_D3DHost_View_DownCast")]
  public static extern global::System.IntPtr D3DHost_View_DownCast(HandleRef jarg1);

  /// <summary>
  /// No arguments, so it is callable without any D3DHost_View instance; compare the
  /// pointer-returning TypeOf of the graphic driver above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_D3DHost_View_TypeOf")]
  public static extern global::System.IntPtr D3DHost_View_TypeOf();

  /// <summary>
  /// Reads a bool field from the object behind jarg1. With no MarshalAs attribute, the bool return
  /// uses the default P/Invoke marshalling: a 4-byte integer in which any nonzero value reads as
  /// true. The native export must therefore return a value of that width for the result to be read
  /// correctly.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteBinary_get")]
  public static extern bool DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteBinary_get(HandleRef jarg1);

  /// <summary>
  /// Setter paired with the getter above. jarg1 is the object whose field is written and jarg2 the
  /// new value, sent as the same 4-byte integer. The call returns nothing, so this layer cannot
  /// tell whether the value was stored.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteBinary_set")]
  public static extern void DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteBinary_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Uses the same get/set pairing and bool marshalling as WriteBinary. The pairs differ only in
  /// the export they name, so swapping two EntryPoint strings would silently read or write the
  /// wrong field, with no compile-time or runtime error.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteNormals_get")]
  public static extern bool DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteNormals_get(HandleRef jarg1);

  /// <summary>
  /// The managed method name and the export name must stay in step. Renaming one without the other
  /// leaves a declaration that compiles but throws on its first call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteNormals_set")]
  public static extern void DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteNormals_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// A third bool field of the same section object, reached the same way as WriteNormals through
  /// the jarg1 handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteTriangles_get")]
  public static extern bool DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteTriangles_get(HandleRef jarg1);

  /// <summary>
  /// Writes the WriteTriangles field. Because C# bool has only two values, the native side receives
  /// exactly 0 or 1 through the default marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteTriangles_set")]
  public static extern void DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteTriangles_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The value crosses as a 32-bit int with no conversion. If the managed wrapper exposes it as an
  /// enum or a version number, any mapping or range check has to happen there, because nothing here
  /// restricts it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionAscii_get")]
  public static extern int DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionAscii_get(HandleRef jarg1);

  /// <summary>
  /// Any int, including negatives, reaches the native field unchanged; for example, -1 is passed as
  /// the bit pattern 0xFFFFFFFF.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionAscii_set")]
  public static extern void DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionAscii_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Read counterpart for WriteVersionBin, typed int like WriteVersionAscii above. The two version
  /// fields are separate exports, so reading one never reflects a write to the other.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionBin_get")]
  public static extern int DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionBin_get(HandleRef jarg1);

  /// <summary>
  /// Setter for WriteVersionBin. Like the other setters it returns void, so a rejected value would
  /// not show up here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionBin_set")]
  public static extern void DEBREP_ConfigurationNode_DEBRep_InternalSection_WriteVersionBin_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Converts the handle passed as jarg1 to a DEBREP_ConfigurationNode pointer. The result should
  /// be checked against IntPtr.Zero before it is wrapped.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_DownCast")]
  public static extern global::System.IntPtr DEBREP_ConfigurationNode_DownCast(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer instead of a value. The DEBREP_ConfigurationNode_DEBRep_InternalSection
  /// accessors above each take such a pointer as their jarg1, so this is the step that links a node
  /// to its per-field getters and setters. Nothing here keeps the node wrapper alive while the
  /// returned pointer is in use.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_InternalParameters_get")]
  public static extern global::System.IntPtr DEBREP_ConfigurationNode_InternalParameters_get(HandleRef jarg1);

  /// <summary>
  /// Writes a whole section at once: jarg2 is another section object passed by handle. The
  /// per-field setters, by contrast, each carry one bool or int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_InternalParameters_set")]
  public static extern void DEBREP_ConfigurationNode_InternalParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static, with no arguments; the descriptor pointer it returns can be fetched without a node
  /// instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_TypeOf")]
  public static extern global::System.IntPtr DEBREP_ConfigurationNode_TypeOf();

  /// <summary>
  /// Returns the type name as a managed string produced by the default string marshalling described
  /// for D3DHost_GraphicDriver_get_type_name.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_ConfigurationNode_get_type_name")]
  public static extern string DEBREP_ConfigurationNode_get_type_name();

  /// <summary>
  /// Handle-to-pointer conversion for DEBREP_Provider. It follows the same rules as the
  /// configuration node's DownCast, including the IntPtr.Zero check before wrapping.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_DownCast")]
  public static extern global::System.IntPtr DEBREP_Provider_DownCast(HandleRef jarg1);

  /// <summary>
  /// Read has eight numbered exports because C linkage allows only one function per name, so each
  /// native overload gets its own CSharp_..._Read__SWIG_n symbol and the managed wrapper chooses
  /// which one to call. Variants 0 and 4 take five handles, 1, 2, 5 and 6 take four, and 3 and 7
  /// take three. Every argument is a HandleRef, so the managed signature alone does not show which
  /// native type each position expects.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Read__SWIG_0")]
  public static extern bool DEBREP_Provider_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Variants 1 and 2 have identical managed signatures. Only the native parameter types behind the
  /// handles tell them apart, so passing arguments meant for one to the other compiles and runs
  /// with no type check on this side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Read__SWIG_1")]
  public static extern bool DEBREP_Provider_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant sharing its managed shape with variant 1. The EntryPoint string is the
  /// only thing that routes the call to the intended native overload.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Read__SWIG_2")]
  public static extern bool DEBREP_Provider_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant. As with the others, its bool result is the only status that comes back,
  /// using the default 4-byte bool marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Read__SWIG_3")]
  public static extern bool DEBREP_Provider_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Same five-handle shape as variant 0, so the two are told apart only by the export name in
  /// EntryPoint.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Read__SWIG_4")]
  public static extern bool DEBREP_Provider_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four handles, the same managed signature as variants 1, 2 and 6. Keep the wrapper's overload
  /// choice in step with the native parameter list of _5.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Read__SWIG_5")]
  public static extern bool DEBREP_Provider_Read__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// The last of the four-handle Read variants. All four-handle variants must stay bound to
  /// distinct exports or two managed overloads would reach the same native function.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Read__SWIG_6")]
  public static extern bool DEBREP_Provider_Read__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three handles, the same shape as variant 3. Together with it, this closes the
  /// five-four-four-three pattern that repeats twice across the eight variants.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Read__SWIG_7")]
  public static extern bool DEBREP_Provider_Read__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Static type-descriptor pointer for DEBREP_Provider. It needs no provider instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_TypeOf")]
  public static extern global::System.IntPtr DEBREP_Provider_TypeOf();

  /// <summary>
  /// Write mirrors Read: the same eight numbered exports, with the same arity sequence of five,
  /// four, four, three, five, four, four and three handles, each returning a bool through the
  /// default marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Write__SWIG_0")]
  public static extern bool DEBREP_Provider_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant, with the same managed signature as variants 2, 5 and 6.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Write__SWIG_1")]
  public static extern bool DEBREP_Provider_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Shares its managed signature with variant 1. Choosing between them depends entirely on which
  /// native parameter types the handles really point to.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Write__SWIG_2")]
  public static extern bool DEBREP_Provider_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant. The smallest argument list, matched only by variant 7.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Write__SWIG_3")]
  public static extern bool DEBREP_Provider_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five handles, like variant 0, and distinguished from it only by its export name.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Write__SWIG_4")]
  public static extern bool DEBREP_Provider_Write__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant. Its bool result is the only outcome reported back to managed code.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Write__SWIG_5")]
  public static extern bool DEBREP_Provider_Write__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant completing the group of four shapes that share one managed signature.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Write__SWIG_6")]
  public static extern bool DEBREP_Provider_Write__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant, the last of the eight Write exports.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_Write__SWIG_7")]
  public static extern bool DEBREP_Provider_Write__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Type name string for DEBREP_Provider, converted by the default string return marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEBREP_Provider_get_type_name")]
  public static extern string DEBREP_Provider_get_type_name();

  /// <summary>
  /// Converts a handle to a DEGLTF_ConfigurationNode pointer. Zero should be checked before
  /// wrapping.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_DownCast")]
  public static extern global::System.IntPtr DEGLTF_ConfigurationNode_DownCast(HandleRef jarg1);

  /// <summary>
  /// Pointer to the node's RWGltf section. The DEGLTF_ConfigurationNode_RWGltf_InternalSection
  /// accessors below take that pointer as jarg1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_InternalParameters_get")]
  public static extern global::System.IntPtr DEGLTF_ConfigurationNode_InternalParameters_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the section from another section object passed as jarg2, in contrast with the
  /// single-value field setters that follow.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_InternalParameters_set")]
  public static extern void DEGLTF_ConfigurationNode_InternalParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FileCS travels as a plain int. The declaration names no enum type, so any value the managed
  /// side passes through the setter below reaches the native field unchecked here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileCS_get")]
  public static extern int DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileCS_get(HandleRef jarg1);

  /// <summary>
  /// Writes FileCS. For example, passing 2 sends exactly the 32-bit value 2; what that value
  /// selects is decided natively.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileCS_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileCS_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The double is returned by value with no conversion, so it keeps its full 64-bit IEEE 754
  /// precision across the boundary.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileLengthUnit_get")]
  public static extern double DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileLengthUnit_get(HandleRef jarg1);

  /// <summary>
  /// Sends the length unit as a 64-bit double. Values such as NaN or negative numbers are passed
  /// through unchanged, since nothing on this side validates them.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileLengthUnit_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_FileLengthUnit_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Start of the bool fields of the glTF section. Each one follows the get/set shape with default
  /// 4-byte bool marshalling, where a nonzero return reads as true.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadCreateShapes_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadCreateShapes_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadCreateShapes. A C# bool arrives natively as exactly 0 or 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadCreateShapes_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadCreateShapes_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadFillDoc from the section pointer given as jarg1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillDoc_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillDoc_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadFillDoc. This pair is independent of ReadFillIncomplete below; each field has its
  /// own export.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillDoc_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillDoc_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadFillIncomplete. The section pointer must still be valid, so the node it came from
  /// must stay alive.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillIncomplete_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillIncomplete_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadFillIncomplete through the section handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillIncomplete_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadFillIncomplete_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadKeepLateData; same bool convention as the fields above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadKeepLateData_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadKeepLateData_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadKeepLateData.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadKeepLateData_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadKeepLateData_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadLoadAllScenes from the section.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadLoadAllScenes_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadLoadAllScenes_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadLoadAllScenes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadLoadAllScenes_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadLoadAllScenes_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// ReadMemoryLimitMiB is a 32-bit signed int on this side, so it ranges from -2147483648 to
  /// 2147483647, and a larger limit cannot be expressed through this pair.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadMemoryLimitMiB_get")]
  public static extern int DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadMemoryLimitMiB_get(HandleRef jarg1);

  /// <summary>
  /// Writes the memory limit as a signed int. A managed long must be narrowed before this call, and
  /// an unchecked narrowing of 3000000000 would arrive as -1294967296.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadMemoryLimitMiB_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadMemoryLimitMiB_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadParallel; bool with default marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadParallel_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadParallel_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadParallel.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadParallel_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadParallel_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadPrintDebugMessages.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadPrintDebugMessages_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadPrintDebugMessages_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadPrintDebugMessages.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadPrintDebugMessages_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadPrintDebugMessages_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Unlike the bool and int fields, ReadRootPrefix comes back as a pointer to a native object
  /// rather than as a managed string, so reading its text needs a further wrapper call on that
  /// pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadRootPrefix_get")]
  public static extern global::System.IntPtr DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadRootPrefix_get(HandleRef jarg1);

  /// <summary>
  /// The matching setter also takes a HandleRef, not a C# string. The caller must first build the
  /// native string object and pass its handle as jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadRootPrefix_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadRootPrefix_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads ReadSinglePrecision; bool field.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSinglePrecision_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSinglePrecision_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadSinglePrecision.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSinglePrecision_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSinglePrecision_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadSkipEmptyNodes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipEmptyNodes_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipEmptyNodes_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadSkipEmptyNodes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipEmptyNodes_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipEmptyNodes_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadSkipLateDataLoading. This is a separate field from ReadKeepLateData above and has
  /// its own export.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipLateDataLoading_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipLateDataLoading_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadSkipLateDataLoading.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipLateDataLoading_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadSkipLateDataLoading_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadUseMeshNameAsFallback.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadUseMeshNameAsFallback_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadUseMeshNameAsFallback_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadUseMeshNameAsFallback.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadUseMeshNameAsFallback_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_ReadUseMeshNameAsFallback_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SystemCS is an int field beside FileCS. Both go through unchecked int marshalling, so their
  /// values are only validated, if at all, on the native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_SystemCS_get")]
  public static extern int DEGLTF_ConfigurationNode_RWGltf_InternalSection_SystemCS_get(HandleRef jarg1);

  /// <summary>
  /// Writes SystemCS as a 32-bit int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_SystemCS_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_SystemCS_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// WriteAuthor is read as a pointer to a native string object, like ReadRootPrefix, and not as a
  /// managed string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteAuthor_get")]
  public static extern global::System.IntPtr DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteAuthor_get(HandleRef jarg1);

  /// <summary>
  /// Takes the new author value as a handle to a native object, which the caller must construct
  /// before calling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteAuthor_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteAuthor_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// WriteComment uses the same pointer-in, pointer-out string convention as WriteAuthor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteComment_get")]
  public static extern global::System.IntPtr DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteComment_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteComment from a native object handle passed as jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteComment_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteComment_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads WriteEmbedTexturesInGlb; bool field.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteEmbedTexturesInGlb_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteEmbedTexturesInGlb_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteEmbedTexturesInGlb.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteEmbedTexturesInGlb_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteEmbedTexturesInGlb_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteForcedUVExport.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteForcedUVExport_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteForcedUVExport_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteForcedUVExport.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteForcedUVExport_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteForcedUVExport_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteMergeFaces.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMergeFaces_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMergeFaces_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteMergeFaces.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMergeFaces_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMergeFaces_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// WriteMeshNameFormat crosses as an int, so the managed side must pass a value the native field
  /// accepts; nothing here maps or checks it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMeshNameFormat_get")]
  public static extern int DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMeshNameFormat_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteMeshNameFormat as a raw 32-bit int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMeshNameFormat_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteMeshNameFormat_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// WriteNodeNameFormat is a separate int field from WriteMeshNameFormat and has its own export
  /// pair.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteNodeNameFormat_get")]
  public static extern int DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteNodeNameFormat_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteNodeNameFormat.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteNodeNameFormat_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteNodeNameFormat_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WriteSplitIndices16; bool field.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteSplitIndices16_get")]
  public static extern bool DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteSplitIndices16_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteSplitIndices16.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteSplitIndices16_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteSplitIndices16_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// WriteTrsfFormat is another unchecked int field of the glTF section.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteTrsfFormat_get")]
  public static extern int DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteTrsfFormat_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteTrsfFormat.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteTrsfFormat_set")]
  public static extern void DEGLTF_ConfigurationNode_RWGltf_InternalSection_WriteTrsfFormat_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Static descriptor pointer for DEGLTF_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_TypeOf")]
  public static extern global::System.IntPtr DEGLTF_ConfigurationNode_TypeOf();

  /// <summary>
  /// Type name of DEGLTF_ConfigurationNode as a marshalled managed string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_ConfigurationNode_get_type_name")]
  public static extern string DEGLTF_ConfigurationNode_get_type_name();

  /// <summary>
  /// Converts a handle to a DEGLTF_Provider pointer; check for zero before wrapping.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_DownCast")]
  public static extern global::System.IntPtr DEGLTF_Provider_DownCast(HandleRef jarg1);

  /// <summary>
  /// The glTF provider's Read set repeats the eight-export layout described for
  /// DEBREP_Provider_Read. Handle counts run five, four, four, three, five, four, four, three, and
  /// a bool comes back.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Read__SWIG_0")]
  public static extern bool DEGLTF_Provider_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant that shares its managed signature with _2, _5 and _6.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Read__SWIG_1")]
  public static extern bool DEGLTF_Provider_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant; its native parameter types differ from _1 even though the managed shapes
  /// match.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Read__SWIG_2")]
  public static extern bool DEGLTF_Provider_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Read variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Read__SWIG_3")]
  public static extern bool DEGLTF_Provider_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle variant, separated from _0 only by its export name.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Read__SWIG_4")]
  public static extern bool DEGLTF_Provider_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Read__SWIG_5")]
  public static extern bool DEGLTF_Provider_Read__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Read__SWIG_6")]
  public static extern bool DEGLTF_Provider_Read__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant, the last Read export for this provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Read__SWIG_7")]
  public static extern bool DEGLTF_Provider_Read__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Static descriptor pointer for DEGLTF_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_TypeOf")]
  public static extern global::System.IntPtr DEGLTF_Provider_TypeOf();

  /// <summary>
  /// The glTF Write set has the same eight-export, same-arity layout as Read, and each export
  /// returns a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Write__SWIG_0")]
  public static extern bool DEGLTF_Provider_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Write__SWIG_1")]
  public static extern bool DEGLTF_Provider_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant that shares its managed shape with _1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Write__SWIG_2")]
  public static extern bool DEGLTF_Provider_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Write__SWIG_3")]
  public static extern bool DEGLTF_Provider_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Write__SWIG_4")]
  public static extern bool DEGLTF_Provider_Write__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Write__SWIG_5")]
  public static extern bool DEGLTF_Provider_Write__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Write__SWIG_6")]
  public static extern bool DEGLTF_Provider_Write__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_Write__SWIG_7")]
  public static extern bool DEGLTF_Provider_Write__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Type name of DEGLTF_Provider via default string marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEGLTF_Provider_get_type_name")]
  public static extern string DEGLTF_Provider_get_type_name();

  /// <summary>
  /// Converts a handle to a DEIGES_ConfigurationNode pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_ConfigurationNode_DownCast")]
  public static extern global::System.IntPtr DEIGES_ConfigurationNode_DownCast(HandleRef jarg1);

  /// <summary>
  /// Returns the node's internal parameter object as a pointer. The caller reads its fields through
  /// further calls that take that pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_ConfigurationNode_InternalParameters_get")]
  public static extern global::System.IntPtr DEIGES_ConfigurationNode_InternalParameters_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the node's internal parameters with the object behind jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_ConfigurationNode_InternalParameters_set")]
  public static extern void DEIGES_ConfigurationNode_InternalParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static descriptor pointer for DEIGES_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_ConfigurationNode_TypeOf")]
  public static extern global::System.IntPtr DEIGES_ConfigurationNode_TypeOf();

  /// <summary>
  /// Type name of DEIGES_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_ConfigurationNode_get_type_name")]
  public static extern string DEIGES_ConfigurationNode_get_type_name();

  /// <summary>
  /// EncodeRegAngle is a double field read by value from the DEIGES_Parameters object in jarg1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_EncodeRegAngle_get")]
  public static extern double DEIGES_Parameters_EncodeRegAngle_get(HandleRef jarg1);

  /// <summary>
  /// Writes EncodeRegAngle as a 64-bit double, unvalidated on this side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_EncodeRegAngle_set")]
  public static extern void DEIGES_Parameters_EncodeRegAngle_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Static: takes no object and returns a pointer, so it can be called without any
  /// DEIGES_Parameters instance. The result is untyped at this layer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_GetDefaultShapeFixParameters")]
  public static extern global::System.IntPtr DEIGES_Parameters_GetDefaultShapeFixParameters();

  /// <summary>
  /// Takes only the object and returns nothing, so any effect it has falls on the object behind
  /// jarg1 or on native state. No result reports whether it succeeded.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_InitFromStatic")]
  public static extern void DEIGES_Parameters_InitFromStatic(HandleRef jarg1);

  /// <summary>
  /// Returns a second pointer derived from jarg1. That pointer is distinct from the handle's own
  /// pointer, so its lifetime has to be managed by whichever wrapper receives it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_MakeCopy")]
  public static extern global::System.IntPtr DEIGES_Parameters_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Reads ReadApproxd1; bool field of DEIGES_Parameters with default 4-byte marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadApproxd1_get")]
  public static extern bool DEIGES_Parameters_ReadApproxd1_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadApproxd1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadApproxd1_set")]
  public static extern void DEIGES_Parameters_ReadApproxd1_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// ReadBSplineContinuity is an int field, so it needs a managed-side cast if exposed as an enum.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadBSplineContinuity_get")]
  public static extern int DEIGES_Parameters_ReadBSplineContinuity_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadBSplineContinuity as an unchecked int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadBSplineContinuity_set")]
  public static extern void DEIGES_Parameters_ReadBSplineContinuity_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadColor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadColor_get")]
  public static extern bool DEIGES_Parameters_ReadColor_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadColor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadColor_set")]
  public static extern void DEIGES_Parameters_ReadColor_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadFaultyEntities.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadFaultyEntities_get")]
  public static extern bool DEIGES_Parameters_ReadFaultyEntities_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadFaultyEntities.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadFaultyEntities_set")]
  public static extern void DEIGES_Parameters_ReadFaultyEntities_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadLayer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadLayer_get")]
  public static extern bool DEIGES_Parameters_ReadLayer_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadLayer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadLayer_set")]
  public static extern void DEIGES_Parameters_ReadLayer_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// ReadMaxPrecisionMode is an int, kept apart from the double ReadMaxPrecisionVal below; the two
  /// use different numeric types across the boundary.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadMaxPrecisionMode_get")]
  public static extern int DEIGES_Parameters_ReadMaxPrecisionMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadMaxPrecisionMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadMaxPrecisionMode_set")]
  public static extern void DEIGES_Parameters_ReadMaxPrecisionMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadMaxPrecisionVal as a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadMaxPrecisionVal_get")]
  public static extern double DEIGES_Parameters_ReadMaxPrecisionVal_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadMaxPrecisionVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadMaxPrecisionVal_set")]
  public static extern void DEIGES_Parameters_ReadMaxPrecisionVal_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads ReadName.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadName_get")]
  public static extern bool DEIGES_Parameters_ReadName_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadName.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadName_set")]
  public static extern void DEIGES_Parameters_ReadName_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadOnlyVisible.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadOnlyVisible_get")]
  public static extern bool DEIGES_Parameters_ReadOnlyVisible_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadOnlyVisible.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadOnlyVisible_set")]
  public static extern void DEIGES_Parameters_ReadOnlyVisible_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// ReadPrecisionMode is an int, paired by name with the double ReadPrecisionVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadPrecisionMode_get")]
  public static extern int DEIGES_Parameters_ReadPrecisionMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadPrecisionMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadPrecisionMode_set")]
  public static extern void DEIGES_Parameters_ReadPrecisionMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadPrecisionVal as a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadPrecisionVal_get")]
  public static extern double DEIGES_Parameters_ReadPrecisionVal_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadPrecisionVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadPrecisionVal_set")]
  public static extern void DEIGES_Parameters_ReadPrecisionVal_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads ReadSameParamMode, which is a bool here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadSameParamMode_get")]
  public static extern bool DEIGES_Parameters_ReadSameParamMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadSameParamMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadSameParamMode_set")]
  public static extern void DEIGES_Parameters_ReadSameParamMode_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadSurfaceCurveMode, an int field.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadSurfaceCurveMode_get")]
  public static extern int DEIGES_Parameters_ReadSurfaceCurveMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadSurfaceCurveMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_ReadSurfaceCurveMode_set")]
  public static extern void DEIGES_Parameters_ReadSurfaceCurveMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Same shape as InitFromStatic: object in, nothing out. It acts on the DEIGES_Parameters object
  /// behind jarg1 and reports no outcome.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_Reset")]
  public static extern void DEIGES_Parameters_Reset(HandleRef jarg1);

  /// <summary>
  /// WriteBRepMode is an int field, the first of the write-side settings.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteBRepMode_get")]
  public static extern int DEIGES_Parameters_WriteBRepMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteBRepMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteBRepMode_set")]
  public static extern void DEIGES_Parameters_WriteBRepMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WriteColor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteColor_get")]
  public static extern bool DEIGES_Parameters_WriteColor_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteColor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteColor_set")]
  public static extern void DEIGES_Parameters_WriteColor_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteConvertSurfaceMode, an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteConvertSurfaceMode_get")]
  public static extern int DEIGES_Parameters_WriteConvertSurfaceMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteConvertSurfaceMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteConvertSurfaceMode_set")]
  public static extern void DEIGES_Parameters_WriteConvertSurfaceMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The header text fields come back as pointers to native string objects, not as managed strings.
  /// Reading the text needs another wrapper call on the returned pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteHeaderAuthor_get")]
  public static extern global::System.IntPtr DEIGES_Parameters_WriteHeaderAuthor_get(HandleRef jarg1);

  /// <summary>
  /// Sets WriteHeaderAuthor from a native string object handle that the caller must create first.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteHeaderAuthor_set")]
  public static extern void DEIGES_Parameters_WriteHeaderAuthor_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads WriteHeaderCompany as a native object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteHeaderCompany_get")]
  public static extern global::System.IntPtr DEIGES_Parameters_WriteHeaderCompany_get(HandleRef jarg1);

  /// <summary>
  /// Sets WriteHeaderCompany from a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteHeaderCompany_set")]
  public static extern void DEIGES_Parameters_WriteHeaderCompany_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads WriteHeaderProduct as a native object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteHeaderProduct_get")]
  public static extern global::System.IntPtr DEIGES_Parameters_WriteHeaderProduct_get(HandleRef jarg1);

  /// <summary>
  /// Sets WriteHeaderProduct from a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteHeaderProduct_set")]
  public static extern void DEIGES_Parameters_WriteHeaderProduct_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The managed name and the export name must spell WriteHeaderReciever exactly as written, or the
  /// lookup fails on first call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteHeaderReciever_get")]
  public static extern global::System.IntPtr DEIGES_Parameters_WriteHeaderReciever_get(HandleRef jarg1);

  /// <summary>
  /// Sets WriteHeaderReciever from a native string object handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteHeaderReciever_set")]
  public static extern void DEIGES_Parameters_WriteHeaderReciever_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads WriteLayer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteLayer_get")]
  public static extern bool DEIGES_Parameters_WriteLayer_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteLayer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteLayer_set")]
  public static extern void DEIGES_Parameters_WriteLayer_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteName.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteName_get")]
  public static extern bool DEIGES_Parameters_WriteName_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteName.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteName_set")]
  public static extern void DEIGES_Parameters_WriteName_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// WriteOffsetMode is a bool, unlike most other Mode fields here, which are ints.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteOffsetMode_get")]
  public static extern bool DEIGES_Parameters_WriteOffsetMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteOffsetMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WriteOffsetMode_set")]
  public static extern void DEIGES_Parameters_WriteOffsetMode_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WritePlaneMode, an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WritePlaneMode_get")]
  public static extern int DEIGES_Parameters_WritePlaneMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes WritePlaneMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WritePlaneMode_set")]
  public static extern void DEIGES_Parameters_WritePlaneMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WritePrecisionMode, an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WritePrecisionMode_get")]
  public static extern int DEIGES_Parameters_WritePrecisionMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes WritePrecisionMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WritePrecisionMode_set")]
  public static extern void DEIGES_Parameters_WritePrecisionMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WritePrecisionVal as a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WritePrecisionVal_get")]
  public static extern double DEIGES_Parameters_WritePrecisionVal_get(HandleRef jarg1);

  /// <summary>
  /// Writes WritePrecisionVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Parameters_WritePrecisionVal_set")]
  public static extern void DEIGES_Parameters_WritePrecisionVal_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Converts a handle to a DEIGES_Provider pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_DownCast")]
  public static extern global::System.IntPtr DEIGES_Provider_DownCast(HandleRef jarg1);

  /// <summary>
  /// The IGES provider's Read set follows the same eight-export arity pattern as the other
  /// providers, so overload selection rests entirely on the EntryPoint names.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Read__SWIG_0")]
  public static extern bool DEIGES_Provider_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Read__SWIG_1")]
  public static extern bool DEIGES_Provider_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant with the same managed shape as _1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Read__SWIG_2")]
  public static extern bool DEIGES_Provider_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Read__SWIG_3")]
  public static extern bool DEIGES_Provider_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Read__SWIG_4")]
  public static extern bool DEIGES_Provider_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Read__SWIG_5")]
  public static extern bool DEIGES_Provider_Read__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Read__SWIG_6")]
  public static extern bool DEIGES_Provider_Read__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Read__SWIG_7")]
  public static extern bool DEIGES_Provider_Read__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Static descriptor pointer for DEIGES_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_TypeOf")]
  public static extern global::System.IntPtr DEIGES_Provider_TypeOf();

  /// <summary>
  /// The IGES Write exports repeat the Read arity pattern and return bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Write__SWIG_0")]
  public static extern bool DEIGES_Provider_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Write__SWIG_1")]
  public static extern bool DEIGES_Provider_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Write__SWIG_2")]
  public static extern bool DEIGES_Provider_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Write__SWIG_3")]
  public static extern bool DEIGES_Provider_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Write__SWIG_4")]
  public static extern bool DEIGES_Provider_Write__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Write__SWIG_5")]
  public static extern bool DEIGES_Provider_Write__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Write__SWIG_6")]
  public static extern bool DEIGES_Provider_Write__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_Write__SWIG_7")]
  public static extern bool DEIGES_Provider_Write__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Type name of DEIGES_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEIGES_Provider_get_type_name")]
  public static extern string DEIGES_Provider_get_type_name();

  /// <summary>
  /// Converts a handle to a DEOBJ_ConfigurationNode pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_DownCast")]
  public static extern global::System.IntPtr DEOBJ_ConfigurationNode_DownCast(HandleRef jarg1);

  /// <summary>
  /// Pointer to the OBJ node's RWObj section. It is used as jarg1 by the section accessors below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_InternalParameters_get")]
  public static extern global::System.IntPtr DEOBJ_ConfigurationNode_InternalParameters_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the RWObj section with the object passed as jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_InternalParameters_set")]
  public static extern void DEOBJ_ConfigurationNode_InternalParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FileCS of the OBJ section, as an unchecked int; a separate field from the glTF FileCS despite
  /// the shared name.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_FileCS_get")]
  public static extern int DEOBJ_ConfigurationNode_RWObj_InternalSection_FileCS_get(HandleRef jarg1);

  /// <summary>
  /// Writes the OBJ FileCS.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_FileCS_set")]
  public static extern void DEOBJ_ConfigurationNode_RWObj_InternalSection_FileCS_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FileLengthUnit as a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_FileLengthUnit_get")]
  public static extern double DEOBJ_ConfigurationNode_RWObj_InternalSection_FileLengthUnit_get(HandleRef jarg1);

  /// <summary>
  /// Writes FileLengthUnit.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_FileLengthUnit_set")]
  public static extern void DEOBJ_ConfigurationNode_RWObj_InternalSection_FileLengthUnit_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads ReadCreateShapes for OBJ; bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadCreateShapes_get")]
  public static extern bool DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadCreateShapes_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadCreateShapes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadCreateShapes_set")]
  public static extern void DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadCreateShapes_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadFillDoc.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillDoc_get")]
  public static extern bool DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillDoc_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadFillDoc.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillDoc_set")]
  public static extern void DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillDoc_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadFillIncomplete.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillIncomplete_get")]
  public static extern bool DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillIncomplete_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadFillIncomplete.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillIncomplete_set")]
  public static extern void DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadFillIncomplete_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// As with the glTF limit, ReadMemoryLimitMiB is limited to the signed 32-bit range on this side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadMemoryLimitMiB_get")]
  public static extern int DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadMemoryLimitMiB_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadMemoryLimitMiB as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadMemoryLimitMiB_set")]
  public static extern void DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadMemoryLimitMiB_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ReadRootPrefix comes back as a native object pointer, so text access needs another wrapper
  /// call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadRootPrefix_get")]
  public static extern global::System.IntPtr DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadRootPrefix_get(HandleRef jarg1);

  /// <summary>
  /// Sets ReadRootPrefix from a prebuilt native string object handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadRootPrefix_set")]
  public static extern void DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadRootPrefix_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads ReadSinglePrecision.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadSinglePrecision_get")]
  public static extern bool DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadSinglePrecision_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadSinglePrecision.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadSinglePrecision_set")]
  public static extern void DEOBJ_ConfigurationNode_RWObj_InternalSection_ReadSinglePrecision_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads SystemCS as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_SystemCS_get")]
  public static extern int DEOBJ_ConfigurationNode_RWObj_InternalSection_SystemCS_get(HandleRef jarg1);

  /// <summary>
  /// Writes SystemCS.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_SystemCS_set")]
  public static extern void DEOBJ_ConfigurationNode_RWObj_InternalSection_SystemCS_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WriteAuthor as a native object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteAuthor_get")]
  public static extern global::System.IntPtr DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteAuthor_get(HandleRef jarg1);

  /// <summary>
  /// Sets WriteAuthor from a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteAuthor_set")]
  public static extern void DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteAuthor_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads WriteComment as a native object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteComment_get")]
  public static extern global::System.IntPtr DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteComment_get(HandleRef jarg1);

  /// <summary>
  /// Sets WriteComment from a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteComment_set")]
  public static extern void DEOBJ_ConfigurationNode_RWObj_InternalSection_WriteComment_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static descriptor pointer for DEOBJ_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_TypeOf")]
  public static extern global::System.IntPtr DEOBJ_ConfigurationNode_TypeOf();

  /// <summary>
  /// Type name of DEOBJ_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_ConfigurationNode_get_type_name")]
  public static extern string DEOBJ_ConfigurationNode_get_type_name();

  /// <summary>
  /// Converts a handle to a DEOBJ_Provider pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_DownCast")]
  public static extern global::System.IntPtr DEOBJ_Provider_DownCast(HandleRef jarg1);

  /// <summary>
  /// The OBJ Read exports use the shared eight-variant, five-four-four-three layout.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Read__SWIG_0")]
  public static extern bool DEOBJ_Provider_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Read__SWIG_1")]
  public static extern bool DEOBJ_Provider_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Read__SWIG_2")]
  public static extern bool DEOBJ_Provider_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Read__SWIG_3")]
  public static extern bool DEOBJ_Provider_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Read__SWIG_4")]
  public static extern bool DEOBJ_Provider_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Read__SWIG_5")]
  public static extern bool DEOBJ_Provider_Read__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Read__SWIG_6")]
  public static extern bool DEOBJ_Provider_Read__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Read__SWIG_7")]
  public static extern bool DEOBJ_Provider_Read__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Static descriptor pointer for DEOBJ_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_TypeOf")]
  public static extern global::System.IntPtr DEOBJ_Provider_TypeOf();

  /// <summary>
  /// The OBJ Write exports mirror Read in count and arity.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Write__SWIG_0")]
  public static extern bool DEOBJ_Provider_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Write__SWIG_1")]
  public static extern bool DEOBJ_Provider_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Write__SWIG_2")]
  public static extern bool DEOBJ_Provider_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Write__SWIG_3")]
  public static extern bool DEOBJ_Provider_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Write__SWIG_4")]
  public static extern bool DEOBJ_Provider_Write__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Write__SWIG_5")]
  public static extern bool DEOBJ_Provider_Write__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Write__SWIG_6")]
  public static extern bool DEOBJ_Provider_Write__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_Write__SWIG_7")]
  public static extern bool DEOBJ_Provider_Write__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Type name of DEOBJ_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEOBJ_Provider_get_type_name")]
  public static extern string DEOBJ_Provider_get_type_name();

  /// <summary>
  /// Converts a handle to a DEPLY_ConfigurationNode pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_DownCast")]
  public static extern global::System.IntPtr DEPLY_ConfigurationNode_DownCast(HandleRef jarg1);

  /// <summary>
  /// Pointer to the PLY node's RWPly section, which the accessors below take as jarg1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_InternalParameters_get")]
  public static extern global::System.IntPtr DEPLY_ConfigurationNode_InternalParameters_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the RWPly section from jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_InternalParameters_set")]
  public static extern void DEPLY_ConfigurationNode_InternalParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads FileCS of the PLY section as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_FileCS_get")]
  public static extern int DEPLY_ConfigurationNode_RWPly_InternalSection_FileCS_get(HandleRef jarg1);

  /// <summary>
  /// Writes FileCS.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_FileCS_set")]
  public static extern void DEPLY_ConfigurationNode_RWPly_InternalSection_FileCS_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FileLengthUnit as a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_FileLengthUnit_get")]
  public static extern double DEPLY_ConfigurationNode_RWPly_InternalSection_FileLengthUnit_get(HandleRef jarg1);

  /// <summary>
  /// Writes FileLengthUnit.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_FileLengthUnit_set")]
  public static extern void DEPLY_ConfigurationNode_RWPly_InternalSection_FileLengthUnit_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads SystemCS as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_SystemCS_get")]
  public static extern int DEPLY_ConfigurationNode_RWPly_InternalSection_SystemCS_get(HandleRef jarg1);

  /// <summary>
  /// Writes SystemCS.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_SystemCS_set")]
  public static extern void DEPLY_ConfigurationNode_RWPly_InternalSection_SystemCS_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WriteAuthor as a native object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteAuthor_get")]
  public static extern global::System.IntPtr DEPLY_ConfigurationNode_RWPly_InternalSection_WriteAuthor_get(HandleRef jarg1);

  /// <summary>
  /// Sets WriteAuthor from a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteAuthor_set")]
  public static extern void DEPLY_ConfigurationNode_RWPly_InternalSection_WriteAuthor_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads WriteColors; bool with default 4-byte marshalling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteColors_get")]
  public static extern bool DEPLY_ConfigurationNode_RWPly_InternalSection_WriteColors_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteColors.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteColors_set")]
  public static extern void DEPLY_ConfigurationNode_RWPly_InternalSection_WriteColors_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteComment as a native object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteComment_get")]
  public static extern global::System.IntPtr DEPLY_ConfigurationNode_RWPly_InternalSection_WriteComment_get(HandleRef jarg1);

  /// <summary>
  /// Sets WriteComment from a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteComment_set")]
  public static extern void DEPLY_ConfigurationNode_RWPly_InternalSection_WriteComment_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads WriteFaceId.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteFaceId_get")]
  public static extern bool DEPLY_ConfigurationNode_RWPly_InternalSection_WriteFaceId_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteFaceId.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteFaceId_set")]
  public static extern void DEPLY_ConfigurationNode_RWPly_InternalSection_WriteFaceId_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteNormals of the PLY section; a different export from the DEBREP WriteNormals.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteNormals_get")]
  public static extern bool DEPLY_ConfigurationNode_RWPly_InternalSection_WriteNormals_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteNormals.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteNormals_set")]
  public static extern void DEPLY_ConfigurationNode_RWPly_InternalSection_WriteNormals_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WritePartId.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WritePartId_get")]
  public static extern bool DEPLY_ConfigurationNode_RWPly_InternalSection_WritePartId_get(HandleRef jarg1);

  /// <summary>
  /// Writes WritePartId.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WritePartId_set")]
  public static extern void DEPLY_ConfigurationNode_RWPly_InternalSection_WritePartId_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteTexCoords.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteTexCoords_get")]
  public static extern bool DEPLY_ConfigurationNode_RWPly_InternalSection_WriteTexCoords_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteTexCoords.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_RWPly_InternalSection_WriteTexCoords_set")]
  public static extern void DEPLY_ConfigurationNode_RWPly_InternalSection_WriteTexCoords_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Static descriptor pointer for DEPLY_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_TypeOf")]
  public static extern global::System.IntPtr DEPLY_ConfigurationNode_TypeOf();

  /// <summary>
  /// Type name of DEPLY_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_ConfigurationNode_get_type_name")]
  public static extern string DEPLY_ConfigurationNode_get_type_name();

  /// <summary>
  /// Converts a handle to a DEPLY_Provider pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_Provider_DownCast")]
  public static extern global::System.IntPtr DEPLY_Provider_DownCast(HandleRef jarg1);

  /// <summary>
  /// Static descriptor pointer for DEPLY_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_Provider_TypeOf")]
  public static extern global::System.IntPtr DEPLY_Provider_TypeOf();

  /// <summary>
  /// PLY Write exports use the same eight-variant arity pattern as the other providers.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_Provider_Write__SWIG_0")]
  public static extern bool DEPLY_Provider_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_Provider_Write__SWIG_1")]
  public static extern bool DEPLY_Provider_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_Provider_Write__SWIG_2")]
  public static extern bool DEPLY_Provider_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_Provider_Write__SWIG_3")]
  public static extern bool DEPLY_Provider_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_Provider_Write__SWIG_4")]
  public static extern bool DEPLY_Provider_Write__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_Provider_Write__SWIG_5")]
  public static extern bool DEPLY_Provider_Write__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_Provider_Write__SWIG_6")]
  public static extern bool DEPLY_Provider_Write__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_Provider_Write__SWIG_7")]
  public static extern bool DEPLY_Provider_Write__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Type name of DEPLY_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEPLY_Provider_get_type_name")]
  public static extern string DEPLY_Provider_get_type_name();

  /// <summary>
  /// Converts a handle to a DESTEP_ConfigurationNode pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_ConfigurationNode_DownCast")]
  public static extern global::System.IntPtr DESTEP_ConfigurationNode_DownCast(HandleRef jarg1);

  /// <summary>
  /// Returns the STEP node's internal parameters as a pointer. Its fields are then read through
  /// calls that take that pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_ConfigurationNode_InternalParameters_get")]
  public static extern global::System.IntPtr DESTEP_ConfigurationNode_InternalParameters_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the STEP node's internal parameters from jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_ConfigurationNode_InternalParameters_set")]
  public static extern void DESTEP_ConfigurationNode_InternalParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static descriptor pointer for DESTEP_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_ConfigurationNode_TypeOf")]
  public static extern global::System.IntPtr DESTEP_ConfigurationNode_TypeOf();

  /// <summary>
  /// Type name of DESTEP_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_ConfigurationNode_get_type_name")]
  public static extern string DESTEP_ConfigurationNode_get_type_name();

  /// <summary>
  /// AngleUnit is an int field of DESTEP_Parameters; any enum mapping belongs to the managed
  /// wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_AngleUnit_get")]
  public static extern int DESTEP_Parameters_AngleUnit_get(HandleRef jarg1);

  /// <summary>
  /// Writes AngleUnit as an unchecked int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_AngleUnit_set")]
  public static extern void DESTEP_Parameters_AngleUnit_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads EncodeRegAngle as a double; a separate field from the IGES one with the same name.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_EncodeRegAngle_get")]
  public static extern double DESTEP_Parameters_EncodeRegAngle_get(HandleRef jarg1);

  /// <summary>
  /// Writes EncodeRegAngle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_EncodeRegAngle_set")]
  public static extern void DESTEP_Parameters_EncodeRegAngle_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Static with no arguments, like its IGES counterpart, and callable without a DESTEP_Parameters
  /// instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_GetDefaultShapeFixParameters")]
  public static extern global::System.IntPtr DESTEP_Parameters_GetDefaultShapeFixParameters();

  /// <summary>
  /// Takes an int selector alongside the object and returns a pointer. What the int selects is
  /// decided natively, and nothing on this side range-checks it before the call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_GetString")]
  public static extern global::System.IntPtr DESTEP_Parameters_GetString(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Object in, nothing out: its only possible effect is on the object in jarg1 or on native state.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_InitFromStatic")]
  public static extern void DESTEP_Parameters_InitFromStatic(HandleRef jarg1);

  /// <summary>
  /// Returns a separate pointer derived from jarg1, whose lifetime the receiving wrapper must
  /// manage.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_MakeCopy")]
  public static extern global::System.IntPtr DESTEP_Parameters_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// Reads ReadAllShapes; bool field.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadAllShapes_get")]
  public static extern bool DESTEP_Parameters_ReadAllShapes_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadAllShapes.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadAllShapes_set")]
  public static extern void DESTEP_Parameters_ReadAllShapes_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadAssemblyLevel as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadAssemblyLevel_get")]
  public static extern int DESTEP_Parameters_ReadAssemblyLevel_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadAssemblyLevel.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadAssemblyLevel_set")]
  public static extern void DESTEP_Parameters_ReadAssemblyLevel_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadBSplineContinuity as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadBSplineContinuity_get")]
  public static extern int DESTEP_Parameters_ReadBSplineContinuity_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadBSplineContinuity.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadBSplineContinuity_set")]
  public static extern void DESTEP_Parameters_ReadBSplineContinuity_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ReadCodePage is an int here; any mapping to a managed encoding type is done outside this
  /// declaration.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadCodePage_get")]
  public static extern int DESTEP_Parameters_ReadCodePage_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadCodePage.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadCodePage_set")]
  public static extern void DESTEP_Parameters_ReadCodePage_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadColor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadColor_get")]
  public static extern bool DESTEP_Parameters_ReadColor_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadColor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadColor_set")]
  public static extern void DESTEP_Parameters_ReadColor_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadConstrRelation.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadConstrRelation_get")]
  public static extern bool DESTEP_Parameters_ReadConstrRelation_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadConstrRelation.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadConstrRelation_set")]
  public static extern void DESTEP_Parameters_ReadConstrRelation_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadIdeas.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadIdeas_get")]
  public static extern bool DESTEP_Parameters_ReadIdeas_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadIdeas.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadIdeas_set")]
  public static extern void DESTEP_Parameters_ReadIdeas_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadLayer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadLayer_get")]
  public static extern bool DESTEP_Parameters_ReadLayer_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadLayer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadLayer_set")]
  public static extern void DESTEP_Parameters_ReadLayer_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadMaxPrecisionMode, an int paired with the double ReadMaxPrecisionVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadMaxPrecisionMode_get")]
  public static extern int DESTEP_Parameters_ReadMaxPrecisionMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadMaxPrecisionMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadMaxPrecisionMode_set")]
  public static extern void DESTEP_Parameters_ReadMaxPrecisionMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadMaxPrecisionVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadMaxPrecisionVal_get")]
  public static extern double DESTEP_Parameters_ReadMaxPrecisionVal_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadMaxPrecisionVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadMaxPrecisionVal_set")]
  public static extern void DESTEP_Parameters_ReadMaxPrecisionVal_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads ReadMetadata.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadMetadata_get")]
  public static extern bool DESTEP_Parameters_ReadMetadata_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadMetadata.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadMetadata_set")]
  public static extern void DESTEP_Parameters_ReadMetadata_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadName.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadName_get")]
  public static extern bool DESTEP_Parameters_ReadName_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadName.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadName_set")]
  public static extern void DESTEP_Parameters_ReadName_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadNonmanifold.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadNonmanifold_get")]
  public static extern bool DESTEP_Parameters_ReadNonmanifold_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadNonmanifold.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadNonmanifold_set")]
  public static extern void DESTEP_Parameters_ReadNonmanifold_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadPrecisionMode, an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadPrecisionMode_get")]
  public static extern int DESTEP_Parameters_ReadPrecisionMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadPrecisionMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadPrecisionMode_set")]
  public static extern void DESTEP_Parameters_ReadPrecisionMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadPrecisionVal, a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadPrecisionVal_get")]
  public static extern double DESTEP_Parameters_ReadPrecisionVal_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadPrecisionVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadPrecisionVal_set")]
  public static extern void DESTEP_Parameters_ReadPrecisionVal_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// ReadProductContext is an int, while the neighbouring ReadProductMetadata and ReadProductMode
  /// are bools.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadProductContext_get")]
  public static extern int DESTEP_Parameters_ReadProductContext_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadProductContext.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadProductContext_set")]
  public static extern void DESTEP_Parameters_ReadProductContext_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadProductMetadata.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadProductMetadata_get")]
  public static extern bool DESTEP_Parameters_ReadProductMetadata_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadProductMetadata.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadProductMetadata_set")]
  public static extern void DESTEP_Parameters_ReadProductMetadata_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadProductMode, a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadProductMode_get")]
  public static extern bool DESTEP_Parameters_ReadProductMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadProductMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadProductMode_set")]
  public static extern void DESTEP_Parameters_ReadProductMode_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadProps.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadProps_get")]
  public static extern bool DESTEP_Parameters_ReadProps_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadProps.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadProps_set")]
  public static extern void DESTEP_Parameters_ReadProps_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadRelationship.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadRelationship_get")]
  public static extern bool DESTEP_Parameters_ReadRelationship_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadRelationship.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadRelationship_set")]
  public static extern void DESTEP_Parameters_ReadRelationship_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadRootTransformation.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadRootTransformation_get")]
  public static extern bool DESTEP_Parameters_ReadRootTransformation_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadRootTransformation.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadRootTransformation_set")]
  public static extern void DESTEP_Parameters_ReadRootTransformation_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadSameParamMode, a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadSameParamMode_get")]
  public static extern bool DESTEP_Parameters_ReadSameParamMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadSameParamMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadSameParamMode_set")]
  public static extern void DESTEP_Parameters_ReadSameParamMode_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadShapeAspect.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadShapeAspect_get")]
  public static extern bool DESTEP_Parameters_ReadShapeAspect_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadShapeAspect.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadShapeAspect_set")]
  public static extern void DESTEP_Parameters_ReadShapeAspect_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadShapeRepr, an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadShapeRepr_get")]
  public static extern int DESTEP_Parameters_ReadShapeRepr_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadShapeRepr.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadShapeRepr_set")]
  public static extern void DESTEP_Parameters_ReadShapeRepr_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadSubshapeNames.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadSubshapeNames_get")]
  public static extern bool DESTEP_Parameters_ReadSubshapeNames_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadSubshapeNames.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadSubshapeNames_set")]
  public static extern void DESTEP_Parameters_ReadSubshapeNames_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadSurfaceCurveMode as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadSurfaceCurveMode_get")]
  public static extern int DESTEP_Parameters_ReadSurfaceCurveMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadSurfaceCurveMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadSurfaceCurveMode_set")]
  public static extern void DESTEP_Parameters_ReadSurfaceCurveMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadTessellated as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadTessellated_get")]
  public static extern int DESTEP_Parameters_ReadTessellated_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadTessellated.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_ReadTessellated_set")]
  public static extern void DESTEP_Parameters_ReadTessellated_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Object in, nothing out, like InitFromStatic. It reports no outcome to the caller.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_Reset")]
  public static extern void DESTEP_Parameters_Reset(HandleRef jarg1);

  /// <summary>
  /// Reads WriteAssembly, an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteAssembly_get")]
  public static extern int DESTEP_Parameters_WriteAssembly_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteAssembly.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteAssembly_set")]
  public static extern void DESTEP_Parameters_WriteAssembly_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WriteColor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteColor_get")]
  public static extern bool DESTEP_Parameters_WriteColor_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteColor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteColor_set")]
  public static extern void DESTEP_Parameters_WriteColor_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteLayer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteLayer_get")]
  public static extern bool DESTEP_Parameters_WriteLayer_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteLayer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteLayer_set")]
  public static extern void DESTEP_Parameters_WriteLayer_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteModelType as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteModelType_get")]
  public static extern int DESTEP_Parameters_WriteModelType_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteModelType.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteModelType_set")]
  public static extern void DESTEP_Parameters_WriteModelType_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WriteName.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteName_get")]
  public static extern bool DESTEP_Parameters_WriteName_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteName.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteName_set")]
  public static extern void DESTEP_Parameters_WriteName_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteNonmanifold.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteNonmanifold_get")]
  public static extern bool DESTEP_Parameters_WriteNonmanifold_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteNonmanifold.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteNonmanifold_set")]
  public static extern void DESTEP_Parameters_WriteNonmanifold_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WritePrecisionMode, an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WritePrecisionMode_get")]
  public static extern int DESTEP_Parameters_WritePrecisionMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes WritePrecisionMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WritePrecisionMode_set")]
  public static extern void DESTEP_Parameters_WritePrecisionMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WritePrecisionVal, a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WritePrecisionVal_get")]
  public static extern double DESTEP_Parameters_WritePrecisionVal_get(HandleRef jarg1);

  /// <summary>
  /// Writes WritePrecisionVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WritePrecisionVal_set")]
  public static extern void DESTEP_Parameters_WritePrecisionVal_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// WriteProductName comes back as a pointer to a native string object, not as managed text.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteProductName_get")]
  public static extern global::System.IntPtr DESTEP_Parameters_WriteProductName_get(HandleRef jarg1);

  /// <summary>
  /// Sets WriteProductName from a handle the caller must build first.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteProductName_set")]
  public static extern void DESTEP_Parameters_WriteProductName_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads WriteProps.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteProps_get")]
  public static extern bool DESTEP_Parameters_WriteProps_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteProps.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteProps_set")]
  public static extern void DESTEP_Parameters_WriteProps_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteSchema as an unchecked int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteSchema_get")]
  public static extern int DESTEP_Parameters_WriteSchema_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteSchema.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteSchema_set")]
  public static extern void DESTEP_Parameters_WriteSchema_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WriteSubshapeNames.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteSubshapeNames_get")]
  public static extern bool DESTEP_Parameters_WriteSubshapeNames_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteSubshapeNames.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteSubshapeNames_set")]
  public static extern void DESTEP_Parameters_WriteSubshapeNames_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// WriteSurfaceCurMode crosses as a bool, unlike the int ReadSurfaceCurveMode above, so the two
  /// cannot share one managed property type.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteSurfaceCurMode_get")]
  public static extern bool DESTEP_Parameters_WriteSurfaceCurMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteSurfaceCurMode as a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteSurfaceCurMode_set")]
  public static extern void DESTEP_Parameters_WriteSurfaceCurMode_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads WriteTessellated as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteTessellated_get")]
  public static extern int DESTEP_Parameters_WriteTessellated_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteTessellated.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteTessellated_set")]
  public static extern void DESTEP_Parameters_WriteTessellated_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WriteUnit as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteUnit_get")]
  public static extern int DESTEP_Parameters_WriteUnit_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteUnit.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteUnit_set")]
  public static extern void DESTEP_Parameters_WriteUnit_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WriteVertexMode as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteVertexMode_get")]
  public static extern int DESTEP_Parameters_WriteVertexMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteVertexMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Parameters_WriteVertexMode_set")]
  public static extern void DESTEP_Parameters_WriteVertexMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Converts a handle to a DESTEP_Provider pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_DownCast")]
  public static extern global::System.IntPtr DESTEP_Provider_DownCast(HandleRef jarg1);

  /// <summary>
  /// The STEP Read exports repeat the shared eight-variant layout.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Read__SWIG_0")]
  public static extern bool DESTEP_Provider_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Read__SWIG_1")]
  public static extern bool DESTEP_Provider_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Read__SWIG_2")]
  public static extern bool DESTEP_Provider_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Read__SWIG_3")]
  public static extern bool DESTEP_Provider_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Read__SWIG_4")]
  public static extern bool DESTEP_Provider_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Read__SWIG_5")]
  public static extern bool DESTEP_Provider_Read__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Read__SWIG_6")]
  public static extern bool DESTEP_Provider_Read__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Read__SWIG_7")]
  public static extern bool DESTEP_Provider_Read__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Static descriptor pointer for DESTEP_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_TypeOf")]
  public static extern global::System.IntPtr DESTEP_Provider_TypeOf();

  /// <summary>
  /// The STEP Write exports mirror Read and return bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Write__SWIG_0")]
  public static extern bool DESTEP_Provider_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Write__SWIG_1")]
  public static extern bool DESTEP_Provider_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Write__SWIG_2")]
  public static extern bool DESTEP_Provider_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Write__SWIG_3")]
  public static extern bool DESTEP_Provider_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Write__SWIG_4")]
  public static extern bool DESTEP_Provider_Write__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Write__SWIG_5")]
  public static extern bool DESTEP_Provider_Write__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Write__SWIG_6")]
  public static extern bool DESTEP_Provider_Write__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_Write__SWIG_7")]
  public static extern bool DESTEP_Provider_Write__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Type name of DESTEP_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTEP_Provider_get_type_name")]
  public static extern string DESTEP_Provider_get_type_name();

  /// <summary>
  /// Converts a handle to a DESTL_ConfigurationNode pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_ConfigurationNode_DownCast")]
  public static extern global::System.IntPtr DESTL_ConfigurationNode_DownCast(HandleRef jarg1);

  /// <summary>
  /// Pointer to the STL node's RWStl section, used as jarg1 by the three field pairs below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_ConfigurationNode_InternalParameters_get")]
  public static extern global::System.IntPtr DESTL_ConfigurationNode_InternalParameters_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the RWStl section from jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_ConfigurationNode_InternalParameters_set")]
  public static extern void DESTL_ConfigurationNode_InternalParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads ReadBRep; bool field.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_ConfigurationNode_RWStl_InternalSection_ReadBRep_get")]
  public static extern bool DESTL_ConfigurationNode_RWStl_InternalSection_ReadBRep_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadBRep.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_ConfigurationNode_RWStl_InternalSection_ReadBRep_set")]
  public static extern void DESTL_ConfigurationNode_RWStl_InternalSection_ReadBRep_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// ReadMergeAngle is a double, passed by value without conversion.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_ConfigurationNode_RWStl_InternalSection_ReadMergeAngle_get")]
  public static extern double DESTL_ConfigurationNode_RWStl_InternalSection_ReadMergeAngle_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadMergeAngle; no range check on this side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_ConfigurationNode_RWStl_InternalSection_ReadMergeAngle_set")]
  public static extern void DESTL_ConfigurationNode_RWStl_InternalSection_ReadMergeAngle_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads WriteAscii.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_ConfigurationNode_RWStl_InternalSection_WriteAscii_get")]
  public static extern bool DESTL_ConfigurationNode_RWStl_InternalSection_WriteAscii_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteAscii.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_ConfigurationNode_RWStl_InternalSection_WriteAscii_set")]
  public static extern void DESTL_ConfigurationNode_RWStl_InternalSection_WriteAscii_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Static descriptor pointer for DESTL_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_ConfigurationNode_TypeOf")]
  public static extern global::System.IntPtr DESTL_ConfigurationNode_TypeOf();

  /// <summary>
  /// Type name of DESTL_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_ConfigurationNode_get_type_name")]
  public static extern string DESTL_ConfigurationNode_get_type_name();

  /// <summary>
  /// Converts a handle to a DESTL_Provider pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_DownCast")]
  public static extern global::System.IntPtr DESTL_Provider_DownCast(HandleRef jarg1);

  /// <summary>
  /// The STL Read exports follow the shared eight-variant arity pattern.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Read__SWIG_0")]
  public static extern bool DESTL_Provider_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Read__SWIG_1")]
  public static extern bool DESTL_Provider_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Read__SWIG_2")]
  public static extern bool DESTL_Provider_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Read__SWIG_3")]
  public static extern bool DESTL_Provider_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Read__SWIG_4")]
  public static extern bool DESTL_Provider_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Read__SWIG_5")]
  public static extern bool DESTL_Provider_Read__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Read__SWIG_6")]
  public static extern bool DESTL_Provider_Read__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Read__SWIG_7")]
  public static extern bool DESTL_Provider_Read__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Static descriptor pointer for DESTL_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_TypeOf")]
  public static extern global::System.IntPtr DESTL_Provider_TypeOf();

  /// <summary>
  /// The STL Write exports mirror Read.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Write__SWIG_0")]
  public static extern bool DESTL_Provider_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Write__SWIG_1")]
  public static extern bool DESTL_Provider_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Write__SWIG_2")]
  public static extern bool DESTL_Provider_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Write__SWIG_3")]
  public static extern bool DESTL_Provider_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Write__SWIG_4")]
  public static extern bool DESTL_Provider_Write__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Write__SWIG_5")]
  public static extern bool DESTL_Provider_Write__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Write__SWIG_6")]
  public static extern bool DESTL_Provider_Write__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_Write__SWIG_7")]
  public static extern bool DESTL_Provider_Write__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Type name of DESTL_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DESTL_Provider_get_type_name")]
  public static extern string DESTL_Provider_get_type_name();

  /// <summary>
  /// Converts a handle to a DEVRML_ConfigurationNode pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_DownCast")]
  public static extern global::System.IntPtr DEVRML_ConfigurationNode_DownCast(HandleRef jarg1);

  /// <summary>
  /// Pointer to the VRML node's Vrml section, taken as jarg1 by the section accessors below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_InternalParameters_get")]
  public static extern global::System.IntPtr DEVRML_ConfigurationNode_InternalParameters_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the Vrml section from jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_InternalParameters_set")]
  public static extern void DEVRML_ConfigurationNode_InternalParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static descriptor pointer for DEVRML_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_TypeOf")]
  public static extern global::System.IntPtr DEVRML_ConfigurationNode_TypeOf();

  /// <summary>
  /// Reads ReadFileCoordinateSys as an unchecked int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileCoordinateSys_get")]
  public static extern int DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileCoordinateSys_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadFileCoordinateSys.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileCoordinateSys_set")]
  public static extern void DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileCoordinateSys_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ReadFileUnit as a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileUnit_get")]
  public static extern double DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileUnit_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadFileUnit.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileUnit_set")]
  public static extern void DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFileUnit_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads ReadFillIncomplete; bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFillIncomplete_get")]
  public static extern bool DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFillIncomplete_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadFillIncomplete.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFillIncomplete_set")]
  public static extern void DEVRML_ConfigurationNode_Vrml_InternalSection_ReadFillIncomplete_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads ReadSystemCoordinateSys as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_ReadSystemCoordinateSys_get")]
  public static extern int DEVRML_ConfigurationNode_Vrml_InternalSection_ReadSystemCoordinateSys_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadSystemCoordinateSys.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_ReadSystemCoordinateSys_set")]
  public static extern void DEVRML_ConfigurationNode_Vrml_InternalSection_ReadSystemCoordinateSys_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WriteRepresentationType as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_WriteRepresentationType_get")]
  public static extern int DEVRML_ConfigurationNode_Vrml_InternalSection_WriteRepresentationType_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriteRepresentationType.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_WriteRepresentationType_set")]
  public static extern void DEVRML_ConfigurationNode_Vrml_InternalSection_WriteRepresentationType_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads WriterVersion as an int. The export name spells it WriterVersion, and the managed name
  /// must match.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_WriterVersion_get")]
  public static extern int DEVRML_ConfigurationNode_Vrml_InternalSection_WriterVersion_get(HandleRef jarg1);

  /// <summary>
  /// Writes WriterVersion.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_Vrml_InternalSection_WriterVersion_set")]
  public static extern void DEVRML_ConfigurationNode_Vrml_InternalSection_WriterVersion_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Type name of DEVRML_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_ConfigurationNode_get_type_name")]
  public static extern string DEVRML_ConfigurationNode_get_type_name();

  /// <summary>
  /// Converts a handle to a DEVRML_Provider pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_DownCast")]
  public static extern global::System.IntPtr DEVRML_Provider_DownCast(HandleRef jarg1);

  /// <summary>
  /// The VRML Read exports use the shared eight-variant layout.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Read__SWIG_0")]
  public static extern bool DEVRML_Provider_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Read__SWIG_1")]
  public static extern bool DEVRML_Provider_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Read__SWIG_2")]
  public static extern bool DEVRML_Provider_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Read__SWIG_3")]
  public static extern bool DEVRML_Provider_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Read__SWIG_4")]
  public static extern bool DEVRML_Provider_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Read__SWIG_5")]
  public static extern bool DEVRML_Provider_Read__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Read__SWIG_6")]
  public static extern bool DEVRML_Provider_Read__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Read__SWIG_7")]
  public static extern bool DEVRML_Provider_Read__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Static descriptor pointer for DEVRML_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_TypeOf")]
  public static extern global::System.IntPtr DEVRML_Provider_TypeOf();

  /// <summary>
  /// The VRML Write exports mirror Read.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Write__SWIG_0")]
  public static extern bool DEVRML_Provider_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Write__SWIG_1")]
  public static extern bool DEVRML_Provider_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Write__SWIG_2")]
  public static extern bool DEVRML_Provider_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Write__SWIG_3")]
  public static extern bool DEVRML_Provider_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Write__SWIG_4")]
  public static extern bool DEVRML_Provider_Write__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Write__SWIG_5")]
  public static extern bool DEVRML_Provider_Write__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Write__SWIG_6")]
  public static extern bool DEVRML_Provider_Write__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_Write__SWIG_7")]
  public static extern bool DEVRML_Provider_Write__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Type name of DEVRML_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEVRML_Provider_get_type_name")]
  public static extern string DEVRML_Provider_get_type_name();

  /// <summary>
  /// Converts a handle to a DEXCAF_ConfigurationNode pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_ConfigurationNode_DownCast")]
  public static extern global::System.IntPtr DEXCAF_ConfigurationNode_DownCast(HandleRef jarg1);

  /// <summary>
  /// Pointer to the XCAF node's XCAFDoc section, used as jarg1 by the accessors below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_ConfigurationNode_InternalParameters_get")]
  public static extern global::System.IntPtr DEXCAF_ConfigurationNode_InternalParameters_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the XCAFDoc section from jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_ConfigurationNode_InternalParameters_set")]
  public static extern void DEXCAF_ConfigurationNode_InternalParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static descriptor pointer for DEXCAF_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_ConfigurationNode_TypeOf")]
  public static extern global::System.IntPtr DEXCAF_ConfigurationNode_TypeOf();

  /// <summary>
  /// Reads ReadAppendMode as an unchecked int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadAppendMode_get")]
  public static extern int DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadAppendMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ReadAppendMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadAppendMode_set")]
  public static extern void DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadAppendMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ReadSkipValues comes back as a pointer to a native object, so its contents are reached through
  /// further wrapper calls rather than as a managed value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadSkipValues_get")]
  public static extern global::System.IntPtr DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadSkipValues_get(HandleRef jarg1);

  /// <summary>
  /// Sets ReadSkipValues from a native object handle built by the caller.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadSkipValues_set")]
  public static extern void DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadSkipValues_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ReadValues is also returned by pointer, like ReadSkipValues.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadValues_get")]
  public static extern global::System.IntPtr DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadValues_get(HandleRef jarg1);

  /// <summary>
  /// Sets ReadValues from a handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadValues_set")]
  public static extern void DEXCAF_ConfigurationNode_XCAFDoc_InternalSection_ReadValues_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Type name of DEXCAF_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_ConfigurationNode_get_type_name")]
  public static extern string DEXCAF_ConfigurationNode_get_type_name();

  /// <summary>
  /// Converts a handle to a DEXCAF_Provider pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_DownCast")]
  public static extern global::System.IntPtr DEXCAF_Provider_DownCast(HandleRef jarg1);

  /// <summary>
  /// The XCAF Read exports follow the shared eight-variant arity pattern.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Read__SWIG_0")]
  public static extern bool DEXCAF_Provider_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Read__SWIG_1")]
  public static extern bool DEXCAF_Provider_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Read__SWIG_2")]
  public static extern bool DEXCAF_Provider_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Read__SWIG_3")]
  public static extern bool DEXCAF_Provider_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Read__SWIG_4")]
  public static extern bool DEXCAF_Provider_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Read__SWIG_5")]
  public static extern bool DEXCAF_Provider_Read__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Read__SWIG_6")]
  public static extern bool DEXCAF_Provider_Read__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Read__SWIG_7")]
  public static extern bool DEXCAF_Provider_Read__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Static descriptor pointer for DEXCAF_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_TypeOf")]
  public static extern global::System.IntPtr DEXCAF_Provider_TypeOf();

  /// <summary>
  /// The XCAF Write exports mirror Read.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Write__SWIG_0")]
  public static extern bool DEXCAF_Provider_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Write__SWIG_1")]
  public static extern bool DEXCAF_Provider_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Write__SWIG_2")]
  public static extern bool DEXCAF_Provider_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Write__SWIG_3")]
  public static extern bool DEXCAF_Provider_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Write__SWIG_4")]
  public static extern bool DEXCAF_Provider_Write__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Write__SWIG_5")]
  public static extern bool DEXCAF_Provider_Write__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Write__SWIG_6")]
  public static extern bool DEXCAF_Provider_Write__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_Write__SWIG_7")]
  public static extern bool DEXCAF_Provider_Write__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Type name of DEXCAF_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DEXCAF_Provider_get_type_name")]
  public static extern string DEXCAF_Provider_get_type_name();

  /// <summary>
  /// A plain bool goes in as jarg3 and a bool comes back, both as 4-byte integers. Variant _1 below
  /// is the same call without the trailing handle jarg4.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_BooleanVal__SWIG_0")]
  public static extern bool DE_ConfigurationContext_BooleanVal__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-argument form of BooleanVal. It reaches a different export from _0, so the wrapper must
  /// pick by argument count.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_BooleanVal__SWIG_1")]
  public static extern bool DE_ConfigurationContext_BooleanVal__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Converts a handle to a DE_ConfigurationContext pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_DownCast")]
  public static extern global::System.IntPtr DE_ConfigurationContext_DownCast(HandleRef jarg1);

  /// <summary>
  /// jarg3 is passed by reference, so the marshaller hands the native side a pointer to a 4-byte
  /// bool that it can overwrite, and the result is copied back to the caller's variable. C#
  /// requires that variable to be definitely assigned before the call; the bool return is separate
  /// from the written value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_GetBoolean__SWIG_0")]
  public static extern bool DE_ConfigurationContext_GetBoolean__SWIG_0(HandleRef jarg1, HandleRef jarg2, ref bool jarg3, HandleRef jarg4);

  /// <summary>
  /// Same by-reference bool as _0, without the trailing handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_GetBoolean__SWIG_1")]
  public static extern bool DE_ConfigurationContext_GetBoolean__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref bool jarg3);

  /// <summary>
  /// ref int lets the native side write a 32-bit value into the caller's variable. The return value
  /// and the written value are two separate outputs.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_GetInteger__SWIG_0")]
  public static extern bool DE_ConfigurationContext_GetInteger__SWIG_0(HandleRef jarg1, HandleRef jarg2, ref int jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-argument GetInteger, with the same ref int convention.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_GetInteger__SWIG_1")]
  public static extern bool DE_ConfigurationContext_GetInteger__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref int jarg3);

  /// <summary>
  /// Returns the context's map as a bare pointer. No managed object is tied to it, so the context
  /// wrapper must stay alive while the pointer is used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_GetInternalMap")]
  public static extern global::System.IntPtr DE_ConfigurationContext_GetInternalMap(HandleRef jarg1);

  /// <summary>
  /// ref double: the native side receives the address of the caller's 64-bit variable and may write
  /// into it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_GetReal__SWIG_0")]
  public static extern bool DE_ConfigurationContext_GetReal__SWIG_0(HandleRef jarg1, HandleRef jarg2, ref double jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-argument GetReal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_GetReal__SWIG_1")]
  public static extern bool DE_ConfigurationContext_GetReal__SWIG_1(HandleRef jarg1, HandleRef jarg2, ref double jarg3);

  /// <summary>
  /// The output argument jarg3 is a handle to a native object the caller supplies, not a ref
  /// parameter, so results land in that object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_GetStringSeq__SWIG_0")]
  public static extern bool DE_ConfigurationContext_GetStringSeq__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-argument GetStringSeq.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_GetStringSeq__SWIG_1")]
  public static extern bool DE_ConfigurationContext_GetStringSeq__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Like GetStringSeq, the string output goes into the native object behind jarg3 rather than a
  /// managed string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_GetString__SWIG_0")]
  public static extern bool DE_ConfigurationContext_GetString__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-argument GetString.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_GetString__SWIG_1")]
  public static extern bool DE_ConfigurationContext_GetString__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// An int goes in as jarg3 and an int comes back by value; _1 drops the trailing handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_IntegerVal__SWIG_0")]
  public static extern int DE_ConfigurationContext_IntegerVal__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-argument IntegerVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_IntegerVal__SWIG_1")]
  public static extern int DE_ConfigurationContext_IntegerVal__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Returns a bool for the key object in jarg2, with an extra handle in jarg3.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_IsParamSet__SWIG_0")]
  public static extern bool DE_ConfigurationContext_IsParamSet__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Two-argument IsParamSet.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_IsParamSet__SWIG_1")]
  public static extern bool DE_ConfigurationContext_IsParamSet__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The three Load entry points all take their input as a native object handle, not a C# string,
  /// so the caller builds the native string first. The bool return is their only status.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_Load")]
  public static extern bool DE_ConfigurationContext_Load(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// LoadFile takes the same HandleRef-shaped argument as Load, so the difference lies only in the
  /// native export.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_LoadFile")]
  public static extern bool DE_ConfigurationContext_LoadFile(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// LoadStr takes the same HandleRef-shaped argument as Load and LoadFile.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_LoadStr")]
  public static extern bool DE_ConfigurationContext_LoadStr(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// jarg3 is sent as a double by value and a double is returned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_RealVal__SWIG_0")]
  public static extern double DE_ConfigurationContext_RealVal__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-argument RealVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_RealVal__SWIG_1")]
  public static extern double DE_ConfigurationContext_RealVal__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// Unlike BooleanVal, IntegerVal and RealVal, StringVal returns a pointer to a native object, so
  /// the value is read through a further wrapper call.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_StringVal__SWIG_0")]
  public static extern global::System.IntPtr DE_ConfigurationContext_StringVal__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-argument StringVal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_StringVal__SWIG_1")]
  public static extern global::System.IntPtr DE_ConfigurationContext_StringVal__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Static descriptor pointer for DE_ConfigurationContext.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_TypeOf")]
  public static extern global::System.IntPtr DE_ConfigurationContext_TypeOf();

  /// <summary>
  /// Type name of DE_ConfigurationContext.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationContext_get_type_name")]
  public static extern string DE_ConfigurationContext_get_type_name();

  /// <summary>
  /// Takes the target map as jarg1 and the source as jarg2, and returns a pointer rather than void;
  /// the wrapper decides whether to wrap that pointer or ignore it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Assign")]
  public static extern global::System.IntPtr DE_ConfigurationFormatMap_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Key and value both travel as handles, and the bool return is the only feedback.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Bind")]
  public static extern bool DE_ConfigurationFormatMap_Bind(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns a pointer to the value found for the key handle in jarg2. It is a bare pointer that is
  /// only meaningful while the map is alive.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_ChangeFind")]
  public static extern global::System.IntPtr DE_ConfigurationFormatMap_ChangeFind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Three Clear overloads are bound to separate exports: this one adds a bool, _1 takes only the
  /// map, and _2 takes an extra handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Clear__SWIG_0")]
  public static extern void DE_ConfigurationFormatMap_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// One-argument Clear.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Clear__SWIG_1")]
  public static extern void DE_ConfigurationFormatMap_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Clear with a second handle argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Clear__SWIG_2")]
  public static extern void DE_ConfigurationFormatMap_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Exchanges contents between the map in jarg1 and the map in jarg2; nothing is returned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Exchange")]
  public static extern void DE_ConfigurationFormatMap_Exchange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Find has two exports with different return types. _0 returns a pointer, while _1 below returns
  /// a bool and takes a third handle, which presumably receives the found value.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Find__SWIG_0")]
  public static extern global::System.IntPtr DE_ConfigurationFormatMap_Find__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Bool-returning Find with a third handle argument; the bool is the only status this call
  /// returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Find__SWIG_1")]
  public static extern bool DE_ConfigurationFormatMap_Find__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Bool membership test for the key handle in jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_IsBound")]
  public static extern bool DE_ConfigurationFormatMap_IsBound(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The iterator entry points take the iterator object, created by
  /// new_DE_ConfigurationFormatMap_Iterator from a map handle, as jarg1. The map must stay alive
  /// while the iterator is used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Iterator_ChangeValue")]
  public static extern global::System.IntPtr DE_ConfigurationFormatMap_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Returns the current key as a bare pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Iterator_Key")]
  public static extern global::System.IntPtr DE_ConfigurationFormatMap_Iterator_Key(HandleRef jarg1);

  /// <summary>
  /// Bool check on the iterator; its result is the only signal this layer gives for driving a loop
  /// with Next.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Iterator_More")]
  public static extern bool DE_ConfigurationFormatMap_Iterator_More(HandleRef jarg1);

  /// <summary>
  /// Advances the iterator; returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Iterator_Next")]
  public static extern void DE_ConfigurationFormatMap_Iterator_Next(HandleRef jarg1);

  /// <summary>
  /// Returns the current value as a pointer, as ChangeValue does.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Iterator_Value")]
  public static extern global::System.IntPtr DE_ConfigurationFormatMap_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// The int argument is passed straight through, so a negative size reaches the native side
  /// unchanged.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_ReSize")]
  public static extern void DE_ConfigurationFormatMap_ReSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the entry count as a signed 32-bit int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_Size")]
  public static extern int DE_ConfigurationFormatMap_Size(HandleRef jarg1);

  /// <summary>
  /// Removes the key in jarg2 and reports the result as a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationFormatMap_UnBind")]
  public static extern bool DE_ConfigurationFormatMap_UnBind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer built from the node. Its lifetime is handled by the wrapper that receives
  /// it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_BuildProvider")]
  public static extern global::System.IntPtr DE_ConfigurationNode_BuildProvider(HandleRef jarg1);

  /// <summary>
  /// Bool check of the handle in jarg2 against the node.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_CheckContent")]
  public static extern bool DE_ConfigurationNode_CheckContent(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Bool check of an extension object passed by handle; the caller must build the native string
  /// object first.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_CheckExtension")]
  public static extern bool DE_ConfigurationNode_CheckExtension(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new pointer from the node in jarg1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_Copy")]
  public static extern global::System.IntPtr DE_ConfigurationNode_Copy(HandleRef jarg1);

  /// <summary>
  /// Takes a second handle and returns nothing, so any outcome shows only in native state.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_CustomActivation")]
  public static extern void DE_ConfigurationNode_CustomActivation(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads LengthUnit of the global section as a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_DE_SectionGlobal_LengthUnit_get")]
  public static extern double DE_ConfigurationNode_DE_SectionGlobal_LengthUnit_get(HandleRef jarg1);

  /// <summary>
  /// Writes LengthUnit.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_DE_SectionGlobal_LengthUnit_set")]
  public static extern void DE_ConfigurationNode_DE_SectionGlobal_LengthUnit_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads SystemUnit as a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_DE_SectionGlobal_SystemUnit_get")]
  public static extern double DE_ConfigurationNode_DE_SectionGlobal_SystemUnit_get(HandleRef jarg1);

  /// <summary>
  /// Writes SystemUnit.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_DE_SectionGlobal_SystemUnit_set")]
  public static extern void DE_ConfigurationNode_DE_SectionGlobal_SystemUnit_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Converts a handle to a DE_ConfigurationNode pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_DownCast")]
  public static extern global::System.IntPtr DE_ConfigurationNode_DownCast(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a native object rather than managed strings.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_GetExtensions")]
  public static extern global::System.IntPtr DE_ConfigurationNode_GetExtensions(HandleRef jarg1);

  /// <summary>
  /// GetFormat returns a native object pointer, not a managed string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_GetFormat")]
  public static extern global::System.IntPtr DE_ConfigurationNode_GetFormat(HandleRef jarg1);

  /// <summary>
  /// GetVendor returns a native object pointer, like GetFormat.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_GetVendor")]
  public static extern global::System.IntPtr DE_ConfigurationNode_GetVendor(HandleRef jarg1);

  /// <summary>
  /// Pointer to the node's global section, used as jarg1 by the LengthUnit and SystemUnit accessors
  /// above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_GlobalParameters_get")]
  public static extern global::System.IntPtr DE_ConfigurationNode_GlobalParameters_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the global section from jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_GlobalParameters_set")]
  public static extern void DE_ConfigurationNode_GlobalParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reads the enabled flag as a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_IsEnabled")]
  public static extern bool DE_ConfigurationNode_IsEnabled(HandleRef jarg1);

  /// <summary>
  /// Bool query on the node.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_IsExportSupported")]
  public static extern bool DE_ConfigurationNode_IsExportSupported(HandleRef jarg1);

  /// <summary>
  /// Bool query on the node.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_IsImportSupported")]
  public static extern bool DE_ConfigurationNode_IsImportSupported(HandleRef jarg1);

  /// <summary>
  /// Load has three exports. _0 and _2 share the two-handle managed signature, so only the
  /// EntryPoint separates them, and _1 takes just the node.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_Load__SWIG_0")]
  public static extern bool DE_ConfigurationNode_Load__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// One-argument Load.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_Load__SWIG_1")]
  public static extern bool DE_ConfigurationNode_Load__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Two-handle Load with the same managed shape as _0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_Load__SWIG_2")]
  public static extern bool DE_ConfigurationNode_Load__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Save__SWIG_0 returns a bool after taking a second handle, while _1 returns a pointer instead;
  /// the two overloads have different result types.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_Save__SWIG_0")]
  public static extern bool DE_ConfigurationNode_Save__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Pointer-returning Save with only the node argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_Save__SWIG_1")]
  public static extern global::System.IntPtr DE_ConfigurationNode_Save__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Writes the enabled flag.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_SetEnabled")]
  public static extern void DE_ConfigurationNode_SetEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Static descriptor pointer for DE_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_TypeOf")]
  public static extern global::System.IntPtr DE_ConfigurationNode_TypeOf();

  /// <summary>
  /// Takes two bools in a fixed order, jarg2 then jarg3. Both have the same managed type, so
  /// swapping them at a call site compiles silently.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_UpdateLoad")]
  public static extern bool DE_ConfigurationNode_UpdateLoad(HandleRef jarg1, bool jarg2, bool jarg3);

  /// <summary>
  /// Type name of DE_ConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationNode_get_type_name")]
  public static extern string DE_ConfigurationNode_get_type_name();

  /// <summary>
  /// Returns an int for the key and value handles it adds.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Add")]
  public static extern int DE_ConfigurationVendorMap_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Assigns from jarg2 into jarg1 and returns a pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Assign")]
  public static extern global::System.IntPtr DE_ConfigurationVendorMap_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The index travels as a raw int; whether it is in range is checked, if at all, only on the
  /// native side.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_ChangeFromIndex")]
  public static extern global::System.IntPtr DE_ConfigurationVendorMap_ChangeFromIndex(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Pointer to the value for the key handle in jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_ChangeFromKey")]
  public static extern global::System.IntPtr DE_ConfigurationVendorMap_ChangeFromKey(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clear overload with a bool argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Clear__SWIG_0")]
  public static extern void DE_ConfigurationVendorMap_Clear__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// One-argument Clear.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Clear__SWIG_1")]
  public static extern void DE_ConfigurationVendorMap_Clear__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Clear with a second handle argument.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Clear__SWIG_2")]
  public static extern void DE_ConfigurationVendorMap_Clear__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Bool membership test for a key handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Contains")]
  public static extern bool DE_ConfigurationVendorMap_Contains(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Swaps contents with the map in jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Exchange")]
  public static extern void DE_ConfigurationVendorMap_Exchange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Index-based lookup returning a pointer; the int is not range-checked here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_FindFromIndex")]
  public static extern global::System.IntPtr DE_ConfigurationVendorMap_FindFromIndex(HandleRef jarg1, int jarg2);

  /// <summary>
  /// FindFromKey has a pointer-returning form (_0) and a bool-returning form with an extra handle
  /// (_1).
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_FindFromKey__SWIG_0")]
  public static extern global::System.IntPtr DE_ConfigurationVendorMap_FindFromKey__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Bool-returning FindFromKey with a third handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_FindFromKey__SWIG_1")]
  public static extern bool DE_ConfigurationVendorMap_FindFromKey__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns the index for a key as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_FindIndex")]
  public static extern int DE_ConfigurationVendorMap_FindIndex(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the key at an int index as a pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_FindKey")]
  public static extern global::System.IntPtr DE_ConfigurationVendorMap_FindKey(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Iterator accessors take the iterator from new_DE_ConfigurationVendorMap_Iterator as jarg1. The
  /// map behind it must stay alive while they are used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Iterator_ChangeValue")]
  public static extern global::System.IntPtr DE_ConfigurationVendorMap_Iterator_ChangeValue(HandleRef jarg1);

  /// <summary>
  /// Current key as a bare pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Iterator_Key")]
  public static extern global::System.IntPtr DE_ConfigurationVendorMap_Iterator_Key(HandleRef jarg1);

  /// <summary>
  /// Bool status for driving the iteration loop together with Next.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Iterator_More")]
  public static extern bool DE_ConfigurationVendorMap_Iterator_More(HandleRef jarg1);

  /// <summary>
  /// Advances the iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Iterator_Next")]
  public static extern void DE_ConfigurationVendorMap_Iterator_Next(HandleRef jarg1);

  /// <summary>
  /// Current value as a pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Iterator_Value")]
  public static extern global::System.IntPtr DE_ConfigurationVendorMap_Iterator_Value(HandleRef jarg1);

  /// <summary>
  /// Resizes to the int argument; negative values are not blocked here.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_ReSize")]
  public static extern void DE_ConfigurationVendorMap_ReSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes the entry at an int index.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_RemoveFromIndex")]
  public static extern void DE_ConfigurationVendorMap_RemoveFromIndex(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes the entry whose key is the handle in jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_RemoveKey")]
  public static extern void DE_ConfigurationVendorMap_RemoveKey(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes one entry, taking no index or key.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_RemoveLast")]
  public static extern void DE_ConfigurationVendorMap_RemoveLast(HandleRef jarg1);

  /// <summary>
  /// Entry count as a signed int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Size")]
  public static extern int DE_ConfigurationVendorMap_Size(HandleRef jarg1);

  /// <summary>
  /// Takes an int index followed by a key handle and a value handle, in that order.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Substitute")]
  public static extern void DE_ConfigurationVendorMap_Substitute(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Swaps the entries at two int indices. Both are ints, so their order does not matter to the
  /// compiler.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ConfigurationVendorMap_Swap")]
  public static extern void DE_ConfigurationVendorMap_Swap(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Converts a handle to a DE_Provider pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_DownCast")]
  public static extern global::System.IntPtr DE_Provider_DownCast(HandleRef jarg1);

  /// <summary>
  /// Returns the format as a native object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_GetFormat")]
  public static extern global::System.IntPtr DE_Provider_GetFormat(HandleRef jarg1);

  /// <summary>
  /// Returns the node as a bare pointer; SetNode below replaces it.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_GetNode")]
  public static extern global::System.IntPtr DE_Provider_GetNode(HandleRef jarg1);

  /// <summary>
  /// Returns the vendor as a native object pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_GetVendor")]
  public static extern global::System.IntPtr DE_Provider_GetVendor(HandleRef jarg1);

  /// <summary>
  /// The base provider's Read uses the same eight-export arity layout as every format provider
  /// above.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Read__SWIG_0")]
  public static extern bool DE_Provider_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Read__SWIG_1")]
  public static extern bool DE_Provider_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Read__SWIG_2")]
  public static extern bool DE_Provider_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Read__SWIG_3")]
  public static extern bool DE_Provider_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Read__SWIG_4")]
  public static extern bool DE_Provider_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Read__SWIG_5")]
  public static extern bool DE_Provider_Read__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Read__SWIG_6")]
  public static extern bool DE_Provider_Read__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Read__SWIG_7")]
  public static extern bool DE_Provider_Read__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Sets the node from a handle; pairs with GetNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_SetNode")]
  public static extern void DE_Provider_SetNode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static descriptor pointer for DE_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_TypeOf")]
  public static extern global::System.IntPtr DE_Provider_TypeOf();

  /// <summary>
  /// The base provider's Write exports mirror Read.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Write__SWIG_0")]
  public static extern bool DE_Provider_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Write__SWIG_1")]
  public static extern bool DE_Provider_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Write__SWIG_2")]
  public static extern bool DE_Provider_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Write__SWIG_3")]
  public static extern bool DE_Provider_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Write__SWIG_4")]
  public static extern bool DE_Provider_Write__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Write__SWIG_5")]
  public static extern bool DE_Provider_Write__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Write__SWIG_6")]
  public static extern bool DE_Provider_Write__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_Write__SWIG_7")]
  public static extern bool DE_Provider_Write__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Type name of DE_Provider.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Provider_get_type_name")]
  public static extern string DE_Provider_get_type_name();

  /// <summary>
  /// Converts a handle to a DE_ShapeFixConfigurationNode pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixConfigurationNode_DownCast")]
  public static extern global::System.IntPtr DE_ShapeFixConfigurationNode_DownCast(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to the node's parameters object. The DE_ShapeFixParameters accessors below
  /// take such a pointer as jarg1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixConfigurationNode_ShapeFixParameters_get")]
  public static extern global::System.IntPtr DE_ShapeFixConfigurationNode_ShapeFixParameters_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the node's parameters from jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixConfigurationNode_ShapeFixParameters_set")]
  public static extern void DE_ShapeFixConfigurationNode_ShapeFixParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static descriptor pointer for DE_ShapeFixConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixConfigurationNode_TypeOf")]
  public static extern global::System.IntPtr DE_ShapeFixConfigurationNode_TypeOf();

  /// <summary>
  /// Type name of DE_ShapeFixConfigurationNode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixConfigurationNode_get_type_name")]
  public static extern string DE_ShapeFixConfigurationNode_get_type_name();

  /// <summary>
  /// Most DE_ShapeFixParameters fields from here on are ints read and written by value, so any
  /// mapping to a managed enum, and any range check, must live in the wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_AutoCorrectPrecisionMode_get")]
  public static extern int DE_ShapeFixParameters_AutoCorrectPrecisionMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes AutoCorrectPrecisionMode as a raw int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_AutoCorrectPrecisionMode_set")]
  public static extern void DE_ShapeFixParameters_AutoCorrectPrecisionMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ClosedWireMode as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_ClosedWireMode_get")]
  public static extern int DE_ShapeFixParameters_ClosedWireMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ClosedWireMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_ClosedWireMode_set")]
  public static extern void DE_ShapeFixParameters_ClosedWireMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads CreateOpenSolidMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_CreateOpenSolidMode_get")]
  public static extern int DE_ShapeFixParameters_CreateOpenSolidMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes CreateOpenSolidMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_CreateOpenSolidMode_set")]
  public static extern void DE_ShapeFixParameters_CreateOpenSolidMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads DetalizationLevel as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_DetalizationLevel_get")]
  public static extern int DE_ShapeFixParameters_DetalizationLevel_get(HandleRef jarg1);

  /// <summary>
  /// Writes DetalizationLevel.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_DetalizationLevel_set")]
  public static extern void DE_ShapeFixParameters_DetalizationLevel_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixAddCurve3dMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixAddCurve3dMode_get")]
  public static extern int DE_ShapeFixParameters_FixAddCurve3dMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixAddCurve3dMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixAddCurve3dMode_set")]
  public static extern void DE_ShapeFixParameters_FixAddCurve3dMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixAddNaturalBoundMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixAddNaturalBoundMode_get")]
  public static extern int DE_ShapeFixParameters_FixAddNaturalBoundMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixAddNaturalBoundMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixAddNaturalBoundMode_set")]
  public static extern void DE_ShapeFixParameters_FixAddNaturalBoundMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixAddPCurveMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixAddPCurveMode_get")]
  public static extern int DE_ShapeFixParameters_FixAddPCurveMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixAddPCurveMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixAddPCurveMode_set")]
  public static extern void DE_ShapeFixParameters_FixAddPCurveMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixConnectedMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixConnectedMode_get")]
  public static extern int DE_ShapeFixParameters_FixConnectedMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixConnectedMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixConnectedMode_set")]
  public static extern void DE_ShapeFixParameters_FixConnectedMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixDegeneratedMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixDegeneratedMode_get")]
  public static extern int DE_ShapeFixParameters_FixDegeneratedMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixDegeneratedMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixDegeneratedMode_set")]
  public static extern void DE_ShapeFixParameters_FixDegeneratedMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixEdgeCurvesMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixEdgeCurvesMode_get")]
  public static extern int DE_ShapeFixParameters_FixEdgeCurvesMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixEdgeCurvesMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixEdgeCurvesMode_set")]
  public static extern void DE_ShapeFixParameters_FixEdgeCurvesMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixEdgeSameParameterMode; a separate field from FixSameParameterMode below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixEdgeSameParameterMode_get")]
  public static extern int DE_ShapeFixParameters_FixEdgeSameParameterMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixEdgeSameParameterMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixEdgeSameParameterMode_set")]
  public static extern void DE_ShapeFixParameters_FixEdgeSameParameterMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixFaceMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixFaceMode_get")]
  public static extern int DE_ShapeFixParameters_FixFaceMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixFaceMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixFaceMode_set")]
  public static extern void DE_ShapeFixParameters_FixFaceMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixFaceOrientationMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixFaceOrientationMode_get")]
  public static extern int DE_ShapeFixParameters_FixFaceOrientationMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixFaceOrientationMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixFaceOrientationMode_set")]
  public static extern void DE_ShapeFixParameters_FixFaceOrientationMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixFreeFaceMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixFreeFaceMode_get")]
  public static extern int DE_ShapeFixParameters_FixFreeFaceMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixFreeFaceMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixFreeFaceMode_set")]
  public static extern void DE_ShapeFixParameters_FixFreeFaceMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixFreeShellMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixFreeShellMode_get")]
  public static extern int DE_ShapeFixParameters_FixFreeShellMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixFreeShellMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixFreeShellMode_set")]
  public static extern void DE_ShapeFixParameters_FixFreeShellMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixFreeWireMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixFreeWireMode_get")]
  public static extern int DE_ShapeFixParameters_FixFreeWireMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixFreeWireMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixFreeWireMode_set")]
  public static extern void DE_ShapeFixParameters_FixFreeWireMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixIntersectingEdgesMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixIntersectingEdgesMode_get")]
  public static extern int DE_ShapeFixParameters_FixIntersectingEdgesMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixIntersectingEdgesMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixIntersectingEdgesMode_set")]
  public static extern void DE_ShapeFixParameters_FixIntersectingEdgesMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixIntersectingWiresMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixIntersectingWiresMode_get")]
  public static extern int DE_ShapeFixParameters_FixIntersectingWiresMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixIntersectingWiresMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixIntersectingWiresMode_set")]
  public static extern void DE_ShapeFixParameters_FixIntersectingWiresMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixLackingMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixLackingMode_get")]
  public static extern int DE_ShapeFixParameters_FixLackingMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixLackingMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixLackingMode_set")]
  public static extern void DE_ShapeFixParameters_FixLackingMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixLoopWiresMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixLoopWiresMode_get")]
  public static extern int DE_ShapeFixParameters_FixLoopWiresMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixLoopWiresMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixLoopWiresMode_set")]
  public static extern void DE_ShapeFixParameters_FixLoopWiresMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixMissingSeamMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixMissingSeamMode_get")]
  public static extern int DE_ShapeFixParameters_FixMissingSeamMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixMissingSeamMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixMissingSeamMode_set")]
  public static extern void DE_ShapeFixParameters_FixMissingSeamMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixNonAdjacentIntersectingEdgesMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixNonAdjacentIntersectingEdgesMode_get")]
  public static extern int DE_ShapeFixParameters_FixNonAdjacentIntersectingEdgesMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixNonAdjacentIntersectingEdgesMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixNonAdjacentIntersectingEdgesMode_set")]
  public static extern void DE_ShapeFixParameters_FixNonAdjacentIntersectingEdgesMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixNotchedEdgesMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixNotchedEdgesMode_get")]
  public static extern int DE_ShapeFixParameters_FixNotchedEdgesMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixNotchedEdgesMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixNotchedEdgesMode_set")]
  public static extern void DE_ShapeFixParameters_FixNotchedEdgesMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixOrientationMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixOrientationMode_get")]
  public static extern int DE_ShapeFixParameters_FixOrientationMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixOrientationMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixOrientationMode_set")]
  public static extern void DE_ShapeFixParameters_FixOrientationMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixRemoveCurve3dMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixRemoveCurve3dMode_get")]
  public static extern int DE_ShapeFixParameters_FixRemoveCurve3dMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixRemoveCurve3dMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixRemoveCurve3dMode_set")]
  public static extern void DE_ShapeFixParameters_FixRemoveCurve3dMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixRemovePCurveMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixRemovePCurveMode_get")]
  public static extern int DE_ShapeFixParameters_FixRemovePCurveMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixRemovePCurveMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixRemovePCurveMode_set")]
  public static extern void DE_ShapeFixParameters_FixRemovePCurveMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixReorderMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixReorderMode_get")]
  public static extern int DE_ShapeFixParameters_FixReorderMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixReorderMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixReorderMode_set")]
  public static extern void DE_ShapeFixParameters_FixReorderMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixReversed2dMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixReversed2dMode_get")]
  public static extern int DE_ShapeFixParameters_FixReversed2dMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixReversed2dMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixReversed2dMode_set")]
  public static extern void DE_ShapeFixParameters_FixReversed2dMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixSameParameterMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSameParameterMode_get")]
  public static extern int DE_ShapeFixParameters_FixSameParameterMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixSameParameterMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSameParameterMode_set")]
  public static extern void DE_ShapeFixParameters_FixSameParameterMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixSeamMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSeamMode_get")]
  public static extern int DE_ShapeFixParameters_FixSeamMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixSeamMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSeamMode_set")]
  public static extern void DE_ShapeFixParameters_FixSeamMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixSelfIntersectingEdgeMode; a separate export from FixSelfIntersectionMode just below.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSelfIntersectingEdgeMode_get")]
  public static extern int DE_ShapeFixParameters_FixSelfIntersectingEdgeMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixSelfIntersectingEdgeMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSelfIntersectingEdgeMode_set")]
  public static extern void DE_ShapeFixParameters_FixSelfIntersectingEdgeMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixSelfIntersectionMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSelfIntersectionMode_get")]
  public static extern int DE_ShapeFixParameters_FixSelfIntersectionMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixSelfIntersectionMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSelfIntersectionMode_set")]
  public static extern void DE_ShapeFixParameters_FixSelfIntersectionMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixShellMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixShellMode_get")]
  public static extern int DE_ShapeFixParameters_FixShellMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixShellMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixShellMode_set")]
  public static extern void DE_ShapeFixParameters_FixShellMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixShellOrientationMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixShellOrientationMode_get")]
  public static extern int DE_ShapeFixParameters_FixShellOrientationMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixShellOrientationMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixShellOrientationMode_set")]
  public static extern void DE_ShapeFixParameters_FixShellOrientationMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixShiftedMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixShiftedMode_get")]
  public static extern int DE_ShapeFixParameters_FixShiftedMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixShiftedMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixShiftedMode_set")]
  public static extern void DE_ShapeFixParameters_FixShiftedMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixSmallAreaWireMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSmallAreaWireMode_get")]
  public static extern int DE_ShapeFixParameters_FixSmallAreaWireMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixSmallAreaWireMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSmallAreaWireMode_set")]
  public static extern void DE_ShapeFixParameters_FixSmallAreaWireMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixSmallMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSmallMode_get")]
  public static extern int DE_ShapeFixParameters_FixSmallMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixSmallMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSmallMode_set")]
  public static extern void DE_ShapeFixParameters_FixSmallMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixSolidMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSolidMode_get")]
  public static extern int DE_ShapeFixParameters_FixSolidMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixSolidMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSolidMode_set")]
  public static extern void DE_ShapeFixParameters_FixSolidMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixSplitFaceMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSplitFaceMode_get")]
  public static extern int DE_ShapeFixParameters_FixSplitFaceMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixSplitFaceMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixSplitFaceMode_set")]
  public static extern void DE_ShapeFixParameters_FixSplitFaceMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixTailMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixTailMode_get")]
  public static extern int DE_ShapeFixParameters_FixTailMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixTailMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixTailMode_set")]
  public static extern void DE_ShapeFixParameters_FixTailMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixVertexPositionMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixVertexPositionMode_get")]
  public static extern int DE_ShapeFixParameters_FixVertexPositionMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixVertexPositionMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixVertexPositionMode_set")]
  public static extern void DE_ShapeFixParameters_FixVertexPositionMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixVertexToleranceMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixVertexToleranceMode_get")]
  public static extern int DE_ShapeFixParameters_FixVertexToleranceMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixVertexToleranceMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixVertexToleranceMode_set")]
  public static extern void DE_ShapeFixParameters_FixVertexToleranceMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads FixWireMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixWireMode_get")]
  public static extern int DE_ShapeFixParameters_FixWireMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes FixWireMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_FixWireMode_set")]
  public static extern void DE_ShapeFixParameters_FixWireMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a second pointer derived from the parameters in jarg1; the receiving wrapper manages
  /// its lifetime.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_MakeCopy")]
  public static extern global::System.IntPtr DE_ShapeFixParameters_MakeCopy(HandleRef jarg1);

  /// <summary>
  /// MaxTailAngle crosses as an int, so a fractional value cannot pass through this pair.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_MaxTailAngle_get")]
  public static extern int DE_ShapeFixParameters_MaxTailAngle_get(HandleRef jarg1);

  /// <summary>
  /// Writes MaxTailAngle as an int; a managed double must be converted first, and the conversion
  /// truncates, so 1.9 becomes 1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_MaxTailAngle_set")]
  public static extern void DE_ShapeFixParameters_MaxTailAngle_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// MaxTailWidth is also declared int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_MaxTailWidth_get")]
  public static extern int DE_ShapeFixParameters_MaxTailWidth_get(HandleRef jarg1);

  /// <summary>
  /// Writes MaxTailWidth as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_MaxTailWidth_set")]
  public static extern void DE_ShapeFixParameters_MaxTailWidth_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads MaxTolerance3d as a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_MaxTolerance3d_get")]
  public static extern double DE_ShapeFixParameters_MaxTolerance3d_get(HandleRef jarg1);

  /// <summary>
  /// Writes MaxTolerance3d; nothing here compares it with MinTolerance3d.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_MaxTolerance3d_set")]
  public static extern void DE_ShapeFixParameters_MaxTolerance3d_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads MinTolerance3d as a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_MinTolerance3d_get")]
  public static extern double DE_ShapeFixParameters_MinTolerance3d_get(HandleRef jarg1);

  /// <summary>
  /// Writes MinTolerance3d.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_MinTolerance3d_set")]
  public static extern void DE_ShapeFixParameters_MinTolerance3d_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Reads ModifyGeometryMode as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_ModifyGeometryMode_get")]
  public static extern int DE_ShapeFixParameters_ModifyGeometryMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ModifyGeometryMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_ModifyGeometryMode_set")]
  public static extern void DE_ShapeFixParameters_ModifyGeometryMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads ModifyTopologyMode as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_ModifyTopologyMode_get")]
  public static extern int DE_ShapeFixParameters_ModifyTopologyMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes ModifyTopologyMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_ModifyTopologyMode_set")]
  public static extern void DE_ShapeFixParameters_ModifyTopologyMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// NonManifold is one of the few bool fields of DE_ShapeFixParameters.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_NonManifold_get")]
  public static extern bool DE_ShapeFixParameters_NonManifold_get(HandleRef jarg1);

  /// <summary>
  /// Writes NonManifold.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_NonManifold_set")]
  public static extern void DE_ShapeFixParameters_NonManifold_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads PreferencePCurveMode as an int.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_PreferencePCurveMode_get")]
  public static extern int DE_ShapeFixParameters_PreferencePCurveMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes PreferencePCurveMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_PreferencePCurveMode_set")]
  public static extern void DE_ShapeFixParameters_PreferencePCurveMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads RemoveLoopMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_RemoveLoopMode_get")]
  public static extern int DE_ShapeFixParameters_RemoveLoopMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes RemoveLoopMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_RemoveLoopMode_set")]
  public static extern void DE_ShapeFixParameters_RemoveLoopMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads RemoveSmallAreaFaceMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_RemoveSmallAreaFaceMode_get")]
  public static extern int DE_ShapeFixParameters_RemoveSmallAreaFaceMode_get(HandleRef jarg1);

  /// <summary>
  /// Writes RemoveSmallAreaFaceMode.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_RemoveSmallAreaFaceMode_set")]
  public static extern void DE_ShapeFixParameters_RemoveSmallAreaFaceMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads Tolerance3d as a double.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_Tolerance3d_get")]
  public static extern double DE_ShapeFixParameters_Tolerance3d_get(HandleRef jarg1);

  /// <summary>
  /// Writes Tolerance3d.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_ShapeFixParameters_Tolerance3d_set")]
  public static extern void DE_ShapeFixParameters_Tolerance3d_set(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Binds the handle in jarg2 into the wrapper object in jarg1; the bool return is the only
  /// status.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Bind")]
  public static extern bool DE_Wrapper_Bind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ChangePriority has four exports. Variants with a bool take it last, and variants _0 and _1
  /// take two handles after the object, so argument counts and the bool's presence decide which
  /// export the wrapper must use.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_ChangePriority__SWIG_0")]
  public static extern void DE_Wrapper_ChangePriority__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  /// <summary>
  /// Three-handle ChangePriority without the bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_ChangePriority__SWIG_1")]
  public static extern void DE_Wrapper_ChangePriority__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Two handles plus a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_ChangePriority__SWIG_2")]
  public static extern void DE_Wrapper_ChangePriority__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Two handles only.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_ChangePriority__SWIG_3")]
  public static extern void DE_Wrapper_ChangePriority__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new pointer from the object in jarg1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Copy")]
  public static extern global::System.IntPtr DE_Wrapper_Copy(HandleRef jarg1);

  /// <summary>
  /// Converts a handle to a DE_Wrapper pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_DownCast")]
  public static extern global::System.IntPtr DE_Wrapper_DownCast(HandleRef jarg1);

  /// <summary>
  /// Takes three input handles and returns a bool. Any found object is written into a handle
  /// argument, not returned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Find")]
  public static extern bool DE_Wrapper_Find(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// The bool jarg3 sits between two handles, so its position must match the native parameter order
  /// exactly.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_FindProvider")]
  public static extern bool DE_Wrapper_FindProvider(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  /// <summary>
  /// Static with no arguments. It returns a bare pointer that needs no DE_Wrapper instance.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_GlobalLoadMutex")]
  public static extern global::System.IntPtr DE_Wrapper_GlobalLoadMutex();

  /// <summary>
  /// Pointer to the wrapper's global parameters.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_GlobalParameters_get")]
  public static extern global::System.IntPtr DE_Wrapper_GlobalParameters_get(HandleRef jarg1);

  /// <summary>
  /// Replaces the global parameters from jarg2.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_GlobalParameters_set")]
  public static extern void DE_Wrapper_GlobalParameters_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Static getter returning a bare pointer. It pairs with SetGlobalWrapper below, which takes a
  /// handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_GlobalWrapper")]
  public static extern global::System.IntPtr DE_Wrapper_GlobalWrapper();

  /// <summary>
  /// Reads the KeepUpdates flag as a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_KeepUpdates")]
  public static extern bool DE_Wrapper_KeepUpdates(HandleRef jarg1);

  /// <summary>
  /// Load has five exports. _0 and _3 both take a handle plus a bool, and _1 and _4 both take two
  /// handles, so those pairs are separated only by EntryPoint, while _2 takes just the object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Load__SWIG_0")]
  public static extern bool DE_Wrapper_Load__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Two-handle Load.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Load__SWIG_1")]
  public static extern bool DE_Wrapper_Load__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// One-argument Load.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Load__SWIG_2")]
  public static extern bool DE_Wrapper_Load__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Handle plus bool, the same managed shape as _0.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Load__SWIG_3")]
  public static extern bool DE_Wrapper_Load__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Two-handle Load, the same managed shape as _1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Load__SWIG_4")]
  public static extern bool DE_Wrapper_Load__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the wrapper's nodes as a bare pointer tied to the wrapper's lifetime.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Nodes")]
  public static extern global::System.IntPtr DE_Wrapper_Nodes(HandleRef jarg1);

  /// <summary>
  /// The wrapper's own Read uses the eight-variant arity pattern of the providers.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Read__SWIG_0")]
  public static extern bool DE_Wrapper_Read__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Read__SWIG_1")]
  public static extern bool DE_Wrapper_Read__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Read__SWIG_2")]
  public static extern bool DE_Wrapper_Read__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Read__SWIG_3")]
  public static extern bool DE_Wrapper_Read__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Read__SWIG_4")]
  public static extern bool DE_Wrapper_Read__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Read__SWIG_5")]
  public static extern bool DE_Wrapper_Read__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Read__SWIG_6")]
  public static extern bool DE_Wrapper_Read__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Read__SWIG_7")]
  public static extern bool DE_Wrapper_Read__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Save splits into two families. _0 to _3 take a target handle in jarg2 and return a bool, while
  /// _4 to _7 take no target and return a pointer instead. Within each family, trailing arguments
  /// drop off one at a time.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Save__SWIG_0")]
  public static extern bool DE_Wrapper_Save__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Save with target, bool and one more handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Save__SWIG_1")]
  public static extern bool DE_Wrapper_Save__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  /// <summary>
  /// Save with target and bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Save__SWIG_2")]
  public static extern bool DE_Wrapper_Save__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Save with only the target handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Save__SWIG_3")]
  public static extern bool DE_Wrapper_Save__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Pointer-returning Save with a bool and two handles.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Save__SWIG_4")]
  public static extern global::System.IntPtr DE_Wrapper_Save__SWIG_4(HandleRef jarg1, bool jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Pointer-returning Save with a bool and one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Save__SWIG_5")]
  public static extern global::System.IntPtr DE_Wrapper_Save__SWIG_5(HandleRef jarg1, bool jarg2, HandleRef jarg3);

  /// <summary>
  /// Pointer-returning Save with only a bool.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Save__SWIG_6")]
  public static extern global::System.IntPtr DE_Wrapper_Save__SWIG_6(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Pointer-returning Save with only the object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Save__SWIG_7")]
  public static extern global::System.IntPtr DE_Wrapper_Save__SWIG_7(HandleRef jarg1);

  /// <summary>
  /// Static setter taking a handle. Its counterpart GlobalWrapper returns a bare pointer.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_SetGlobalWrapper")]
  public static extern void DE_Wrapper_SetGlobalWrapper(HandleRef jarg1);

  /// <summary>
  /// Writes the KeepUpdates flag.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_SetKeepUpdates")]
  public static extern void DE_Wrapper_SetKeepUpdates(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Static descriptor pointer for DE_Wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_TypeOf")]
  public static extern global::System.IntPtr DE_Wrapper_TypeOf();

  /// <summary>
  /// Removes the binding given by jarg2; bool status.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_UnBind")]
  public static extern bool DE_Wrapper_UnBind(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// UpdateLoad with a bool argument; returns nothing.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_UpdateLoad__SWIG_0")]
  public static extern void DE_Wrapper_UpdateLoad__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// UpdateLoad with only the object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_UpdateLoad__SWIG_1")]
  public static extern void DE_Wrapper_UpdateLoad__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The wrapper's Write follows the same eight-variant arity as Read.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Write__SWIG_0")]
  public static extern bool DE_Wrapper_Write__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Write__SWIG_1")]
  public static extern bool DE_Wrapper_Write__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Write__SWIG_2")]
  public static extern bool DE_Wrapper_Write__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Write__SWIG_3")]
  public static extern bool DE_Wrapper_Write__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Write__SWIG_4")]
  public static extern bool DE_Wrapper_Write__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Write__SWIG_5")]
  public static extern bool DE_Wrapper_Write__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Four-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Write__SWIG_6")]
  public static extern bool DE_Wrapper_Write__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Three-handle Write variant.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_Write__SWIG_7")]
  public static extern bool DE_Wrapper_Write__SWIG_7(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Type name of DE_Wrapper.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_DE_Wrapper_get_type_name")]
  public static extern string DE_Wrapper_get_type_name();

  /// <summary>
  /// Takes a bare IntPtr instead of a HandleRef, so no managed object is kept alive by this call.
  /// The caller must ensure the object behind jarg1 outlives it. The returned pointer may differ
  /// from the input when a base subobject sits at an offset, so it must not be assumed equal to
  /// jarg1.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Draw_Failure_SWIGUpcast")]
  public static extern global::System.IntPtr Draw_Failure_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Type name of Draw_Failure as a marshalled managed string.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_Draw_Failure_get_type_name")]
  public static extern string Draw_Failure_get_type_name();

  /// <summary>
  /// The delete_ entry points release the native object behind the handle. Each pointer must be
  /// passed at most once and never reused afterwards, so the wrapper should clear its own pointer
  /// after calling.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DEBREP_ConfigurationNode_DEBRep_InternalSection")]
  public static extern void delete_DEBREP_ConfigurationNode_DEBRep_InternalSection(HandleRef jarg1);

  /// <summary>
  /// Releases an RWGltf section object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DEGLTF_ConfigurationNode_RWGltf_InternalSection")]
  public static extern void delete_DEGLTF_ConfigurationNode_RWGltf_InternalSection(HandleRef jarg1);

  /// <summary>
  /// Releases a DEIGES_Parameters object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DEIGES_Parameters")]
  public static extern void delete_DEIGES_Parameters(HandleRef jarg1);

  /// <summary>
  /// Releases an RWObj section object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DEOBJ_ConfigurationNode_RWObj_InternalSection")]
  public static extern void delete_DEOBJ_ConfigurationNode_RWObj_InternalSection(HandleRef jarg1);

  /// <summary>
  /// Releases an RWPly section object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DEPLY_ConfigurationNode_RWPly_InternalSection")]
  public static extern void delete_DEPLY_ConfigurationNode_RWPly_InternalSection(HandleRef jarg1);

  /// <summary>
  /// Releases a DESTEP_Parameters object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DESTEP_Parameters")]
  public static extern void delete_DESTEP_Parameters(HandleRef jarg1);

  /// <summary>
  /// Releases an RWStl section object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DESTL_ConfigurationNode_RWStl_InternalSection")]
  public static extern void delete_DESTL_ConfigurationNode_RWStl_InternalSection(HandleRef jarg1);

  /// <summary>
  /// Releases a Vrml section object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DEVRML_ConfigurationNode_Vrml_InternalSection")]
  public static extern void delete_DEVRML_ConfigurationNode_Vrml_InternalSection(HandleRef jarg1);

  /// <summary>
  /// Releases an XCAFDoc section object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection")]
  public static extern void delete_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection(HandleRef jarg1);

  /// <summary>
  /// Releases a format map. Iterators made from it must not be used afterwards.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DE_ConfigurationFormatMap")]
  public static extern void delete_DE_ConfigurationFormatMap(HandleRef jarg1);

  /// <summary>
  /// Releases a format map iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DE_ConfigurationFormatMap_Iterator")]
  public static extern void delete_DE_ConfigurationFormatMap_Iterator(HandleRef jarg1);

  /// <summary>
  /// Releases a global section object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DE_ConfigurationNode_DE_SectionGlobal")]
  public static extern void delete_DE_ConfigurationNode_DE_SectionGlobal(HandleRef jarg1);

  /// <summary>
  /// Releases a vendor map.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DE_ConfigurationVendorMap")]
  public static extern void delete_DE_ConfigurationVendorMap(HandleRef jarg1);

  /// <summary>
  /// Releases a vendor map iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DE_ConfigurationVendorMap_Iterator")]
  public static extern void delete_DE_ConfigurationVendorMap_Iterator(HandleRef jarg1);

  /// <summary>
  /// Releases a DE_ShapeFixParameters object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_DE_ShapeFixParameters")]
  public static extern void delete_DE_ShapeFixParameters(HandleRef jarg1);

  /// <summary>
  /// Releases a Draw_Failure object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_delete_Draw_Failure")]
  public static extern void delete_Draw_Failure(HandleRef jarg1);

  /// <summary>
  /// The new_ entry points return the address of a newly created native object as a bare IntPtr.
  /// The wrapper that receives it becomes responsible for its release.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_D3DHost_GraphicDriver")]
  public static extern global::System.IntPtr new_D3DHost_GraphicDriver();

  /// <summary>
  /// Constructor taking four handles; their order must match the native parameter list.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_D3DHost_View")]
  public static extern global::System.IntPtr new_D3DHost_View(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Parameterless constructor of a DEBRep section object.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEBREP_ConfigurationNode_DEBRep_InternalSection")]
  public static extern global::System.IntPtr new_DEBREP_ConfigurationNode_DEBRep_InternalSection();

  /// <summary>
  /// Constructor overloads are numbered like methods: _0 takes no arguments, _1 takes one handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEBREP_ConfigurationNode__SWIG_0")]
  public static extern global::System.IntPtr new_DEBREP_ConfigurationNode__SWIG_0();

  /// <summary>
  /// One-handle DEBREP_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEBREP_ConfigurationNode__SWIG_1")]
  public static extern global::System.IntPtr new_DEBREP_ConfigurationNode__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DEBREP_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEBREP_Provider__SWIG_0")]
  public static extern global::System.IntPtr new_DEBREP_Provider__SWIG_0();

  /// <summary>
  /// One-handle DEBREP_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEBREP_Provider__SWIG_1")]
  public static extern global::System.IntPtr new_DEBREP_Provider__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless RWGltf section constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEGLTF_ConfigurationNode_RWGltf_InternalSection")]
  public static extern global::System.IntPtr new_DEGLTF_ConfigurationNode_RWGltf_InternalSection();

  /// <summary>
  /// Parameterless DEGLTF_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEGLTF_ConfigurationNode__SWIG_0")]
  public static extern global::System.IntPtr new_DEGLTF_ConfigurationNode__SWIG_0();

  /// <summary>
  /// One-handle DEGLTF_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEGLTF_ConfigurationNode__SWIG_1")]
  public static extern global::System.IntPtr new_DEGLTF_ConfigurationNode__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DEGLTF_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEGLTF_Provider__SWIG_0")]
  public static extern global::System.IntPtr new_DEGLTF_Provider__SWIG_0();

  /// <summary>
  /// One-handle DEGLTF_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEGLTF_Provider__SWIG_1")]
  public static extern global::System.IntPtr new_DEGLTF_Provider__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DEIGES_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEIGES_ConfigurationNode__SWIG_0")]
  public static extern global::System.IntPtr new_DEIGES_ConfigurationNode__SWIG_0();

  /// <summary>
  /// One-handle DEIGES_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEIGES_ConfigurationNode__SWIG_1")]
  public static extern global::System.IntPtr new_DEIGES_ConfigurationNode__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DEIGES_Parameters constructor; pairs with delete_DEIGES_Parameters.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEIGES_Parameters")]
  public static extern global::System.IntPtr new_DEIGES_Parameters();

  /// <summary>
  /// Parameterless DEIGES_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEIGES_Provider__SWIG_0")]
  public static extern global::System.IntPtr new_DEIGES_Provider__SWIG_0();

  /// <summary>
  /// One-handle DEIGES_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEIGES_Provider__SWIG_1")]
  public static extern global::System.IntPtr new_DEIGES_Provider__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless RWObj section constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEOBJ_ConfigurationNode_RWObj_InternalSection")]
  public static extern global::System.IntPtr new_DEOBJ_ConfigurationNode_RWObj_InternalSection();

  /// <summary>
  /// Parameterless DEOBJ_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEOBJ_ConfigurationNode__SWIG_0")]
  public static extern global::System.IntPtr new_DEOBJ_ConfigurationNode__SWIG_0();

  /// <summary>
  /// One-handle DEOBJ_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEOBJ_ConfigurationNode__SWIG_1")]
  public static extern global::System.IntPtr new_DEOBJ_ConfigurationNode__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DEOBJ_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEOBJ_Provider__SWIG_0")]
  public static extern global::System.IntPtr new_DEOBJ_Provider__SWIG_0();

  /// <summary>
  /// One-handle DEOBJ_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEOBJ_Provider__SWIG_1")]
  public static extern global::System.IntPtr new_DEOBJ_Provider__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless RWPly section constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEPLY_ConfigurationNode_RWPly_InternalSection")]
  public static extern global::System.IntPtr new_DEPLY_ConfigurationNode_RWPly_InternalSection();

  /// <summary>
  /// Parameterless DEPLY_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEPLY_ConfigurationNode__SWIG_0")]
  public static extern global::System.IntPtr new_DEPLY_ConfigurationNode__SWIG_0();

  /// <summary>
  /// One-handle DEPLY_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEPLY_ConfigurationNode__SWIG_1")]
  public static extern global::System.IntPtr new_DEPLY_ConfigurationNode__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DEPLY_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEPLY_Provider__SWIG_0")]
  public static extern global::System.IntPtr new_DEPLY_Provider__SWIG_0();

  /// <summary>
  /// One-handle DEPLY_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEPLY_Provider__SWIG_1")]
  public static extern global::System.IntPtr new_DEPLY_Provider__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DESTEP_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DESTEP_ConfigurationNode__SWIG_0")]
  public static extern global::System.IntPtr new_DESTEP_ConfigurationNode__SWIG_0();

  /// <summary>
  /// One-handle DESTEP_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DESTEP_ConfigurationNode__SWIG_1")]
  public static extern global::System.IntPtr new_DESTEP_ConfigurationNode__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DESTEP_Parameters constructor; pairs with delete_DESTEP_Parameters.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DESTEP_Parameters")]
  public static extern global::System.IntPtr new_DESTEP_Parameters();

  /// <summary>
  /// Parameterless DESTEP_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DESTEP_Provider__SWIG_0")]
  public static extern global::System.IntPtr new_DESTEP_Provider__SWIG_0();

  /// <summary>
  /// One-handle DESTEP_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DESTEP_Provider__SWIG_1")]
  public static extern global::System.IntPtr new_DESTEP_Provider__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless RWStl section constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DESTL_ConfigurationNode_RWStl_InternalSection")]
  public static extern global::System.IntPtr new_DESTL_ConfigurationNode_RWStl_InternalSection();

  /// <summary>
  /// Parameterless DESTL_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DESTL_ConfigurationNode__SWIG_0")]
  public static extern global::System.IntPtr new_DESTL_ConfigurationNode__SWIG_0();

  /// <summary>
  /// One-handle DESTL_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DESTL_ConfigurationNode__SWIG_1")]
  public static extern global::System.IntPtr new_DESTL_ConfigurationNode__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DESTL_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DESTL_Provider__SWIG_0")]
  public static extern global::System.IntPtr new_DESTL_Provider__SWIG_0();

  /// <summary>
  /// One-handle DESTL_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DESTL_Provider__SWIG_1")]
  public static extern global::System.IntPtr new_DESTL_Provider__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless Vrml section constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEVRML_ConfigurationNode_Vrml_InternalSection")]
  public static extern global::System.IntPtr new_DEVRML_ConfigurationNode_Vrml_InternalSection();

  /// <summary>
  /// Parameterless DEVRML_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEVRML_ConfigurationNode__SWIG_0")]
  public static extern global::System.IntPtr new_DEVRML_ConfigurationNode__SWIG_0();

  /// <summary>
  /// One-handle DEVRML_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEVRML_ConfigurationNode__SWIG_1")]
  public static extern global::System.IntPtr new_DEVRML_ConfigurationNode__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DEVRML_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEVRML_Provider__SWIG_0")]
  public static extern global::System.IntPtr new_DEVRML_Provider__SWIG_0();

  /// <summary>
  /// One-handle DEVRML_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEVRML_Provider__SWIG_1")]
  public static extern global::System.IntPtr new_DEVRML_Provider__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless XCAFDoc section constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection")]
  public static extern global::System.IntPtr new_DEXCAF_ConfigurationNode_XCAFDoc_InternalSection();

  /// <summary>
  /// Parameterless DEXCAF_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEXCAF_ConfigurationNode__SWIG_0")]
  public static extern global::System.IntPtr new_DEXCAF_ConfigurationNode__SWIG_0();

  /// <summary>
  /// One-handle DEXCAF_ConfigurationNode constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEXCAF_ConfigurationNode__SWIG_1")]
  public static extern global::System.IntPtr new_DEXCAF_ConfigurationNode__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DEXCAF_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEXCAF_Provider__SWIG_0")]
  public static extern global::System.IntPtr new_DEXCAF_Provider__SWIG_0();

  /// <summary>
  /// One-handle DEXCAF_Provider constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DEXCAF_Provider__SWIG_1")]
  public static extern global::System.IntPtr new_DEXCAF_Provider__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless DE_ConfigurationContext constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationContext")]
  public static extern global::System.IntPtr new_DE_ConfigurationContext();

  /// <summary>
  /// Builds an iterator from the map handle in jarg1. That map must outlive the iterator.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationFormatMap_Iterator")]
  public static extern global::System.IntPtr new_DE_ConfigurationFormatMap_Iterator(HandleRef jarg1);

  /// <summary>
  /// Format map constructors: _0 takes nothing, _1 an int and a handle, _2 an int alone, and _3 a
  /// handle alone. The int is passed unchecked.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationFormatMap__SWIG_0")]
  public static extern global::System.IntPtr new_DE_ConfigurationFormatMap__SWIG_0();

  /// <summary>
  /// Int plus handle; the int comes first.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationFormatMap__SWIG_1")]
  public static extern global::System.IntPtr new_DE_ConfigurationFormatMap__SWIG_1(int jarg1, HandleRef jarg2);

  /// <summary>
  /// Int-only constructor; the int may be negative as far as this layer is concerned.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationFormatMap__SWIG_2")]
  public static extern global::System.IntPtr new_DE_ConfigurationFormatMap__SWIG_2(int jarg1);

  /// <summary>
  /// Single-handle constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationFormatMap__SWIG_3")]
  public static extern global::System.IntPtr new_DE_ConfigurationFormatMap__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// Parameterless global section constructor; pairs with
  /// delete_DE_ConfigurationNode_DE_SectionGlobal.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationNode_DE_SectionGlobal")]
  public static extern global::System.IntPtr new_DE_ConfigurationNode_DE_SectionGlobal();

  /// <summary>
  /// Builds a vendor map iterator from the map in jarg1, which must stay alive while the iterator
  /// is used.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationVendorMap_Iterator")]
  public static extern global::System.IntPtr new_DE_ConfigurationVendorMap_Iterator(HandleRef jarg1);

  /// <summary>
  /// Vendor map constructors mirror the format map ones: none, int and handle, int, and handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationVendorMap__SWIG_0")]
  public static extern global::System.IntPtr new_DE_ConfigurationVendorMap__SWIG_0();

  /// <summary>
  /// Int plus handle.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationVendorMap__SWIG_1")]
  public static extern global::System.IntPtr new_DE_ConfigurationVendorMap__SWIG_1(int jarg1, HandleRef jarg2);

  /// <summary>
  /// Int only.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationVendorMap__SWIG_2")]
  public static extern global::System.IntPtr new_DE_ConfigurationVendorMap__SWIG_2(int jarg1);

  /// <summary>
  /// Handle only.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ConfigurationVendorMap__SWIG_3")]
  public static extern global::System.IntPtr new_DE_ConfigurationVendorMap__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// Parameterless DE_ShapeFixParameters constructor; pairs with delete_DE_ShapeFixParameters.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_ShapeFixParameters")]
  public static extern global::System.IntPtr new_DE_ShapeFixParameters();

  /// <summary>
  /// Parameterless DE_Wrapper constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_Wrapper__SWIG_0")]
  public static extern global::System.IntPtr new_DE_Wrapper__SWIG_0();

  /// <summary>
  /// One-handle DE_Wrapper constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_DE_Wrapper__SWIG_1")]
  public static extern global::System.IntPtr new_DE_Wrapper__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Parameterless Draw_Failure constructor.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Draw_Failure__SWIG_0")]
  public static extern global::System.IntPtr new_Draw_Failure__SWIG_0();

  /// <summary>
  /// The string argument is marshalled as a temporary null-terminated buffer that exists only for
  /// the duration of the call, using the default Ansi CharSet. A null string arrives as a null
  /// pointer, so the native side must not keep the pointer after returning.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Draw_Failure__SWIG_1")]
  public static extern global::System.IntPtr new_Draw_Failure__SWIG_1(string jarg1);

  /// <summary>
  /// Two string arguments, each marshalled to its own temporary buffer. Both buffers are gone once
  /// the call returns.
  /// </summary>
  [DllImport("OCCwrapCSharp", EntryPoint="CSharp_new_Draw_Failure__SWIG_2")]
  public static extern global::System.IntPtr new_Draw_Failure__SWIG_2(string jarg1, string jarg2);

}
}
