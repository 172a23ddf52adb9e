namespace OCC.BRepPrim {

using System;
using System.Runtime.InteropServices;

/**
* <summary>Provides a construction algorithm for a primitives swept by<p>
	* closed curve around an Axis. This greatly simplifies construction<p>
	* of cylinders is sphere and tori.<p>
	* <para>
	* To build such a primitive the following parameters must<p>
	* be set:<p>
	*    - The <b>Axes</b><p>
	*    - The <b>Angle</b> of revolution <p>
	*    - The parameter <b>VMin</b> et <b>VMax</b> on the meridian.<p>
	* </para>
	* Knowing these values a descendant class must be able to<p>
	* build by itself all the parts of the primitive:<p>
	* - the lateral surface. <p>
	* - the starting face <p>
	* - the ending face. <p>
	* - the top face. <p>
	* - the bottom face. <p>
	*  <p>
	* To do that the descendant class can call any of the methods <p>
	* <ul>   
	*  <li><p><p>Make*  <p>
	*  <li><p><p>Set*,Add* <p>
	*  </ul><p>
	*   to build the parts of the primitive and return the result with<p>
	*   one of its <p>
	*   <ul>
	*  <li><p><p>Shell <p>
	*  <li><p><p>*Face <p>
	*  <li><p><p>*Wire <p>
	*  <li><p><p>*Edge <p>
	*  <li><p><p>*Vertex <p>
	*  </ul><p>
*/
public class BRepPrim_OneAxis : global::System.IDisposable {
  /// <summary>
  /// Handle to the native object. Dispose sets it to a zero handle, so a zero handle means already
  /// released or never owned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native object. Dispose clears it before the delete
  /// call, so a second Dispose or the finalizer never frees the object twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Held only when the wrapper does not own the native memory. It keeps the owning managed object
  /// reachable so the owner's finalizer cannot free the native object while this view is still in
  /// use.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true, this wrapper deletes the native
  /// object on Dispose or finalization.
  /// </summary>
  public BRepPrim_OneAxis(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Non-owning wrappers keep Parent alive. An owning wrapper ignores Parent, because it already
  /// controls the lifetime of the native object.
  /// </summary>
  public BRepPrim_OneAxis(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(BRepPrim_OneAxis obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~BRepPrim_OneAxis() {
    Dispose();
  }

  /// <summary>
  /// Dispose is idempotent. Once the handle is zero, later calls only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    // The lock serializes an explicit Dispose against the finalizer or another thread, so the
    // ownership flag is tested and cleared as one step.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so a second entry cannot delete the same
          // native object again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrim_OneAxis(swigCPtr);
        }
        // The handle is zeroed even when not owned, so every later native call on this wrapper
        // receives a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when already disposed, so the finalizer never runs after
      // an explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /**
* <summary>Modify the value of the offset to the meridian <p>
              * params is the angular value taking as the X of the meridian plane and <p>
              * the axis of revolution <p>
              * <para>
              * This value is taken in account only when a meridian must be build <p>
              * Constructor use 0 as value for the offset <p>
              * the method <b>SetMeridianOffset();</b> without argument get the<p>
              * value from <b>Mer_V1</b> defined by the meridian curve.<p>
              * </para></summary>
              * <param name="MeridianOffset"></param>
*/
  public void SetMeridianOffset(double MeridianOffset) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_SetMeridianOffset__SWIG_0(swigCPtr, MeridianOffset);
    // Native exceptions are captured by the interop layer rather than thrown across the native
    // boundary. Each call is followed by this check so a failure surfaces here as a managed
    // exception. Every wrapper method below follows the same pattern.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without an argument, the offset is taken from the meridian curve itself rather than from a
  /// caller-supplied angle.
  /// </summary>
  public void SetMeridianOffset() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_SetMeridianOffset__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
* <summary>Returns the Axis of revolution.</summary>
              * <returns>gp_Ax2</returns>
*/
  public OCC.gp.gp_Ax2 Axes() {
    // The returned axis wraps a native copy owned by the new wrapper (ownership flag true).
    // Disposing it does not affect this builder. The same ownership applies to every shape, point
    // and axis returned below.
    OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_Axes__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Set A as the new Axes of revolution.</summary>
              * <param name="A"></param>
*/
  public void Axes(OCC.gp.gp_Ax2 A) {
    // Passing a null axis sends a zero handle to the native side, because getCPtr maps null to
    // IntPtr.Zero.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_Axes__SWIG_1(swigCPtr, OCC.gp.gp_Ax2.getCPtr(A));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
* <summary>Returns the angle of revolution.</summary>
              * <returns>double</returns>
*/
  public double Angle() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_Angle__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Set A as the new Angle.
	* <para> This value is limited between 0 and 2*PI</para></summary>
              * <param name="A"></param>
*/
  public void Angle(double A) {
    // By the summary, the native side keeps the angle within 0 to 2*PI. A full turn is 2*PI, about
    // 6.2832.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_Angle__SWIG_1(swigCPtr, A);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
* <summary>Returns the minimum parameter on the meridian.</summary>
              * <returns>double</returns>
*/
  public double VMin() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMin__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Set V as the new minimum paramerter.</summary>
              * <param name="V"></param>
*/
  public void VMin(double V) {
    // VMin and VMax bound the meridian parameter range swept around the axis. The infinite checks
    // below report whether either bound is unbounded.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMin__SWIG_1(swigCPtr, V);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
* <summary>Returns the maximum parameter on the meridian.</summary>
              * <returns>double</returns>
*/
  public double VMax() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMax__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Set V as the new maximum paramerter.</summary>
              * <param name="V"></param>
*/
  public void VMax(double V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMax__SWIG_1(swigCPtr, V);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
* <summary>Make a Face on the surface provided by <b>MakeEmptyLateralFace</b>. <p>
              * This face does not contain any wires <p>
              * and is not closed</summary>
              * <returns>TopoDS_Face</returns>
*/
  public virtual OCC.TopoDS.TopoDS_Face MakeEmptyLateralFace() {
    // Virtual so a derived primitive can supply its own lateral surface. The face comes back with
    // no wires.
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_MakeEmptyLateralFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns an Edge made on the meridian for parameter <b>Ang</b>. <p>
              * This edge is not connected to the vertices <p>
              * and always possesses a curve on surface.</summary>
              * <returns>TopoDS_Edge</returns>
              * <param name="Ang"></param>
*/
  public virtual OCC.TopoDS.TopoDS_Edge MakeEmptyMeridianEdge(double Ang) {
    // Ang is an angular parameter around the axis. The edge carries a curve on surface but is not
    // yet attached to vertices; SetMeridianPCurve performs that connection.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_MakeEmptyMeridianEdge(swigCPtr, Ang), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Builds a PCurve from an edge returned by <b>MakeEmptyMeridianEdge</b>. <p>
              * <b>E</b> is not connected, this method connects it.</summary>
              * <param name="E"></param>
              * <param name="F"></param>
*/
  public virtual void SetMeridianPCurve(ref OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F) {
    // E is passed by ref, but only its native pointer crosses the boundary. The native side
    // updates the edge it points to, and the managed reference itself is never reassigned here.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_SetMeridianPCurve(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
* <summary>Returns the point on the meridian for parameter <b>V</b>. <p>
              * The reference plane contains the meridian and the<p>
              * axis of revolution and the origin is the median plane <p>
              * to the axis of revolution (Ex is the revolution Axis).</summary>
              * <returns>gp_Pnt2d</returns>
              * <param name="V"></param>
*/
  public virtual OCC.gp.gp_Pnt2d MeridianValue(double V) {
    // The point is in the meridian plane of the axis, with X along the revolution axis as the
    // summary states.
    OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_MeridianValue(swigCPtr, V), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns <b>true</b> if the point <b>MeridianValue(V)</b> is on the axis.</summary>
              * <returns>bool</returns>
              * <param name="V"></param>
*/
  public virtual bool MeridianOnAxis(double V) {
    // Used to decide whether an end of the meridian collapses to a vertex on the axis instead of
    // producing a circular edge.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_MeridianOnAxis(swigCPtr, V);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns <b>true</b> if the meridian is closed. <p>
              * Example a circle is a closed meridian, the primitive<p>
              * is a torus.</summary>
              * <returns>bool</returns>
*/
  public virtual bool MeridianClosed() {
    // A closed meridian, such as a circle giving a torus, means the primitive has no top or bottom
    // boundary from VMin and VMax.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_MeridianClosed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns <b>true</b> if the value VMax is infinite.</summary>
              * <returns>bool</returns>
*/
  public virtual bool VMaxInfinite() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMaxInfinite(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns <b>true</b> if the value VMin is infinite.</summary>
              * <returns>bool</returns>
*/
  public virtual bool VMinInfinite() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMinInfinite(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns <b>true</b> if the primitive has a top.</summary>
              * <returns>bool</returns>
*/
  public virtual bool HasTop() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_HasTop(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns <b>true</b> if the primitive has a bottom.</summary>
              * <returns>bool</returns>
*/
  public virtual bool HasBottom() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_HasBottom(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns <b>true</b> if the primitive has a lateral face.</summary>
              * <returns>bool</returns>
*/
  public virtual bool HasSides() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_HasSides(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the built Shell.</summary>
              * <returns>TopoDS_Shell</returns>
*/
  public OCC.TopoDS.TopoDS_Shell Shell() {
    // Returns the complete built shell. The faces, wires, edges and vertices below are its parts.
    OCC.TopoDS.TopoDS_Shell ret = new OCC.TopoDS.TopoDS_Shell(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_Shell(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the built lateral Face.</summary>
              * <returns>TopoDS_Face</returns>
*/
  public OCC.TopoDS.TopoDS_Face LateralFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_LateralFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the built top face.</summary>
              * <returns>TopoDS_Face</returns>
*/
  public OCC.TopoDS.TopoDS_Face TopFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_TopFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the built bottom face.</summary>
              * <returns>TopoDS_Face</returns>
*/
  public OCC.TopoDS.TopoDS_Face BottomFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_BottomFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the built start face.</summary>
              * <returns>TopoDS_Face</returns>
*/
  public OCC.TopoDS.TopoDS_Face StartFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_StartFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the built end face.</summary>
              * <returns>TopoDS_Face</returns>
*/
  public OCC.TopoDS.TopoDS_Face EndFace() {
    OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_EndFace(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the wire around the lateral face.</summary>
              * <returns>TopoDS_Wire</returns>
*/
  public OCC.TopoDS.TopoDS_Wire LateralWire() {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_LateralWire(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the start wire of the lateral face.</summary>
              * <returns>TopoDS_Wire</returns>
*/
  public OCC.TopoDS.TopoDS_Wire LateralStartWire() {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_LateralStartWire(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the end wire of the lateral face.</summary>
              * <returns>TopoDS_Wire</returns>
*/
  public OCC.TopoDS.TopoDS_Wire LateralEndWire() {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_LateralEndWire(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the wire of the top face.</summary>
              * <returns>TopoDS_Wire</returns>
*/
  public OCC.TopoDS.TopoDS_Wire TopWire() {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_TopWire(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the wire of the bottom face.</summary>
              * <returns>TopoDS_Wire</returns>
*/
  public OCC.TopoDS.TopoDS_Wire BottomWire() {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_BottomWire(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the wire of the start face.</summary>
              * <returns>TopoDS_Wire</returns>
*/
  public OCC.TopoDS.TopoDS_Wire StartWire() {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_StartWire(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the wire at parameter VMin for angular parameter 0.</summary>
              * <returns>TopoDS_Wire</returns>
*/
  public OCC.TopoDS.TopoDS_Wire AxisStartWire() {
    // Wire at VMin for angle 0, paired with AxisEndWire at angle Angle.
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_AxisStartWire(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the wire of the end face.</summary>
              * <returns>TopoDS_Wire</returns>
*/
  public OCC.TopoDS.TopoDS_Wire EndWire() {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_EndWire(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the wire at parameter VMin for angular parameter Angle.</summary>
              * <returns>TopoDS_Wire</returns>
*/
  public OCC.TopoDS.TopoDS_Wire AxisEndWire() {
    OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_AxisEndWire(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the edge on the axis at parameter VMin.</summary>
              * <returns>TopoDS_Edge</returns>
*/
  public OCC.TopoDS.TopoDS_Edge AxisEdge() {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_AxisEdge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the edge of the start face.</summary>
              * <returns>TopoDS_Edge</returns>
*/
  public OCC.TopoDS.TopoDS_Edge StartEdge() {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_StartEdge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the edge  of the end face.</summary>
              * <returns>TopoDS_Edge</returns>
*/
  public OCC.TopoDS.TopoDS_Edge EndEdge() {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_EndEdge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the top start Edge of the start face.<p>
              * This edge is on the top of the face and on the start face meridian.<p>
              * Its v1 is the axis of revolution at parameter VMin (could be the start vertex)<p>
              * Its v2 is the start vertex  at parameter VMax.</summary>
              * <returns>TopoDS_Edge</returns>
*/
  public OCC.TopoDS.TopoDS_Edge StartTopEdge() {
    // When the meridian touches the axis at VMin, v1 can coincide with the start vertex.
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_StartTopEdge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the bottom start edge of the start face.<p>
              * This edge is on the bottom of the face and on the start face meridian.<p>
              * Its v1 is the axis of revolution at angle 0  (could be the start vertex)<p>
              * Its v2 is the start vertex at angle Angle.</summary>
              * <returns>TopoDS_Edge</returns>
*/
  public OCC.TopoDS.TopoDS_Edge StartBottomEdge() {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_StartBottomEdge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the top end edge of the end face.<p>
              * This edge is on the top of the face and on the end face meridian.<p>
              * Its v1 is the axis of revolution at parameter VMin 0to<p>
              *  (could be the end vertex)<p>
              * Its v2 is the end vertex at parameter VMax.</summary>
              * <returns>TopoDS_Edge</returns>
*/
  public OCC.TopoDS.TopoDS_Edge EndTopEdge() {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_EndTopEdge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the bottom end edge of the end face.</summary>
              * <returns>TopoDS_Edge</returns>
*/
  public OCC.TopoDS.TopoDS_Edge EndBottomEdge() {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_EndBottomEdge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the top edge.</summary>
              * <returns>TopoDS_Edge</returns>
*/
  public OCC.TopoDS.TopoDS_Edge TopEdge() {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_TopEdge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the bottom edge.</summary>
              * <returns>TopoDS_Edge</returns>
*/
  public OCC.TopoDS.TopoDS_Edge BottomEdge() {
    OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_BottomEdge(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the vertex on the axis at parameter VMax (could fail if <p>
              * VMax is infinite).</summary>
              * <returns>TopoDS_Vertex</returns>
*/
  public OCC.TopoDS.TopoDS_Vertex AxisTopVertex() {
    // The vertex getters below can fail when the matching VMin or VMax is infinite. Such a failure
    // surfaces as the managed exception from the pending check.
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_AxisTopVertex(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the vertex on the axis at parameter VMin (could fail if VMin<p>
              * is infinite).</summary>
              * <returns>TopoDS_Vertex</returns>
*/
  public OCC.TopoDS.TopoDS_Vertex AxisBottomVertex() {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_AxisBottomVertex(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the vertex at parameter VMax for angular parameter 0 (could fail if<p>
              *VMax is infinite).</summary>
              * <returns>TopoDS_Vertex</returns>
*/
  public OCC.TopoDS.TopoDS_Vertex TopStartVertex() {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_TopStartVertex(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the vertex at parameter VMax for angular parameter Angle (could fail if VMax<p>
              * is infinite).</summary>
              * <returns>TopoDS_Vertex</returns>
*/
  public OCC.TopoDS.TopoDS_Vertex TopEndVertex() {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_TopEndVertex(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the vertex at parameter VMin for angular parameter 0 (could fail if VMin <p>
              * is infinite) .</summary>
              * <returns>TopoDS_Vertex</returns>
*/
  public OCC.TopoDS.TopoDS_Vertex BottomStartVertex() {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_BottomStartVertex(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
* <summary>Returns the vertex at parameter VMin for angular parameter Angle (could fail if VMin <p>
              * is infinite) .</summary>
              * <returns>TopoDS_Vertex</returns>
*/
  public OCC.TopoDS.TopoDS_Vertex BottomEndVertex() {
    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_BottomEndVertex(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
