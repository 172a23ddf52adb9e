/*
 * Exposes a native rendering layer to .NET. Every public member forwards its arguments to one
 * entry point on OCC.SWIG.OCCwrapCSharpPINVOKE, passing the layer's native pointer swigCPtr first,
 * and then returns the native result. Managed enums are cast to int on the way in, and managed
 * objects are reduced to raw pointers through their getCPtr. Native objects that come back are
 * wrapped with an ownership flag. True lets the new wrapper release the native object. False makes
 * it a view into memory the wrapper does not release.
 */
namespace OCC {
namespace Graphic3d {
using System;

public class Graphic3d_Layer : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn tells the base class whether this wrapper is
    /// responsible for releasing that pointer.
    /// </summary>
    public Graphic3d_Layer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    /// <summary>
    /// This override has an empty body, so disposal adds no extra work at this level.
    /// </summary>
    protected override void disposeUnused() {
	}


	private void ensureTransientInheritance() {
		checkTransientInheritance();
	}
	/// <summary>
	/// This method is static, so it needs no layer instance. It only asks the native side for the
	/// type name string.
	/// </summary>
	public static String get_type_name() {
    string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_get_type_name();
    // If the native call recorded an exception, it is rethrown here before ret is returned. A
    // caller therefore never receives a result from a failed call, and every member below repeats
    // this check after its native call.
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native layer from the id and the builder handle, then chains to the pointer
  /// constructor with ownership true, so this wrapper owns the native layer. The pending-exception
  /// check runs after the base constructor has finished, so a native failure surfaces as an
  /// exception thrown from this constructor.
  /// </summary>
  public Graphic3d_Layer(int theId, global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BVH_Builder3d_t theBuilder) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Layer(theId, global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BVH_Builder3d_t.getCPtr(theBuilder)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int LayerId()
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_LayerId(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The builder handle is wrapped with ownership false, so discarding or disposing the returned
  /// wrapper does not release the handle.
  /// </summary>
  public global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BVH_Builder3d_t FrustumCullingBVHBuilder()
{
    global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BVH_Builder3d_t ret = new global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BVH_Builder3d_t(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_FrustumCullingBVHBuilder(swigCPtr), false);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the raw pointer of theBuilder is passed on. No managed field keeps a reference to the
  /// wrapper.
  /// </summary>
  public void SetFrustumCullingBVHBuilder(global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BVH_Builder3d_t theBuilder) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_SetFrustumCullingBVHBuilder(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_opencascade__handleT_BVH_Builder3d_t.getCPtr(theBuilder));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsImmediate()
{
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_IsImmediate(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the builder getter, the settings come back with ownership true, so the returned wrapper
  /// releases its own native object when it is disposed.
  /// </summary>
  public Graphic3d_ZLayerSettings LayerSettings()
{
    Graphic3d_ZLayerSettings ret = new Graphic3d_ZLayerSettings(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_LayerSettings(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the settings by their raw pointer. Nothing about theSettings is stored on the managed
  /// side.
  /// </summary>
  public void SetLayerSettings(Graphic3d_ZLayerSettings theSettings) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_SetLayerSettings(swigCPtr, Graphic3d_ZLayerSettings.getCPtr(theSettings));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The priority enum is cast to int for the native call, and isForChangePriority is forwarded
  /// unchanged. The two-argument overload below calls a separate native entry point rather than
  /// supplying a default value from managed code.
  /// </summary>
  public void Add(Graphic3d_CStructure theStruct, Graphic3d_DisplayPriority thePriority, bool isForChangePriority) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_Add__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStruct), (int)thePriority, isForChangePriority);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Graphic3d_CStructure theStruct, Graphic3d_DisplayPriority thePriority) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_Add__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStruct), (int)thePriority);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// thePriority is passed by ref, so the native call can overwrite the caller's variable. Read it
  /// after the call instead of assuming it still holds the value passed in. The bool result is
  /// returned exactly as the native side reports it.
  /// </summary>
  public bool Remove(Graphic3d_CStructure theStruct, ref Graphic3d_DisplayPriority thePriority, bool isForChangePriority)
{
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_Remove__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStruct), ref thePriority, isForChangePriority);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload has no isForChangePriority argument and uses its own native entry point.
  /// thePriority is still passed by ref and can still be written back.
  /// </summary>
  public bool Remove(Graphic3d_CStructure theStruct, ref Graphic3d_DisplayPriority thePriority)
{
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_Remove__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStruct), ref thePriority);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each count is a fresh native query. Nothing is cached in this wrapper, so the value reflects
  /// the layer at the moment of the call.
  /// </summary>
  public int NbStructures()
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_NbStructures(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbStructuresNotCulled()
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_NbStructuresNotCulled(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbPriorities()
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_NbPriorities(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The other layer is passed as a raw pointer through the Standard_Transient getCPtr. The bool
  /// result comes straight from the native call.
  /// </summary>
  public bool Append(Graphic3d_Layer theOther)
{
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_Append(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theOther));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so the returned array is a view of storage held on the native
  /// side. Disposing it does not free that storage.
  /// </summary>
  public Graphic3d_ArrayOfIndexedMapOfStructure ArrayOfStructures()
{
    Graphic3d_ArrayOfIndexedMapOfStructure ret = new Graphic3d_ArrayOfIndexedMapOfStructure(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_ArrayOfStructures(swigCPtr), false);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The priority enum, cast to int, selects which group of structures is returned. As with
  /// ArrayOfStructures, the result is a non-owning view.
  /// </summary>
  public Graphic3d_IndexedMapOfStructure Structures(Graphic3d_DisplayPriority thePriority)
{
    Graphic3d_IndexedMapOfStructure ret = new Graphic3d_IndexedMapOfStructure(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_Structures(swigCPtr, (int)thePriority), false);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This only forwards to native code. No managed state is touched, so there is nothing to reset
  /// on this side afterwards.
  /// </summary>
  public void InvalidateBVHData() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_InvalidateBVHData(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InvalidateBoundingBox() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_InvalidateBoundingBox(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the view id, the camera pointer, the window width and height, and the auxiliary flag.
  /// The box is wrapped with ownership true, so each call yields a separate wrapper that frees its
  /// own native box.
  /// </summary>
  public OCC.Bnd.Bnd_Box BoundingBox(int theViewId, Graphic3d_Camera theCamera, int theWindowWidth, int theWindowHeight, bool theToIncludeAuxiliary)
{
    OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_BoundingBox(swigCPtr, theViewId, OCC.Standard.Standard_Transient.getCPtr(theCamera), theWindowWidth, theWindowHeight, theToIncludeAuxiliary), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same view, camera and window inputs as BoundingBox but without the auxiliary flag.
  /// It returns the native double unchanged.
  /// </summary>
  public double considerZoomPersistenceObjects(int theViewId, Graphic3d_Camera theCamera, int theWindowWidth, int theWindowHeight)
{
    double ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_considerZoomPersistenceObjects(swigCPtr, theViewId, OCC.Standard.Standard_Transient.getCPtr(theCamera), theWindowWidth, theWindowHeight);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theFrustumCullingState, an enum nested in Graphic3d_RenderingParams, is cast to int. The
  /// selector is converted with Graphic3d_CullingTool.getCPtr, not with the Standard_Transient
  /// getCPtr used for the camera and the structures.
  /// </summary>
  public void UpdateCulling(int theViewId, Graphic3d_CullingTool theSelector, Graphic3d_RenderingParams.FrustumCulling theFrustumCullingState) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_UpdateCulling(swigCPtr, theViewId, Graphic3d_CullingTool.getCPtr(theSelector), (int)theFrustumCullingState);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsCulled()
{
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_IsCulled(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbOfTransformPersistenceObjects()
{
    int ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_NbOfTransformPersistenceObjects(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an opaque pointer type wrapped with ownership false, so the caller receives a handle
  /// into native data, not a separate copy it must free.
  /// </summary>
  public global::OCC.SWIG.SWIGTYPE_p_Graphic3d_BvhCStructureSet CullableStructuresBVH()
{
    global::OCC.SWIG.SWIGTYPE_p_Graphic3d_BvhCStructureSet ret = new global::OCC.SWIG.SWIGTYPE_p_Graphic3d_BvhCStructureSet(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_CullableStructuresBVH(swigCPtr), false);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like CullableStructuresBVH, this is a non-owning opaque pointer, here for the set named after
  /// transform persistence.
  /// </summary>
  public global::OCC.SWIG.SWIGTYPE_p_Graphic3d_BvhCStructureSetTrsfPers CullableTrsfPersStructuresBVH()
{
    global::OCC.SWIG.SWIGTYPE_p_Graphic3d_BvhCStructureSetTrsfPers ret = new global::OCC.SWIG.SWIGTYPE_p_Graphic3d_BvhCStructureSetTrsfPers(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_CullableTrsfPersStructuresBVH(swigCPtr), false);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shares the map type returned by Structures and is likewise wrapped with ownership false.
  /// </summary>
  public Graphic3d_IndexedMapOfStructure NonCullableStructures()
{
    Graphic3d_IndexedMapOfStructure ret = new Graphic3d_IndexedMapOfStructure(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_NonCullableStructures(swigCPtr), false);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is forwarded as is. The one-argument overload below calls its own native entry point
  /// instead of passing a managed default.
  /// </summary>
  public void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_DumpJson__SWIG_0(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_DumpJson__SWIG_1(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands T's native pointer to the native cast and wraps whatever comes back with ownership true.
  /// The result is a new managed object, separate from T.
  /// </summary>
  public static Graphic3d_Layer DownCast(OCC.Standard.Standard_Transient T)
{
    Graphic3d_Layer ret = new Graphic3d_Layer(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native type descriptor is wrapped with ownership true, so each call creates its own
  /// Standard_Type wrapper.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf()
{
    global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Layer_TypeOf(), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
}
