/*
 * Wraps a native wedge object and reads its geometry and topology through pointer-based calls.
 * Constructors either wrap an existing pointer or call a native factory and take ownership of the
 * result. Queries take one, two or three BRepPrim_Direction values, cast to int, to pick a face or
 * wire, an edge or a vertex. Every call checks for a pending native exception after it returns and
 * rethrows it. Returned shapes and geometric values come back as new wrappers that own their
 * native pointers. Dispose and the finalizer share one locked path that deletes the native object
 * at most once.
 */
using global::System;
using global::System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepPrim {
  public class BRepPrim_GWedge : global::System.IDisposable {
    /// <summary>
    /// Native object pointer. It is replaced with a zero handle in Dispose, which marks the wrapper
    /// as released.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object. Factory-backed constructors pass true,
    /// and Dispose sets it to false before deleting.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Stored only for non-owning wrappers. Holding the reference keeps the owner of the native
    /// memory reachable while this wrapper borrows it.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// No parent is recorded on this path, so a borrowed pointer here depends on its owner staying
    /// alive elsewhere.
    /// </summary>
    public BRepPrim_GWedge(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
	  swigCPtr = new HandleRef(this, cPtr);
    }
	public BRepPrim_GWedge(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
	  swigCMemOwn = cMemoryOwn;
	  swigCPtr = new HandleRef(this, cPtr);
	  // With ownership the parent is not kept, because this wrapper frees the memory itself.
	  if(!cMemoryOwn) {
	    swigParent = Parent;
      }
  }

    /// <summary>
    /// Null maps to a zero handle, so the native side receives a null pointer.
    /// </summary>
    public static HandleRef getCPtr(BRepPrim_GWedge obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// After an explicit Dispose, SuppressFinalize stops this from running, so this path only
    /// handles wrappers that were never disposed.
    /// </summary>
    ~BRepPrim_GWedge() {
      Dispose();
    }

    /// <summary>
    /// Virtual so derived wrappers can release their own pointer and then chain here. Clearing
    /// swigCMemOwn before the delete and zeroing the handle make repeated calls do nothing.
    /// </summary>
    public virtual void Dispose() {
		lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
			  if (swigCMemOwn) {
				swigCMemOwn = false;
				OCCwrapCSharpPINVOKE.delete_BRepPrim_GWedge(swigCPtr);
			  }
			  swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
			}
			global::System.GC.SuppressFinalize(this);
		}
    }

    /// <summary>
    /// Wraps whatever the parameterless native factory returns, with ownership set. A pending
    /// native exception is thrown after the pointer is already owned.
    /// </summary>
    public BRepPrim_GWedge() : this(OCCwrapCSharpPINVOKE.new_BRepPrim_GWedge__SWIG_0(), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null B or Axes is passed to the factory as a zero pointer through getCPtr.
    /// </summary>
    public BRepPrim_GWedge(BRepPrim_Builder B, OCC.gp.gp_Ax2 Axes, double dx, double dy, double dz) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_GWedge__SWIG_1(BRepPrim_Builder.getCPtr(B), OCC.gp.gp_Ax2.getCPtr(Axes), dx, dy, dz), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrim_GWedge(BRepPrim_Builder B, OCC.gp.gp_Ax2 Axes, double dx, double dy, double dz, double ltx) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_GWedge__SWIG_2(BRepPrim_Builder.getCPtr(B), OCC.gp.gp_Ax2.getCPtr(Axes), dx, dy, dz, ltx), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The ten extents are positional doubles, forwarded in the order xmin, ymin, zmin, z2min,
    /// x2min, xmax, ymax, zmax, z2max, x2max. A wrong order compiles without error.
    /// </summary>
    public BRepPrim_GWedge(BRepPrim_Builder B, OCC.gp.gp_Ax2 Axes, double xmin, double ymin, double zmin, double z2min, double x2min, double xmax, double ymax, double zmax, double z2max, double x2max) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_GWedge__SWIG_3(BRepPrim_Builder.getCPtr(B), OCC.gp.gp_Ax2.getCPtr(Axes), xmin, ymin, zmin, z2min, x2min, xmax, ymax, zmax, z2max, x2max), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the native result with ownership, so each call yields a separate gp_Ax2 that frees its
    /// own pointer when disposed.
    /// </summary>
    public OCC.gp.gp_Ax2 Axes() {
      OCC.gp.gp_Ax2 ret = new OCC.gp.gp_Ax2(OCCwrapCSharpPINVOKE.BRepPrim_GWedge_Axes(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each getter reads one double from the native object and checks for a pending exception
    /// before returning it.
    /// </summary>
    public double GetXMin() {
      double ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_GetXMin(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetYMin() {
      double ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_GetYMin(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetZMin() {
      double ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_GetZMin(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetZ2Min() {
      double ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_GetZ2Min(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetX2Min() {
      double ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_GetX2Min(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetXMax() {
      double ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_GetXMax(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetYMax() {
      double ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_GetYMax(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetZMax() {
      double ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_GetZMax(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetZ2Max() {
      double ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_GetZ2Max(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetX2Max() {
      double ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_GetX2Max(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The direction enum is cast to its underlying int for the native call. Any value outside the
    /// named members is forwarded unchanged.
    /// </summary>
    public void Open(BRepPrim_Direction d1) {
      OCCwrapCSharpPINVOKE.BRepPrim_GWedge_Open(swigCPtr, (int)d1);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes the same int-cast direction as Open.
    /// </summary>
    public void Close(BRepPrim_Direction d1) {
      OCCwrapCSharpPINVOKE.BRepPrim_GWedge_Close(swigCPtr, (int)d1);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsInfinite(BRepPrim_Direction d1) {
      bool ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_IsInfinite(swigCPtr, (int)d1);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a new owning TopoDS_Shell wrapper, so repeated calls give distinct managed
    /// objects.
    /// </summary>
    public OCC.TopoDS.TopoDS_Shell Shell() {
      OCC.TopoDS.TopoDS_Shell ret = new OCC.TopoDS.TopoDS_Shell(OCCwrapCSharpPINVOKE.BRepPrim_GWedge_Shell(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool HasFace(BRepPrim_Direction d1) {
      bool ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_HasFace(swigCPtr, (int)d1);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like Shell, the returned TopoDS_Face owns its pointer, and the caller disposes it.
    /// </summary>
    public OCC.TopoDS.TopoDS_Face Face(BRepPrim_Direction d1) {
      OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCCwrapCSharpPINVOKE.BRepPrim_GWedge_Face(swigCPtr, (int)d1), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Pln Plane(BRepPrim_Direction d1) {
      OCC.gp.gp_Pln ret = new OCC.gp.gp_Pln(OCCwrapCSharpPINVOKE.BRepPrim_GWedge_Plane(swigCPtr, (int)d1), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool HasWire(BRepPrim_Direction d1) {
      bool ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_HasWire(swigCPtr, (int)d1);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Wire Wire(BRepPrim_Direction d1) {
      OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCCwrapCSharpPINVOKE.BRepPrim_GWedge_Wire(swigCPtr, (int)d1), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two directions are forwarded in the order given, as two separate int arguments.
    /// </summary>
    public bool HasEdge(BRepPrim_Direction d1, BRepPrim_Direction d2) {
      bool ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_HasEdge(swigCPtr, (int)d1, (int)d2);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Edge Edge(BRepPrim_Direction d1, BRepPrim_Direction d2) {
      OCC.TopoDS.TopoDS_Edge ret = new OCC.TopoDS.TopoDS_Edge(OCCwrapCSharpPINVOKE.BRepPrim_GWedge_Edge(swigCPtr, (int)d1, (int)d2), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_Lin Line(BRepPrim_Direction d1, BRepPrim_Direction d2) {
      OCC.gp.gp_Lin ret = new OCC.gp.gp_Lin(OCCwrapCSharpPINVOKE.BRepPrim_GWedge_Line(swigCPtr, (int)d1, (int)d2), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Three directions are forwarded as three ints, in the order given.
    /// </summary>
    public bool HasVertex(BRepPrim_Direction d1, BRepPrim_Direction d2, BRepPrim_Direction d3) {
      bool ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_HasVertex(swigCPtr, (int)d1, (int)d2, (int)d3);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Vertex Vertex(BRepPrim_Direction d1, BRepPrim_Direction d2, BRepPrim_Direction d3) {
      OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCCwrapCSharpPINVOKE.BRepPrim_GWedge_Vertex(swigCPtr, (int)d1, (int)d2, (int)d3), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an owning gp_Pnt wrapper built from the same three int-cast directions as Vertex.
    /// </summary>
    public OCC.gp.gp_Pnt Point(BRepPrim_Direction d1, BRepPrim_Direction d2, BRepPrim_Direction d3) {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepPrim_GWedge_Point(swigCPtr, (int)d1, (int)d2, (int)d3), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads a single flag from the native wedge. The pending-exception check still runs before the
    /// value is returned.
    /// </summary>
    public bool IsDegeneratedShape() {
      bool ret = OCCwrapCSharpPINVOKE.BRepPrim_GWedge_IsDegeneratedShape(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
