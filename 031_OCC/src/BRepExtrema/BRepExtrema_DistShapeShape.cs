/*
 * Wraps a native distance object behind a managed class. Each method passes the stored native
 * pointer to an OCCwrapCSharpPINVOKE entry point, then rethrows any exception the native side left
 * pending. A caller either builds the object with both shapes or builds it empty and supplies them
 * through LoadS1 and LoadS2. It can then adjust deflection, flag, algorithm and threading, and
 * call Perform. Results are read per solution index N through the point, support-type,
 * support-shape and parameter accessors. The native object is deleted by Dispose or the finalizer,
 * but only when this wrapper owns it.
 */
namespace OCC.BRepExtrema
{

using System;
using System.Runtime.InteropServices;

public class BRepExtrema_DistShapeShape : global::System.IDisposable {
  /// <summary>
  /// Native address wrapped in a HandleRef, which keeps this wrapper reachable for the length of
  /// each P/Invoke call. A zero handle marks a wrapper that was disposed or adopted a null pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is cleared just before deletion, so a
  /// second Dispose call cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning instances, so the wrapper that owns the native memory stays reachable,
  /// and therefore unfinalized, while this borrowed view exists.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false the native object is freed elsewhere
  /// and this wrapper never deletes it.
  /// </summary>
  public BRepExtrema_DistShapeShape(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same adoption, but a non-owning instance also keeps Parent referenced. An owning instance
  /// ignores Parent because it frees the memory itself.
  /// </summary>
  public BRepExtrema_DistShapeShape(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// Converts a wrapper for passing to native code. A null wrapper becomes a zero handle, so the
  /// native side receives a null pointer instead of a NullReferenceException being raised here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_DistShapeShape obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs for wrappers never disposed explicitly and goes through the same Dispose, so the
  /// ownership rules are identical.
  /// </summary>
  ~BRepExtrema_DistShapeShape() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent calls. The first call with a live handle deletes the native
  /// object only if owned, and every call leaves a zero handle. Repeated calls therefore free
  /// nothing, and later method calls hand a null pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepExtrema_DistShapeShape(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called even when nothing was owned, because after this point the finalizer has nothing
      // left to release.
      global::System.GC.SuppressFinalize(this);
    }
  }


	/// <summary>
	/// Creates an empty native object owned by this wrapper. Shapes can then be given through
	/// LoadS1 and LoadS2 and the computation run with Perform.
	/// </summary>
	public BRepExtrema_DistShapeShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_0(), true) {
    // Follows every native call: an exception raised natively is stored as pending during the call
    // and rethrown here as a managed exception. In constructors the wrapper already holds the
    // owned pointer by this point, so after a throw the finalizer still releases it.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Fullest overload without deflection. The flag and algorithm enums cross as their int values,
	/// so their numbering must match the native enumerations. theRange crosses as a handle, null
	/// becoming a null pointer.
	/// </summary>
	public BRepExtrema_DistShapeShape(OCC.TopoDS.TopoDS_Shape Shape1, OCC.TopoDS.TopoDS_Shape Shape2, OCC.Extrema.Extrema_ExtFlag F, OCC.Extrema.Extrema_ExtAlgo A, OCC.Message.Message_ProgressRange theRange) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(Shape1), OCC.TopoDS.TopoDS_Shape.getCPtr(Shape2), (int)F, (int)A, OCC.Message.Message_ProgressRange.getCPtr(theRange)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// The shorter overloads drop trailing arguments from the right: first the progress range, then
	/// the algorithm, then the flag. Each uses its own native entry point, and the native side
	/// supplies whatever was left out.
	/// </summary>
	public BRepExtrema_DistShapeShape(OCC.TopoDS.TopoDS_Shape Shape1, OCC.TopoDS.TopoDS_Shape Shape2, OCC.Extrema.Extrema_ExtFlag F, OCC.Extrema.Extrema_ExtAlgo A) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(Shape1), OCC.TopoDS.TopoDS_Shape.getCPtr(Shape2), (int)F, (int)A), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	public BRepExtrema_DistShapeShape(OCC.TopoDS.TopoDS_Shape Shape1, OCC.TopoDS.TopoDS_Shape Shape2, OCC.Extrema.Extrema_ExtFlag F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(Shape1), OCC.TopoDS.TopoDS_Shape.getCPtr(Shape2), (int)F), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	public BRepExtrema_DistShapeShape(OCC.TopoDS.TopoDS_Shape Shape1, OCC.TopoDS.TopoDS_Shape Shape2) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_4(OCC.TopoDS.TopoDS_Shape.getCPtr(Shape1), OCC.TopoDS.TopoDS_Shape.getCPtr(Shape2)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Same family with a deflection value after the shapes. SWIG_5 to SWIG_8 again trim from the
	/// right, down to the two shapes plus deflection.
	/// </summary>
	public BRepExtrema_DistShapeShape(OCC.TopoDS.TopoDS_Shape Shape1, OCC.TopoDS.TopoDS_Shape Shape2, double theDeflection, OCC.Extrema.Extrema_ExtFlag F, OCC.Extrema.Extrema_ExtAlgo A, OCC.Message.Message_ProgressRange theRange) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_5(OCC.TopoDS.TopoDS_Shape.getCPtr(Shape1), OCC.TopoDS.TopoDS_Shape.getCPtr(Shape2), theDeflection, (int)F, (int)A, OCC.Message.Message_ProgressRange.getCPtr(theRange)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	public BRepExtrema_DistShapeShape(OCC.TopoDS.TopoDS_Shape Shape1, OCC.TopoDS.TopoDS_Shape Shape2, double theDeflection, OCC.Extrema.Extrema_ExtFlag F, OCC.Extrema.Extrema_ExtAlgo A) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_6(OCC.TopoDS.TopoDS_Shape.getCPtr(Shape1), OCC.TopoDS.TopoDS_Shape.getCPtr(Shape2), theDeflection, (int)F, (int)A), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	public BRepExtrema_DistShapeShape(OCC.TopoDS.TopoDS_Shape Shape1, OCC.TopoDS.TopoDS_Shape Shape2, double theDeflection, OCC.Extrema.Extrema_ExtFlag F) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_7(OCC.TopoDS.TopoDS_Shape.getCPtr(Shape1), OCC.TopoDS.TopoDS_Shape.getCPtr(Shape2), theDeflection, (int)F), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	public BRepExtrema_DistShapeShape(OCC.TopoDS.TopoDS_Shape Shape1, OCC.TopoDS.TopoDS_Shape Shape2, double theDeflection) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_8(OCC.TopoDS.TopoDS_Shape.getCPtr(Shape1), OCC.TopoDS.TopoDS_Shape.getCPtr(Shape2), theDeflection), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Changes the deflection of an existing object, the setter counterpart of the theDeflection
	/// constructor argument.
	/// </summary>
	public void SetDeflection(double theDeflection) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SetDeflection(swigCPtr, theDeflection);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Replaces the first shape. Together with LoadS2, this lets an empty-constructed or reused
	/// object take new inputs before Perform is called again.
	/// </summary>
	public void LoadS1(OCC.TopoDS.TopoDS_Shape Shape1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_LoadS1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Shape1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Hands its argument, named Shape1 here, to the native LoadS2 entry point, so it sets the
	/// second shape.
	/// </summary>
	public void LoadS2(OCC.TopoDS.TopoDS_Shape Shape1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_LoadS2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(Shape1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Runs the computation reporting to theRange and returns the native success flag unchanged.
	/// </summary>
	public bool Perform(OCC.Message.Message_ProgressRange theRange) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_Perform__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same computation through the native overload that takes no progress range.
  /// </summary>
  public bool Perform() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_Perform__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// Reads the native completion state, which callers can check before reading any solution.
	/// </summary>
	public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// Count of solutions. The index N taken by the accessors below selects among these, with its
	/// valid range decided on the native side.
	/// </summary>
	public int NbSolution() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_NbSolution(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// Distance value held by the native object, returned without conversion.
	/// </summary>
	public double Value() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_Value(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	public bool InnerSolution() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_InnerSolution(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// Wraps the returned native point with ownership true and no parent. The point's lifetime is
	/// therefore independent of this object, and its own Dispose frees it.
	/// </summary>
	public OCC.gp.gp_Pnt PointOnShape1(int N) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_PointOnShape1(swigCPtr, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	public OCC.gp.gp_Pnt PointOnShape2(int N) {
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_PointOnShape2(swigCPtr, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// The native int is cast straight to BRepExtrema_SupportType, so the managed enum values must
	/// mirror the native ones. A number with no matching member still casts without error.
	/// </summary>
	public BRepExtrema_SupportType SupportTypeShape1(int N) {
    BRepExtrema_SupportType ret = (BRepExtrema_SupportType)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SupportTypeShape1(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	public BRepExtrema_SupportType SupportTypeShape2(int N) {
    BRepExtrema_SupportType ret = (BRepExtrema_SupportType)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SupportTypeShape2(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// The support shape comes back as an owning TopoDS_Shape wrapper, on the same terms as the
	/// points above.
	/// </summary>
	public OCC.TopoDS.TopoDS_Shape SupportOnShape1(int N) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SupportOnShape1(swigCPtr, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	public OCC.TopoDS.TopoDS_Shape SupportOnShape2(int N) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SupportOnShape2(swigCPtr, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// The native call writes the edge parameter of solution N into t. Because t is passed by ref,
	/// the caller must initialise it first.
	/// </summary>
	public void ParOnEdgeS1(int N, ref double t) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_ParOnEdgeS1(swigCPtr, N, ref t);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	public void ParOnEdgeS2(int N, ref double t) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_ParOnEdgeS2(swigCPtr, N, ref t);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Same for a face, writing its two surface parameters into u and v.
	/// </summary>
	public void ParOnFaceS1(int N, ref double u, ref double v) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_ParOnFaceS1(swigCPtr, N, ref u, ref v);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	public void ParOnFaceS2(int N, ref double u, ref double v) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_ParOnFaceS2(swigCPtr, N, ref u, ref v);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Output goes to a native stream reachable only through the opaque SWIGTYPE_p_Standard_OStream
	/// handle, not to a .NET stream.
	/// </summary>
	public void Dump(OCC.SWIG.SWIGTYPE_p_Standard_OStream o) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_Dump(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Sets the flag after construction, crossing as an int like the constructor argument.
	/// </summary>
	public void SetFlag(OCC.Extrema.Extrema_ExtFlag F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SetFlag(swigCPtr, (int)F);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Sets the algorithm after construction, also crossing as its int value.
	/// </summary>
	public void SetAlgo(OCC.Extrema.Extrema_ExtAlgo A) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SetAlgo(swigCPtr, (int)A);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Toggles the native multi-threading switch, which IsMultiThread reads back.
	/// </summary>
	public void SetMultiThread(bool theIsMultiThread) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SetMultiThread(swigCPtr, theIsMultiThread);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	public bool IsMultiThread() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_IsMultiThread(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
