/*
 * Drives a native normal-projection builder that holds all of its own state; the wrapper holds
 * only a handle and an ownership flag. A target shape is given through the constructor or Init,
 * and shapes to project are added with Add. Setters forward tolerances, continuity, degree,
 * segment count, distance limit and flags, and Build runs the native step. Queries then read
 * results: owning shape copies from Projection, Ancestor and Couple, a non-owning list from
 * Generated, and results in place from BuildWire. Each call rethrows any exception the native
 * layer left pending.
 */
namespace OCC.BRepAlgo {
  using System;
  using System.Runtime.InteropServices;

  public class BRepAlgo_NormalProjection : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds the owning wrapper when this one is a non-owning view, keeping the owner from being
    /// finalized first.
    /// </summary>
    protected object swigParent;

    public BRepAlgo_NormalProjection(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public BRepAlgo_NormalProjection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null projection maps to a zero handle rather than throwing.
    /// </summary>
    public static HandleRef getCPtr(BRepAlgo_NormalProjection obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BRepAlgo_NormalProjection() {
      Dispose();
    }

    /// <summary>
    /// Locked so an explicit Dispose and the finalizer cannot both delete. The ownership flag and
    /// handle are reset, so later calls are no-ops.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgo_NormalProjection(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Both constructors create an owned native builder. A pending native exception is thrown only
    /// after the handle is stored, so the finalizer can still clean up.
    /// </summary>
    public BRepAlgo_NormalProjection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgo_NormalProjection__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepAlgo_NormalProjection(OCC.TopoDS.TopoDS_Shape S) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgo_NormalProjection__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(OCC.TopoDS.TopoDS_Shape S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Init(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(OCC.TopoDS.TopoDS_Shape ToProj) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Add(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(ToProj));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The continuity enum crosses as its underlying int. The other four values pass unchanged,
    /// with no range checks here.
    /// </summary>
    public void SetParams(double Tol3D, double Tol2D, OCC.GeomAbs.GeomAbs_Shape InternalContinuity, int MaxDegree, int MaxSeg) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_SetParams(swigCPtr, Tol3D, Tol2D, (int)InternalContinuity, MaxDegree, MaxSeg);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetDefaultParams() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_SetDefaultParams(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMaxDistance(double MaxDist) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_SetMaxDistance(swigCPtr, MaxDist);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Compute3d(bool With3d) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Compute3d__SWIG_0(swigCPtr, With3d);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The parameterless overloads of Compute3d and SetLimit call separate native entry points and
    /// leave the flag choice to native code.
    /// </summary>
    public void Compute3d() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Compute3d__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLimit(bool FaceBoundaries) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_SetLimit__SWIG_0(swigCPtr, FaceBoundaries);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetLimit() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_SetLimit__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Build() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Build(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsDone() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_IsDone(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Projection, Ancestor and Couple each wrap a new native shape with ownership. Every call
    /// yields an independent object that must be disposed or left to the finalizer.
    /// </summary>
    public OCC.TopoDS.TopoDS_Shape Projection() {
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Projection(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape Ancestor(OCC.TopoDS.TopoDS_Edge E) {
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Ancestor(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopoDS.TopoDS_Shape Couple(OCC.TopoDS.TopoDS_Edge E) {
      OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Couple(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The list is wrapped without ownership and with this builder as parent. Using the list keeps
    /// the builder reachable, and disposing the list frees nothing.
    /// </summary>
    public OCC.TopTools.TopTools_ListOfShape Generated(OCC.TopoDS.TopoDS_Shape S) {
      OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_Generated(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The curve's handle is taken through Standard_Transient.getCPtr, so any adaptor curve wrapper
    /// passes the base-typed lookup.
    /// </summary>
    public bool IsElementary(OCC.Adaptor3d.Adaptor3d_Curve C) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_IsElementary(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(C));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Although declared ref, the parameter is never reassigned here. Only its native handle is
    /// passed, so any output lands in the caller's existing list object.
    /// </summary>
    public bool BuildWire(ref OCC.TopTools.TopTools_ListOfShape Liste) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepAlgo_NormalProjection_BuildWire(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(Liste));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
