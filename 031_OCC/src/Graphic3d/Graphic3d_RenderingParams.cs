/*
 * Wraps a native rendering-parameter record in a managed object, so every property read or write
 * is a direct platform-invoke call and no value is kept in managed fields. The managed state is
 * only the native handle, an ownership flag and an optional parent reference, and together these
 * decide whether Dispose or the finalizer deletes the native object. After each native call, a
 * pending-exception slot is checked, which turns a native failure into a managed exception at that
 * call. Enum members cross the boundary as int, and matrix, vector and handle members come back as
 * wrappers that do not own what they point to. MakeCopy and the CRef struct supply separately
 * owned copies.
 */
namespace OCC.Graphic3d {

/** Class providing rendering parameters for all Graphic3d_CView instances.
 * @sa Graphic3d_CView::RenderingParams()
 */
public class Graphic3d_RenderingParams : System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; passing a HandleRef keeps this object reachable until
  /// each native call returns, so the finalizer cannot delete the record in the middle of a call.
  /// Dispose sets it to IntPtr.Zero, which is how a second Dispose recognises there is nothing left
  /// to do.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object; Dispose clears it
  /// before the delete call, so the delete is issued at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object this wrapper was obtained from, so the garbage collector keeps that parent
  /// alive as long as this non-owning wrapper is reachable; it stays null for owning wrappers and
  /// for the two-argument constructor.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer without checking it. Passing true hands deletion to this
  /// wrapper; passing false leaves the native object's lifetime to whoever created it, and Dispose
  /// then only forgets the pointer.
  /// </summary>
  public Graphic3d_RenderingParams(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but a non-owning wrapper also records Parent; an owning wrapper
  /// ignores Parent because it keeps its own native object alive until disposal anyway.
  /// </summary>
  public Graphic3d_RenderingParams(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Converts an instance for use as a native call argument; a null instance maps to a HandleRef
  /// with no wrapper and IntPtr.Zero, so native code receives a null pointer instead of the managed
  /// side throwing NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_RenderingParams obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization; it frees an
  /// owned native object through the same path as an explicit Dispose.
  /// </summary>
  ~Graphic3d_RenderingParams() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls are harmless: the first deletes an owned native object and zeroes the handle, and
  /// a later one finds the zero handle and skips to SuppressFinalize. Being virtual, a derived
  /// wrapper can extend the cleanup, and this body still runs only when called through base.
  /// </summary>
  public virtual void Dispose() {
    // The lock serialises an explicit Dispose against the finalizer or another thread, so the
    // check of the handle, the delete and the reset below run as one step for a given wrapper.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Cleared before the delete so that if Dispose is entered again on this wrapper, the
          // ownership test fails and the native delete is not issued a second time.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_RenderingParams(swigCPtr);
        }
        // After this reset, any property access passes a null pointer to native code, so the
        // object must not be used once disposed; owning or not, the wrapper ends in the same zero
        // state.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Reached on every path, including when the handle was already zero, so an explicit Dispose
      // always stops the finalizer from running later.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native object with its default field values and takes ownership of it. The chained
  /// constructor runs first, so the handle is already stored when the pending-exception check
  /// throws, and that object's finalizer can still delete the native record.
  /// </summary>
  public Graphic3d_RenderingParams() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_RenderingParams(), true) {
    // This check is the pattern shared by every member below: native code records a failure
    // instead of throwing across the boundary, and this line rethrows it as a managed exception
    // right after the call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns whatever the native side reports at the moment of the call; nothing is cached on the
  /// managed side, so each call is a fresh native query.
  /// </summary>
  public float ResolutionRatio() {
    float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ResolutionRatio(swigCPtr);
    // If the native call left an exception pending, the value already in ret is discarded and the
    // exception is thrown instead, so callers never see a value from a failed call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the native output-stream wrapper's pointer and theDepth unchanged to the native dump
  /// routine that takes both; the managed side neither checks nor clamps the depth.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls a separate native entry point that takes only the stream, so the depth
  /// used is whatever that entry point applies on its own.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

/** Graphic3d_RenderingMode
 */
  public Graphic3d_RenderingMode Method { set {
      // Enum setters like this one cast the value to int, so any value of the enum's underlying
      // type reaches native code unchanged, named member or not; no range check is done here.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_Method_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Property accessors take no lock, so reading several properties in a row is a series of
      // independent native calls, not one consistent snapshot, if another thread writes in
      // between.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_Method_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      // The int is cast back without validation, so a native value outside the named members still
      // yields an enum value; its ToString then prints the number, not a name.
      return (Graphic3d_RenderingMode)ret;
    } 
  }

/** Graphic3d_TypeOfShadingModel
 */
  public Graphic3d_TypeOfShadingModel ShadingModel { set {
      // Uses the same int round trip as Method; the managed type only labels the number, and the
      // stored native value is what decides the shading model used.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ShadingModel_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Each read is a fresh native call, so a value written through the setter is seen here only
      // as the native side stored it.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ShadingModel_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Graphic3d_TypeOfShadingModel)ret;
    } 
  }

/** Graphic3d_RenderTransparentMethod
 */
  public Graphic3d_RenderTransparentMethod TransparencyMethod { set {
      // Transparency method crosses the boundary as its int value, the same as the other
      // enum-typed members.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_TransparencyMethod_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_TransparencyMethod_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Graphic3d_RenderTransparentMethod)ret;
    } 
  }

  /// <summary>
  /// Resolution is unsigned on both sides of the call, so the uint passes through without
  /// conversion and no negative value can be sent; THE_DEFAULT_RESOLUTION below is read from native
  /// code with the same type.
  /// </summary>
  public uint Resolution { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_Resolution_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Read back as uint directly, with no cast, unlike the enum members that come back as int.
      uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_Resolution_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Choice of font hinting option
 */
  public OCC.Font.Font_Hinting FontHinting { set {
      // Font_Hinting belongs to another namespace but is marshalled the same way, as the int value
      // of the enum member.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_FontHinting_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The cast back to Font_Hinting accepts any int, so flag combinations or unknown values
      // returned by native code are preserved as numbers.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_FontHinting_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (OCC.Font.Font_Hinting)ret;
    } 
  }

/** Choice of line antialiasing option: valid in range [0.5, 1.0].
 */
  public float LineFeather { set {
      // Float setters like this one pass the raw value through: NaN, infinities and values outside
      // the range stated above are not rejected on the managed side.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_LineFeather_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_LineFeather_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Plain int field with no documented meaning here; the setter forwards the value and the getter
  /// reads it back, with no managed check of sign or size.
  /// </summary>
  public int PbrEnvPow2Size { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_PbrEnvPow2Size_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Returns the stored native int as is; any adjustment the native side makes to a written
      // value shows up only here.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_PbrEnvPow2Size_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Number of specular mipmap levels in generated environment.
 */
  public int PbrEnvSpecMapNbLevels { set {
      // Counts such as this one and the two sample counts below are forwarded without a managed
      // check, so zero or negative values reach native code unchanged.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_PbrEnvSpecMapNbLevels_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_PbrEnvSpecMapNbLevels_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Number of MC samples for the diffuse part of environment baking.
 */
  public int PbrEnvBakingDiffNbSamples { set {
      // Same forwarding as the other counts; the managed side keeps no copy, so the value lives
      // only in the native record.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_PbrEnvBakingDiffNbSamples_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_PbrEnvBakingDiffNbSamples_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Number of MC samples for the specular part of environment baking.
 */
  public int PbrEnvBakingSpecNbSamples { set {
      // Forwarded as is, like the diffuse sample count above; the two fields are independent and
      // can be set in any order.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_PbrEnvBakingSpecNbSamples_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_PbrEnvBakingSpecNbSamples_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Float forwarded without clamping or validation; the managed side applies no range.
  /// </summary>
  public float PbrEnvBakingProbability { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_PbrEnvBakingProbability_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_PbrEnvBakingProbability_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Depth normalization factor for fragment depth calculation.
 */
  public float OitDepthFactor { set {
      // Forwarded as a raw float; the wrapper imposes no range and keeps no copy.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_OitDepthFactor_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_OitDepthFactor_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Number of depth peeling layers for order-independent transparency (OIT).
 */
  public int NbOitDepthPeelingLayers { set {
      // Int forwarded unchanged; no minimum is enforced here, so zero or negative layer counts are
      // left to native code.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_NbOitDepthPeelingLayers_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_NbOitDepthPeelingLayers_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Number of samples for MSAA passes. The effective number of samples will be clamped to GL_MAX_SAMPLES.
 */
  public int NbMsaaSamples { set {
      // The managed setter does not clamp; the clamping named above is not done in this wrapper.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_NbMsaaSamples_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_NbMsaaSamples_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Controls the ratio of the rendering resolution to the actual viewport resolution.
 */
  public float RenderResolutionScale { set {
      // Float ratio forwarded as is, so values of zero or below reach native code without a
      // managed-side check.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_RenderResolutionScale_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_RenderResolutionScale_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Shadow map resolution.
 */
  public int ShadowMapResolution { set {
      // Int resolution forwarded unchanged; no managed check for zero, negative or very large
      // sizes.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ShadowMapResolution_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ShadowMapResolution_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Shadow map camera bias.
 */
  public float ShadowMapBias { set {
      // Float forwarded as is; the sign and size of the bias are not checked here.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ShadowMapBias_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ShadowMapBias_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to enable depth pre-pass.
 */
  public bool ToEnableDepthPrepass { set {
      // Boolean members like this one forward the value directly and hold no managed state, so a
      // read right after a write returns whatever native code stored.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToEnableDepthPrepass_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToEnableDepthPrepass_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to enable alpha-to-coverage.
 */
  public bool ToEnableAlphaToCoverage { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToEnableAlphaToCoverage_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToEnableAlphaToCoverage_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to enable global illumination with path tracing
 */
  public bool IsGlobalIlluminationEnabled { set {
      // Only this flag is stored here; whether enabling it takes effect also depends on other
      // fields, such as Method, that the native renderer reads.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_IsGlobalIlluminationEnabled_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_IsGlobalIlluminationEnabled_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Specifies how many samples should be computed per pixel, each new sample will be blended with previous ones to improve image quality.
 */
  public int SamplesPerPixel { set {
      // Int forwarded unchanged; zero or negative counts are not rejected on the managed side.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_SamplesPerPixel_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_SamplesPerPixel_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Maximum ray-tracing recursion depth.
 */
  public int RaytracingDepth { set {
      // Recursion depth forwarded as is; THE_DEFAULT_DEPTH below is a separate constant read from
      // native code and is not applied by this setter.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_RaytracingDepth_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_RaytracingDepth_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to enable/disable shadows rendering; TRUE by default.
 */
  public bool IsShadowEnabled { set {
      // Plain flag write; like every boolean member it is a single native call with no batching,
      // so settings are applied one at a time.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_IsShadowEnabled_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_IsShadowEnabled_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to enable/disable specular reflections; TRUE by default.
 */
  public bool IsReflectionEnabled { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_IsReflectionEnabled_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_IsReflectionEnabled_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to enable/disable adaptive antialiasing; TRUE by default.
 */
  public bool IsAntialiasingEnabled { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_IsAntialiasingEnabled_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_IsAntialiasingEnabled_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to enable/disable transparent shadows rendering; TRUE by default.
 * If turned off, then any opaque object will behave as not transparent on shadow rays producing "hard" shadow without color.
 */
  public bool IsTransparentShadowEnabled { set {
      // Forwarded without any link to IsShadowEnabled on the managed side; any interplay between
      // the two flags is left to native code.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_IsTransparentShadowEnabled_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_IsTransparentShadowEnabled_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to enable/disable rendering of the background texture of the view.
 */
  public bool UseEnvironmentMapBackground { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_UseEnvironmentMapBackground_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_UseEnvironmentMapBackground_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to choose if normal maps should be considered during the construction of the BVH.
 * When false triangle's normal is preferred over normal map in BVH construction,
 * but is similar to normal map otherwise. This flag is applied on next call of the build BVH.
 */
  public bool ToIgnoreNormalMapInRayTracing { set {
      // Stored right away, but by the comment above it takes effect only on the next BVH build, so
      // reading it back does not show whether the current BVH used it.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToIgnoreNormalMapInRayTracing_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToIgnoreNormalMapInRayTracing_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to choose if the first path tracing sample will be computed with full resolution in rendering region
 */
  public bool CoherentPathTracingMode { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_CoherentPathTracingMode_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_CoherentPathTracingMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to enable/disable adaptive screen sampling rendering.
 * Enabling it decreases image quality, but improves performance. FALSE by default.
 */
  public bool AdaptiveScreenSampling { set {
      // Flag forwarded directly; AdaptiveScreenSamplingAtomic below is a separate field, and
      // setting one does not change the other here.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_AdaptiveScreenSampling_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_AdaptiveScreenSampling_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to enable/disable expensive atomic operations in adaptive screen sampling.
 */
  public bool AdaptiveScreenSamplingAtomic { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_AdaptiveScreenSamplingAtomic_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_AdaptiveScreenSamplingAtomic_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to show sampling tiles.
 */
  public bool ShowSamplingTiles { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ShowSamplingTiles_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ShowSamplingTiles_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to make BSDF models two-sided.
 */
  public bool TwoSidedBsdfModels { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_TwoSidedBsdfModels_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_TwoSidedBsdfModels_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Threshold value for luminance to limit the contribution of each sample to the ray-traced image
 * by clamping the contribution, what suppresses fireflies in the path-tracing renderer.
 */
  public float RadianceClampingValue { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_RadianceClampingValue_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_RadianceClampingValue_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to force shader recompilation.
 */
  public bool RebuildRayTracingShaders { set {
      // Stored as a plain flag; the wrapper does not reset it after use, so reading it back
      // returns whatever native code left in the field.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_RebuildRayTracingShaders_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_RebuildRayTracingShaders_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Size of screen space tile (in pixels).
 */
  public int RayTracingTileSize { set {
      // Tile size in pixels forwarded unchanged; zero or negative sizes are not checked here.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_RayTracingTileSize_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_RayTracingTileSize_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Number of screen space tiles to generate sample for each frame.
 */
  public int NbRayTracingTiles { set {
      // Tile count forwarded as is, independently of RayTracingTileSize; the two are separate
      // fields.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_NbRayTracingTiles_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_NbRayTracingTiles_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Controls the radius of the aperture in view camera, used to simulate depth of field effect.
 * With a radius of 0.0 (which is the default) the depth of field effect is disabled.
 */
  public float CameraApertureRadius { set {
      // Float forwarded as is; per the comment above, writing 0.0 is how depth of field is
      // switched off, and no managed logic enforces that.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_CameraApertureRadius_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_CameraApertureRadius_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Controls the focal plane distance of the camera, used to simulate depth of field effect.
 * It changes the distance where objects are in focus, note that if the depth of field effect is not enabled,
 * this field has no effect because all objects are always in focus
 */
  public float CameraFocalPlaneDist { set {
      // Stored regardless of CameraApertureRadius; per the comment above, the value only matters
      // once the aperture makes depth of field active.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_CameraFocalPlaneDist_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_CameraFocalPlaneDist_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Frustum Culling state.
 */
  public Graphic3d_RenderingParams.FrustumCulling FrustumCullingState { set {
      // The nested FrustumCulling enum crosses as its int, 0 for Off, 1 for On, 2 for NoUpdate,
      // matching the declaration order below.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_FrustumCullingState_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_FrustumCullingState_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Graphic3d_RenderingParams.FrustumCulling)ret;
    } 
  }

/** Tone-mapping method
 */
  public Graphic3d_ToneMappingMethod ToneMappingMethod { set {
      // Tone-mapping method is sent as its int value; Exposure and WhitePoint below are separate
      // float fields set through their own calls.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToneMappingMethod_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToneMappingMethod_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Graphic3d_ToneMappingMethod)ret;
    } 
  }

/** Exposure adjustment value for tone mapping.
 */
  public float Exposure { set {
      // Float forwarded without range checks; negative or zero values reach native code unchanged.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_Exposure_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_Exposure_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** White point adjustment value for tone mapping.
 */
  public float WhitePoint { set {
      // Float forwarded as is, like Exposure; the wrapper does not relate the two values.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_WhitePoint_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_WhitePoint_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Graphic3d_StereoMode
 */
  public Graphic3d_StereoMode StereoMode { set {
      // Stereo mode is sent as an int; the anaglyph and interlacing members below are separate
      // fields that the wrapper writes independently of this one.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StereoMode_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StereoMode_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Graphic3d_StereoMode)ret;
    } 
  }

/** Value of field of view of HMD, in degrees
 */
  public float HmdFov2d { set {
      // Float in degrees forwarded unchanged; no managed clamp to any angular range.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_HmdFov2d_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_HmdFov2d_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Anaglyph filter defining coloring model and colors intensity; Graphic3d_RenderingParams::Anaglyph_RedCyan_Optimized by default.
 */
  public Graphic3d_RenderingParams.Anaglyph AnaglyphFilter { set {
      // Nested Anaglyph enum sent as its int; for example Anaglyph_RedCyan_Optimized, the stated
      // default, is 1 by declaration order.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_AnaglyphFilter_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_AnaglyphFilter_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Graphic3d_RenderingParams.Anaglyph)ret;
    } 
  }

/** RGB anaglyph filter for left eye; red for RedCyan filters, yellow for YellowBlue.
 */
  public Graphic3d_Mat4 AnaglyphLeft { set {
      // Sends the matrix wrapper's native pointer; the managed value keeps its own ownership flag,
      // and nothing here changes or takes it over.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_AnaglyphLeft_set(swigCPtr, Graphic3d_Mat4.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Native code returns a pointer instead of a copy, and the wrapper is built from it below.
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_AnaglyphLeft_get(swigCPtr);
		// A zero pointer yields null. Otherwise the wrapper is non-owning and built without a
		// parent, so disposing it never frees the matrix, and holding it does not keep this object
		// alive.
		Graphic3d_Mat4 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Mat4(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** RGB anaglyph filter for right eye; cyan by default.
 */
  public Graphic3d_Mat4 AnaglyphRight { set {
      // Same pointer hand-off as AnaglyphLeft; the two eye matrices are separate fields written by
      // separate native calls.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_AnaglyphRight_set(swigCPtr, Graphic3d_Mat4.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_AnaglyphRight_get(swigCPtr);
		// Like the left-eye getter, this wrapper does not own the matrix and keeps no reference
		// back to this object.
		Graphic3d_Mat4 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Mat4(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to request reversed stereo pair.
 */
  public bool ToReverseStereo { set {
      // Flag forwarded directly; it is a separate field from StereoMode and is not changed by it
      // here.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToReverseStereo_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToReverseStereo_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to request smoother interlacing.
 */
  public bool ToSmoothInterlacing { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToSmoothInterlacing_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToSmoothInterlacing_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Boolean flag to request interlacing adjusted to Inficolor cinema screens.
 */
  public bool ToMirrorComposer { set {
      // Plain flag forwarded to native code; the wrapper adds no logic around it.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToMirrorComposer_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToMirrorComposer_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Transformation persistence defining text position within View.
 */
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t StatsPosition { set {
      // Sends the handle wrapper's native pointer; the managed wrapper passed in is not disposed
      // or modified by this setter.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsPosition_set(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsPosition_get(swigCPtr);
		// A zero pointer becomes null; otherwise the returned handle wrapper is non-owning, so
		// disposing it leaves the native handle in place.
		OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Transformation persistence defining chart position within View.
 */
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t ChartPosition { set {
      // Same hand-off as StatsPosition, but it writes a separate native field; setting one
      // position does not change the other.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ChartPosition_set(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ChartPosition_get(swigCPtr);
		// Non-owning wrapper, or null for a zero pointer, as for StatsPosition.
		OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_TransformPers_t(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Size of chart in pixels, (400, 200) by default
 */
  public Graphic3d_Vec2i ChartSize { set {
      // Sends the vector wrapper's native pointer; the caller's Graphic3d_Vec2i keeps its own
      // ownership.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ChartSize_set(swigCPtr, Graphic3d_Vec2i.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ChartSize_get(swigCPtr);
		// A zero pointer gives null; otherwise a non-owning vector wrapper without a parent link,
		// so it must not be used after this object is disposed.
		Graphic3d_Vec2i ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Vec2i(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Handle-typed field with no documented meaning here; the setter sends the wrapper's pointer,
  /// and the getter below returns a non-owning wrapper or null.
  /// </summary>
  public OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_AspectText3d_t StatsTextAspect { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsTextAspect_set(swigCPtr, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_AspectText3d_t.getCPtr(value));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsTextAspect_get(swigCPtr);
		// Same null-or-non-owning rule as the other handle getters.
		OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_AspectText3d_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new OCC.SWIG.SWIGTYPE_p_opencascade__handleT_Graphic3d_AspectText3d_t(cPtr, false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Statistics update interval, 0 updates every frame; 2 seconds by default.
 */
  public float StatsUpdateInterval { set {
      // Float forwarded as is; per the comment above, 0 means every frame, and negative values are
      // not filtered here.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsUpdateInterval_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsUpdateInterval_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Font height used to print statistics, 15px by default.
 */
  public int StatsTextHeight { set {
      // Int height forwarded unchanged; zero or negative heights are not rejected on the managed
      // side.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsTextHeight_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsTextHeight_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Int field with no documented meaning here; forwarded and read back as is, with no check of
  /// sign.
  /// </summary>
  public int StatsNbFrames { set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsNbFrames_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsNbFrames_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Maximum time value within a chart, frames exceeding this limit on chart will be clamped; 50ms by default.
 */
  public float StatsMaxChartTime { set {
      // Float forwarded without validation; the clamping named above applies to chart drawing, not
      // to this setter.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsMaxChartTime_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_StatsMaxChartTime_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Graphic3d_RenderingParams::PerfCounters bitmask defining fields to show (Graphic3d_RenderingParams::PerfCounters_Basic by default).
 */
  public Graphic3d_RenderingParams.PerfCounters CollectedStats { set {
      // Bitmask sent as a single int; for example PerfCounters_Basic | PerfCounters_Triangles is
      // 15 | 64 = 79.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_CollectedStats_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_CollectedStats_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      // The cast back keeps any combination: a stored 79 comes back as a PerfCounters value with
      // no named member, and tests with & still work on it.
      return (Graphic3d_RenderingParams.PerfCounters)ret;
    } 
  }

/** Boolean flag to display rendering statistics.
 */
  public bool ToShowStats { set {
      // Flag only; what is shown is chosen by CollectedStats, and this switch is a separate field.
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToShowStats_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_ToShowStats_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

/** Performs copying of persistent data without copying internal state.
 * Do not make copy of this instance with default copy constructor because internal properties are managed by OCCT handle.
 */
  public Graphic3d_RenderingParams MakeCopy() {
    // The returned wrapper owns the native copy, so the caller disposes it or leaves it to its
    // finalizer; its lifetime is independent of this object.
    Graphic3d_RenderingParams ret = new Graphic3d_RenderingParams(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static readonly, so it is read from native code once, when the type is first initialized, and
  /// later native changes are not seen.
  /// </summary>
  public static readonly uint THE_DEFAULT_RESOLUTION = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_THE_DEFAULT_RESOLUTION_get();

  /// <summary>
  /// Read once at type initialization like THE_DEFAULT_RESOLUTION; it is not applied to
  /// RaytracingDepth by any code here.
  /// </summary>
  public static readonly int THE_DEFAULT_DEPTH = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_RenderingParams_THE_DEFAULT_DEPTH_get();

  /// <summary>
  /// Small value type holding a reference to a parameter object; copying a CRef copies only that
  /// reference, so copies share one wrapper and one native record.
  /// </summary>
  public struct CRef {
    public Graphic3d_RenderingParams Ptr;

    /// <summary>
    /// Stores the reference with no null check; a CRef built from null, or default(CRef), holds a
    /// null Ptr.
    /// </summary>
    public CRef(Graphic3d_RenderingParams ptr) {
      Ptr = ptr;
    }

    /// <summary>
    /// Returns the shared object itself: writes through it affect every holder, and disposing it
    /// leaves every CRef pointing at a disposed wrapper.
    /// </summary>
    public Graphic3d_RenderingParams AsReference() { return Ptr; }
    /// <summary>
    /// Returns a separately owned copy through MakeCopy; Ptr must be non-null, since a null Ptr
    /// throws NullReferenceException before any native call.
    /// </summary>
    public Graphic3d_RenderingParams AsCopy()      { return Ptr.MakeCopy(); }
  }

/** Anaglyph glasses type.
 */
  public enum Anaglyph {
    /// <summary>
    /// Members take the implicit values 0 to 5 in declaration order, and AnaglyphFilter sends those
    /// ints, so reordering changes the number each name sends.
    /// </summary>
    Anaglyph_RedCyan_Simple,
    Anaglyph_RedCyan_Optimized,
    Anaglyph_YellowBlue_Simple,
    Anaglyph_YellowBlue_Optimized,
    Anaglyph_GreenMagenta_Simple,
    /// <summary>
    /// Implicitly 5, the last member; with this filter, the AnaglyphLeft and AnaglyphRight matrices
    /// above are the fields that hold the colours.
    /// </summary>
    Anaglyph_UserDefined
  }

/** Frustum Culling state.
 */
  public enum FrustumCulling {
    /// <summary>
    /// Implicit values 0, 1 and 2 in order; FrustumCullingState sends these ints unchanged.
    /// </summary>
    FrustumCulling_Off,
    FrustumCulling_On,
    FrustumCulling_NoUpdate
  }

/** Bitmask defining fields to show.
 */
  public enum PerfCounters {
    /// <summary>
    /// NONE is 0 and each following counter up to SkipImmediate is one bit, so fields combine with
    /// | and are tested with &amp;; for example, FrameRate | Triangles is 1 + 64 = 65.
    /// </summary>
    PerfCounters_NONE             = 0,
    PerfCounters_FrameRate        = 1,      ///<        frame rate in FPS
    PerfCounters_CPU              = 2,      ///<        CPU update time in ms
    PerfCounters_Layers           = 4,      ///<        num of z layers
    PerfCounters_Structures       = 8,      ///<        num of structures
    PerfCounters_Groups           = 16,     ///<        num of groups
    PerfCounters_GroupArrays      = 32,     ///<        num of group arrays
    PerfCounters_Triangles        = 64,     ///<  num of triangles
    PerfCounters_Points           = 128,    ///<  num of points
    PerfCounters_Lines            = 256,    ///<  num of line segments
    PerfCounters_EstimMem         = 512,    ///<  estimated GPU memory usage
    /// <summary>
    /// 1 &lt;&lt; 10 is 1024, following 512; FrameTimeMax is 2048 and SkipImmediate is 4096.
    /// </summary>
    PerfCounters_FrameTime        = 1 << 10,///<  current frame time in ms
    PerfCounters_FrameTimeMax     = 1 << 11,///<  worst frame time in ms
    PerfCounters_SkipImmediate    = 1 << 12,///<  exclude immediate mode drawings
    /// <summary>
    /// 1 | 2 | 4 | 8 = 15, which is the default value of CollectedStats stated above.
    /// </summary>
    PerfCounters_Basic    = PerfCounters_FrameRate | PerfCounters_CPU | PerfCounters_Layers | PerfCounters_Structures,
    /// <summary>
    /// 15 | 16 | 32 | 64 | 128 | 256 | 512 = 1023; Layers and Structures are already set in Basic,
    /// so OR-ing them again leaves the value unchanged.
    /// </summary>
    PerfCounters_Extended = PerfCounters_Basic | PerfCounters_Layers | PerfCounters_Structures | PerfCounters_Groups
                          | PerfCounters_GroupArrays | PerfCounters_Triangles | PerfCounters_Points | PerfCounters_Lines
                          | PerfCounters_EstimMem,
    /// <summary>
    /// 1023 | 1024 | 2048 = 4095; SkipImmediate (4096) is outside All and must be added separately,
    /// for example All | SkipImmediate = 8191.
    /// </summary>
    PerfCounters_All      = PerfCounters_Extended | PerfCounters_FrameTime | PerfCounters_FrameTimeMax
  }
}

}
