/*
 * Exposes a native settings object to C# as typed properties: each property reads or writes one
 * field of the native object behind swigCPtr, and three static members reach native type
 * information and casting. Every native call is followed by the same step: if SWIGPendingException
 * reports a pending exception, it is retrieved and thrown, so a failure raised during the native
 * call shows up in managed code right after that call. Instances come either from the public
 * constructor, which allocates a new native object and owns it, or from the pointer constructor
 * that DownCast uses. Nothing is cached on the managed side, so every get goes back to the native
 * object.
 */
namespace OCC.OpenGl {
using System;
using Standard;

/// <summary>
/// Derives from Standard_Transient, which receives the pointer and ownership flag; swigCPtr, used
/// by every accessor below, comes from the base, and this class adds only typed accessors and
/// static helpers over it.
/// </summary>
public class OpenGl_Caps : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Wraps a native pointer that already exists; cMemoryOwn tells the base whether this wrapper is
  /// responsible for the native object's lifetime. No check is made here, so a zero pointer is
  /// accepted as given.
  /// </summary>
  public OpenGl_Caps(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this type adds no work of its own to the base's disposal
  /// hook.
  /// </summary>
  protected override void disposeUnused() {
  }
  /// <summary>
  /// Forwards to the base class's checkTransientInheritance and adds nothing of its own.
  /// </summary>
  private void ensureTransientInheritance() {
  checkTransientInheritance();
  }
  
  /// <summary>
  /// The setter passes the value to the native field and then checks for a pending exception; the
  /// getter stores the native result in ret, checks, and only then returns, so a value read during
  /// a failed call is never handed back. Every property below follows this same two-step shape.
  /// </summary>
  public bool sRGBDisable { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_sRGBDisable_set(swigCPtr, value);
      // The native set has already run when this throws; the managed side does not roll anything
      // back.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Reading into a local before the check is what lets the getter throw instead of returning a
      // value from a failed call.
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_sRGBDisable_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pass-through as above; the flag is written straight to the native field with no managed
  /// check.
  /// </summary>
  public bool compressedTexturesDisable { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_compressedTexturesDisable_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_compressedTexturesDisable_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool vboDisable { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_vboDisable_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_vboDisable_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool pntSpritesDisable { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_pntSpritesDisable_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_pntSpritesDisable_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Like every bool property here, this reads the native field on each get, so a change made
  /// natively between two reads is seen by the second read.
  /// </summary>
  public bool keepArrayData { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_keepArrayData_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_keepArrayData_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool ffpEnable { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_ffpEnable_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_ffpEnable_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool usePolygonMode { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_usePolygonMode_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_usePolygonMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool useSystemBuffer { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_useSystemBuffer_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_useSystemBuffer_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// An int passed through unchanged: the managed side applies no range check, so zero, negative or
  /// large values reach the native field exactly as given, and any failure the native side reports
  /// surfaces as the pending exception thrown after the call.
  /// </summary>
  public int swapInterval { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_swapInterval_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_swapInterval_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool useZeroToOneDepth { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_useZeroToOneDepth_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_useZeroToOneDepth_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The buffer flags at this property and the two that follow are separate native fields; setting
  /// one does not change the others from the managed side.
  /// </summary>
  public bool buffersNoSwap { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_buffersNoSwap_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_buffersNoSwap_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool buffersOpaqueAlpha { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_buffersOpaqueAlpha_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_buffersOpaqueAlpha_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool buffersDeepColor { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_buffersDeepColor_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_buffersDeepColor_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool contextStereo { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextStereo_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextStereo_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// This flag and the one at the next property are independent fields, so a caller wanting both
  /// behaviours sets both properties.
  /// </summary>
  public bool contextDebug { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextDebug_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextDebug_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool contextSyncDebug { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextSyncDebug_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextSyncDebug_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool contextNoAccel { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextNoAccel_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextNoAccel_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool contextCompatible { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextCompatible_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextCompatible_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool contextNoExtensions { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextNoExtensions_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextNoExtensions_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Held as its own int, apart from the minor part below; a caller wanting the pair 4 and 5, for
  /// example, sets this to 4 and the minor property to 5, since neither setter touches the other
  /// field.
  /// </summary>
  public int contextMajorVersionUpper { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextMajorVersionUpper_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextMajorVersionUpper_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same unchecked int pass-through as the major part above.
  /// </summary>
  public int contextMinorVersionUpper { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextMinorVersionUpper_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_contextMinorVersionUpper_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Plain bool pass-through, read from the native field on every get.
  /// </summary>
  public bool isTopDownTextureUV { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_isTopDownTextureUV_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_isTopDownTextureUV_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool glslWarnings { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_glslWarnings_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_glslWarnings_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Plain bool pass-through with the usual pending-exception check after each call.
  /// </summary>
  public bool suppressExtraMsg { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_suppressExtraMsg_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_suppressExtraMsg_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Crosses the native boundary as an int: the setter casts the enum to int, and the getter casts
  /// the returned int back. A C# cast to an enum does not validate, so a native int with no named
  /// member still comes back as an OpenGl_ShaderProgramDumpLevel value carrying that number.
  /// </summary>
  public OpenGl_ShaderProgramDumpLevel glslDumpLevel { 
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_glslDumpLevel_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OpenGl_ShaderProgramDumpLevel ret = (OpenGl_ShaderProgramDumpLevel)OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_glslDumpLevel_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object and passes true for ownership, so this wrapper is responsible
  /// for it. The pending-exception check runs only after the chained constructor has finished, so
  /// the wrapper already exists when the exception is thrown.
  /// </summary>
  public OpenGl_Caps() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_OpenGl_Caps(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared with new, so it hides the base static of the same name rather than overriding it:
  /// which native function runs depends on the type named in the call, and
  /// OpenGl_Caps.get_type_name() reaches this one.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native pointer of T to the native cast and always wraps the result in a fresh
  /// OpenGl_Caps with ownership set to true. The managed result is therefore never null itself,
  /// whatever pointer the native cast returned, so a caller testing for a failed cast cannot rely
  /// on a null check of the returned reference.
  /// </summary>
  public static new OpenGl_Caps DownCast(Standard_Transient T) {
    OpenGl_Caps ret = new OpenGl_Caps(OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new Standard_Type wrapper that owns the pointer returned by the native call; each
  /// call creates a separate wrapper, so two results are distinct managed objects even when they
  /// describe the same type.
  /// </summary>
  public static new Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.OpenGl_Caps_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
