/*
 * Exposes native library constants and a few free functions to C# through the P/Invoke class
 * OCCwrapCSharpPINVOKE. Each static readonly field is filled by one native getter call during type
 * initialization, so its value comes from the native library loaded at run time; if any getter
 * throws, the first use of the class fails with a TypeInitializationException. The method and
 * property wrappers forward their arguments to a native entry point and convert the raw result to
 * a managed enum or wrapper object. They then check the shared pending-exception slot, so a native
 * error is thrown as a managed exception before any result is returned.
 */
namespace OCC.SWIG {
using OCC.gp;
using OCC.Graphic3d;
using OCC.PrsMgr;
using OCC.RWGltf;

/// <summary>
/// Every member is static and none keeps state beyond the values read once at initialization, so
/// callers use the class name directly.
/// </summary>
public class OCCwrapCSharp {
  /// <summary>
  /// Version values are queried from the native side rather than compiled in, so they describe the
  /// library actually loaded; the numeric parts are ints, OCC_VERSION is a double and the remaining
  /// variants are strings.
  /// </summary>
  public static readonly int OCC_VERSION_MAJOR = OCCwrapCSharpPINVOKE.OCC_VERSION_MAJOR_get();
  public static readonly int OCC_VERSION_MINOR = OCCwrapCSharpPINVOKE.OCC_VERSION_MINOR_get();
  public static readonly int OCC_VERSION_MAINTENANCE = OCCwrapCSharpPINVOKE.OCC_VERSION_MAINTENANCE_get();
  public static readonly double OCC_VERSION = OCCwrapCSharpPINVOKE.OCC_VERSION_get();
  public static readonly string OCC_VERSION_STRING = OCCwrapCSharpPINVOKE.OCC_VERSION_STRING_get();
  public static readonly string OCC_VERSION_COMPLETE = OCCwrapCSharpPINVOKE.OCC_VERSION_COMPLETE_get();
  public static readonly string OCC_VERSION_STRING_EXT = OCCwrapCSharpPINVOKE.OCC_VERSION_STRING_EXT_get();
  public static readonly int OCC_VERSION_HEX = OCCwrapCSharpPINVOKE.OCC_VERSION_HEX_get();
  /// <summary>
  /// Both GUID sizes are read from the native library at initialization and not fixed in C#, so
  /// code sizing buffers from them follows the loaded native build.
  /// </summary>
  public static readonly int Standard_GUID_SIZE = OCCwrapCSharpPINVOKE.Standard_GUID_SIZE_get();
  public static readonly int Standard_GUID_SIZE_ALLOC = OCCwrapCSharpPINVOKE.Standard_GUID_SIZE_ALLOC_get();
  /// <summary>
  /// These groups are exposed as plain ints rather than as a C# enum type, so the compiler does not
  /// check that a value passed along belongs to the intended group.
  /// </summary>
  public static readonly int Poly_MeshPurpose_NONE = OCCwrapCSharpPINVOKE.Poly_MeshPurpose_NONE_get();
  public static readonly int Poly_MeshPurpose_Calculation = OCCwrapCSharpPINVOKE.Poly_MeshPurpose_Calculation_get();
  public static readonly int Poly_MeshPurpose_Presentation = OCCwrapCSharpPINVOKE.Poly_MeshPurpose_Presentation_get();
  public static readonly int Poly_MeshPurpose_Active = OCCwrapCSharpPINVOKE.Poly_MeshPurpose_Active_get();
  public static readonly int Poly_MeshPurpose_Loaded = OCCwrapCSharpPINVOKE.Poly_MeshPurpose_Loaded_get();
  public static readonly int Poly_MeshPurpose_AnyFallback = OCCwrapCSharpPINVOKE.Poly_MeshPurpose_AnyFallback_get();
  public static readonly int Poly_MeshPurpose_USER = OCCwrapCSharpPINVOKE.Poly_MeshPurpose_USER_get();
  /// <summary>
  /// Each LOWER/UPPER pair is read separately from the native side, so range checks built on them
  /// use the bounds of the loaded library.
  /// </summary>
  public static readonly int TopTools_FormatVersion_LOWER = OCCwrapCSharpPINVOKE.TopTools_FormatVersion_LOWER_get();
  public static readonly int TopTools_FormatVersion_UPPER = OCCwrapCSharpPINVOKE.TopTools_FormatVersion_UPPER_get();
  public static readonly int BinTools_FormatVersion_LOWER = OCCwrapCSharpPINVOKE.BinTools_FormatVersion_LOWER_get();
  public static readonly int BinTools_FormatVersion_UPPER = OCCwrapCSharpPINVOKE.BinTools_FormatVersion_UPPER_get();
  public static readonly int Aspect_XRGenericAction_NB = OCCwrapCSharpPINVOKE.Aspect_XRGenericAction_NB_get();
  public static readonly int Aspect_XRTrackedDeviceRole_NB = OCCwrapCSharpPINVOKE.Aspect_XRTrackedDeviceRole_NB_get();
  public static readonly int Aspect_VKey_Lower = OCCwrapCSharpPINVOKE.Aspect_VKey_Lower_get();
  public static readonly int Aspect_VKey_ModifiersLower = OCCwrapCSharpPINVOKE.Aspect_VKey_ModifiersLower_get();
  public static readonly int Aspect_VKey_ModifiersUpper = OCCwrapCSharpPINVOKE.Aspect_VKey_ModifiersUpper_get();
  public static readonly int Aspect_VKey_NavigationKeysLower = OCCwrapCSharpPINVOKE.Aspect_VKey_NavigationKeysLower_get();
  public static readonly int Aspect_VKey_NavigationKeysUpper = OCCwrapCSharpPINVOKE.Aspect_VKey_NavigationKeysUpper_get();
  public static readonly int Aspect_VKey_Upper = OCCwrapCSharpPINVOKE.Aspect_VKey_Upper_get();
  public static readonly int Aspect_VKey_NB = OCCwrapCSharpPINVOKE.Aspect_VKey_NB_get();
  public static readonly int Aspect_VKey_MAX = OCCwrapCSharpPINVOKE.Aspect_VKey_MAX_get();
  /// <summary>
  /// Like the other groups, these flag values are plain ints taken from native code; combining or
  /// testing them is done with integer operators on the caller's side.
  /// </summary>
  public static readonly int Aspect_VKeyFlags_NONE = OCCwrapCSharpPINVOKE.Aspect_VKeyFlags_NONE_get();
  public static readonly int Aspect_VKeyFlags_SHIFT = OCCwrapCSharpPINVOKE.Aspect_VKeyFlags_SHIFT_get();
  public static readonly int Aspect_VKeyFlags_CTRL = OCCwrapCSharpPINVOKE.Aspect_VKeyFlags_CTRL_get();
  public static readonly int Aspect_VKeyFlags_ALT = OCCwrapCSharpPINVOKE.Aspect_VKeyFlags_ALT_get();
  public static readonly int Aspect_VKeyFlags_MENU = OCCwrapCSharpPINVOKE.Aspect_VKeyFlags_MENU_get();
  public static readonly int Aspect_VKeyFlags_META = OCCwrapCSharpPINVOKE.Aspect_VKeyFlags_META_get();
  public static readonly int Aspect_VKeyFlags_ALL = OCCwrapCSharpPINVOKE.Aspect_VKeyFlags_ALL_get();
  public static readonly int Aspect_VKeyMouse_NONE = OCCwrapCSharpPINVOKE.Aspect_VKeyMouse_NONE_get();
  public static readonly int Aspect_VKeyMouse_LeftButton = OCCwrapCSharpPINVOKE.Aspect_VKeyMouse_LeftButton_get();
  public static readonly int Aspect_VKeyMouse_MiddleButton = OCCwrapCSharpPINVOKE.Aspect_VKeyMouse_MiddleButton_get();
  public static readonly int Aspect_VKeyMouse_RightButton = OCCwrapCSharpPINVOKE.Aspect_VKeyMouse_RightButton_get();
  public static readonly int Aspect_VKeyMouse_MainButtons = OCCwrapCSharpPINVOKE.Aspect_VKeyMouse_MainButtons_get();
  public static readonly int Image_CompressedFormat_NB = OCCwrapCSharpPINVOKE.Image_CompressedFormat_NB_get();
  public static readonly int Font_FontAspect_NB = OCCwrapCSharpPINVOKE.Font_FontAspect_NB_get();
  public static readonly int Graphic3d_ArrayFlags_None = OCCwrapCSharpPINVOKE.Graphic3d_ArrayFlags_None_get();
  public static readonly int Graphic3d_ArrayFlags_VertexNormal = OCCwrapCSharpPINVOKE.Graphic3d_ArrayFlags_VertexNormal_get();
  public static readonly int Graphic3d_ArrayFlags_VertexColor = OCCwrapCSharpPINVOKE.Graphic3d_ArrayFlags_VertexColor_get();
  public static readonly int Graphic3d_ArrayFlags_VertexTexel = OCCwrapCSharpPINVOKE.Graphic3d_ArrayFlags_VertexTexel_get();
  public static readonly int Graphic3d_ArrayFlags_BoundColor = OCCwrapCSharpPINVOKE.Graphic3d_ArrayFlags_BoundColor_get();
  public static readonly int Graphic3d_ArrayFlags_AttribsMutable = OCCwrapCSharpPINVOKE.Graphic3d_ArrayFlags_AttribsMutable_get();
  public static readonly int Graphic3d_ArrayFlags_AttribsDeinterleaved = OCCwrapCSharpPINVOKE.Graphic3d_ArrayFlags_AttribsDeinterleaved_get();
  public static readonly int Graphic3d_ArrayFlags_IndexesMutable = OCCwrapCSharpPINVOKE.Graphic3d_ArrayFlags_IndexesMutable_get();
  public static readonly int Graphic3d_DisplayPriority_NB = OCCwrapCSharpPINVOKE.Graphic3d_DisplayPriority_NB_get();
  public static readonly int Graphic3d_TypeOfReflection_NB = OCCwrapCSharpPINVOKE.Graphic3d_TypeOfReflection_NB_get();
  public static readonly int Graphic3d_TypeOfShadingModel_NB = OCCwrapCSharpPINVOKE.Graphic3d_TypeOfShadingModel_NB_get();
  public static readonly int Graphic3d_TextureUnit_NB = OCCwrapCSharpPINVOKE.Graphic3d_TextureUnit_NB_get();
  /// <summary>
  /// Layer identifiers are fetched at run time like the rest, so comparisons against them must use
  /// these fields rather than literal numbers.
  /// </summary>
  public static readonly int Graphic3d_ZLayerId_UNKNOWN = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerId_UNKNOWN_get();
  public static readonly int Graphic3d_ZLayerId_Default = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerId_Default_get();
  public static readonly int Graphic3d_ZLayerId_Top = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerId_Top_get();
  public static readonly int Graphic3d_ZLayerId_Topmost = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerId_Topmost_get();
  public static readonly int Graphic3d_ZLayerId_TopOSD = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerId_TopOSD_get();
  public static readonly int Graphic3d_ZLayerId_BotOSD = OCCwrapCSharpPINVOKE.Graphic3d_ZLayerId_BotOSD_get();
  public static readonly int Graphic3d_StereoMode_NB = OCCwrapCSharpPINVOKE.Graphic3d_StereoMode_NB_get();
  public static readonly int Graphic3d_TypeOfBackground_NB = OCCwrapCSharpPINVOKE.Graphic3d_TypeOfBackground_NB_get();
  public static readonly int Graphic3d_TypeOfLightSource_NB = OCCwrapCSharpPINVOKE.Graphic3d_TypeOfLightSource_NB_get();
  /// <summary>
  /// Unlike its neighbours this is a compile-time const, so its value is copied into every assembly
  /// that uses it when that assembly is compiled and is not read from the native library at run
  /// time.
  /// </summary>
  public const int Image_Format_NB = 20;
  public static readonly int Prs3d_DatumAttribute_NB = OCCwrapCSharpPINVOKE.Prs3d_DatumAttribute_NB_get();
  public static readonly int Prs3d_DatumParts_NB = OCCwrapCSharpPINVOKE.Prs3d_DatumParts_NB_get();
  public static readonly int AIS_NavigationMode_LOWER = OCCwrapCSharpPINVOKE.AIS_NavigationMode_LOWER_get();
  public static readonly int AIS_NavigationMode_UPPER = OCCwrapCSharpPINVOKE.AIS_NavigationMode_UPPER_get();
  public static readonly int AIS_RotationMode_LOWER = OCCwrapCSharpPINVOKE.AIS_RotationMode_LOWER_get();
  public static readonly int AIS_RotationMode_UPPER = OCCwrapCSharpPINVOKE.AIS_RotationMode_UPPER_get();
  public static readonly int TDocStd_FormatVersion_LOWER = OCCwrapCSharpPINVOKE.TDocStd_FormatVersion_LOWER_get();
  public static readonly int TDocStd_FormatVersion_UPPER = OCCwrapCSharpPINVOKE.TDocStd_FormatVersion_UPPER_get();
  public static readonly int XCAFPrs_DocumentExplorerFlags_None = OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorerFlags_None_get();
  public static readonly int XCAFPrs_DocumentExplorerFlags_OnlyLeafNodes = OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorerFlags_OnlyLeafNodes_get();
  public static readonly int XCAFPrs_DocumentExplorerFlags_NoStyle = OCCwrapCSharpPINVOKE.XCAFPrs_DocumentExplorerFlags_NoStyle_get();
  public static readonly int RWGltf_WriterTrsfFormat_LOWER = OCCwrapCSharpPINVOKE.RWGltf_WriterTrsfFormat_LOWER_get();
  public static readonly int RWGltf_WriterTrsfFormat_UPPER = OCCwrapCSharpPINVOKE.RWGltf_WriterTrsfFormat_UPPER_get();

  /// <summary>
  /// Passes the key to the native function unchanged and returns its uint result unchanged, adding
  /// only the pending-exception check.
  /// </summary>
  public static uint Aspect_VKey2Modifier(uint theKey) {
    uint ret = OCCwrapCSharpPINVOKE.Aspect_VKey2Modifier(theKey);
    // This check follows every native call here: a native error is stored in the shared pending
    // slot during the call, and retrieving and throwing it at this point makes the failure surface
    // at this call instead of returning a meaningless result.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getter calls into native code on every read instead of caching the value in a field.
  /// </summary>
  public static PrsMgr_TypeOfPresentation3d PrsMgr_TOP_ProjectorDependant {
    get {
      // The native getter returns a raw integer, which is cast to the managed enum without
      // checking that it names a defined member.
      PrsMgr_TypeOfPresentation3d ret = (PrsMgr_TypeOfPresentation3d)OCCwrapCSharpPINVOKE.PrsMgr_TOP_ProjectorDependant_get();
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Both arguments are handed to native code as their underlying C pointers, so the operation runs
  /// on the native objects wrapped by theTrsf and theVec.
  /// </summary>
  public static Graphic3d_Vec3d Transform(gp_Trsf theTrsf, Graphic3d_Vec3d theVec) {
    // The native call returns a pointer to a new native vector; the true flag marks the new
    // wrapper as owner of that memory, so releasing the wrapper releases the native result as
    // well.
    Graphic3d_Vec3d ret = new Graphic3d_Vec3d(OCCwrapCSharpPINVOKE.Transform(gp_Trsf.getCPtr(theTrsf), Graphic3d_Vec3d.getCPtr(theVec)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns a type name given as text into the native accessor layout value, cast to the managed
  /// enum.
  /// </summary>
  public static RWGltf_GltfAccessorLayout RWGltf_GltfParseAccessorType(string theType) {
    // The string is marshalled to native code for the call, and the integer that comes back is
    // cast without checking that it names a defined enum member.
    RWGltf_GltfAccessorLayout ret = (RWGltf_GltfAccessorLayout)OCCwrapCSharpPINVOKE.RWGltf_GltfParseAccessorType(theType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
