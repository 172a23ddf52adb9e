/*
 * Wraps a native shape classifier behind a handle, so managed code can get a TopAbs_State for one
 * shape against a reference shape. Every public method passes swigCPtr and its converted arguments
 * to a P/Invoke entry point. It then checks SWIGPendingException and rethrows any error the native
 * call queued before it returns or uses a result. All classifier state lives behind the native
 * pointer. The wrapper itself stores only that handle, an ownership flag and an optional parent,
 * and Dispose frees the native object only when the flag says this wrapper owns it.
 */
namespace OCC.TopOpeBRepTool {
  using System;
  using System.Runtime.InteropServices;

  public class TopOpeBRepTool_ShapeClassifier : IDisposable {
    /// <summary>
    /// Native pointer held in a HandleRef, which keeps this wrapper reachable for the length of
    /// each P/Invoke call that receives it. Dispose replaces it with a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native object. False for a pointer this wrapper only
    /// borrows.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for non-owning wrappers. It holds the given object reachable for as long as this
    /// wrapper is.
    /// </summary>
    protected object swigParent;

    public TopOpeBRepTool_ShapeClassifier(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public TopOpeBRepTool_ShapeClassifier(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // An owning wrapper ignores Parent and records nothing.
      if( !cMemoryOwn ) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    /// pointer instead of failing here.
    /// </summary>
    public static HandleRef getCPtr(TopOpeBRepTool_ShapeClassifier obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose on the finalizer thread when no explicit Dispose happened first.
    /// </summary>
    ~TopOpeBRepTool_ShapeClassifier() {
      Dispose();
    }

    /// <summary>
    /// Repeat calls do nothing: the first call zeros the handle, so later calls skip the delete.
    /// The flag is cleared before the delete, so a re-entrant call cannot delete twice, and the
    /// lock serializes an explicit call against the finalizer.
    /// </summary>
    public virtual void Dispose() {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if(swigCMemOwn) {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopOpeBRepTool_ShapeClassifier(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }
    /// <summary>
    /// Creates a new native classifier and owns it. The pending-exception check runs only after the
    /// chained constructor has already wrapped the pointer.
    /// </summary>
    public TopOpeBRepTool_ShapeClassifier() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopOpeBRepTool_ShapeClassifier__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the default constructor, but SRef's handle goes to the native constructor. A null
    /// SRef becomes a zero handle.
    /// </summary>
    public TopOpeBRepTool_ShapeClassifier(OCC.TopoDS.TopoDS_Shape SRef) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopOpeBRepTool_ShapeClassifier__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(SRef)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ClearAll() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_ClearAll(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ClearCurrent() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_ClearCurrent(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetReference(OCC.TopoDS.TopoDS_Shape SRef) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_SetReference(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(SRef));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native int is cast straight to TopAbs_State. The cast does not check that the value is a
    /// defined enum member.
    /// </summary>
    public OCC.TopAbs.TopAbs_State StateShapeShape(OCC.TopoDS.TopoDS_Shape S, OCC.TopoDS.TopoDS_Shape SRef, int samedomain) {
      OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopoDS.TopoDS_Shape.getCPtr(SRef), samedomain);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopAbs.TopAbs_State StateShapeShape(OCC.TopoDS.TopoDS_Shape S, OCC.TopoDS.TopoDS_Shape SRef) {
      OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopoDS.TopoDS_Shape.getCPtr(SRef));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The int crosses the boundary unchanged in both the getter and the setter below. No range is
    /// checked on this side.
    /// </summary>
    public int SameDomain() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_SameDomain__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SameDomain(int samedomain) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_SameDomain__SWIG_1(swigCPtr, samedomain);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// AvoidS travels as a third handle between S and SRef. The next overload takes a
    /// TopTools_ListOfShape in that position instead.
    /// </summary>
    public OCC.TopAbs.TopAbs_State StateShapeShape(OCC.TopoDS.TopoDS_Shape S, OCC.TopoDS.TopoDS_Shape AvoidS, OCC.TopoDS.TopoDS_Shape SRef) {
      OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopoDS.TopoDS_Shape.getCPtr(AvoidS), OCC.TopoDS.TopoDS_Shape.getCPtr(SRef));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopAbs.TopAbs_State StateShapeShape(OCC.TopoDS.TopoDS_Shape S, OCC.TopTools.TopTools_ListOfShape LAvoidS, OCC.TopoDS.TopoDS_Shape SRef) {
      OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_StateShapeShape__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(LAvoidS), OCC.TopoDS.TopoDS_Shape.getCPtr(SRef));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike StateShapeShape, no reference shape is passed here. Only S and the avoid shape or
    /// list cross to native code.
    /// </summary>
    public OCC.TopAbs.TopAbs_State StateShapeReference(OCC.TopoDS.TopoDS_Shape S, OCC.TopoDS.TopoDS_Shape AvoidS) {
      OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_StateShapeReference__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopoDS.TopoDS_Shape.getCPtr(AvoidS));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.TopAbs.TopAbs_State StateShapeReference(OCC.TopoDS.TopoDS_Shape S, OCC.TopTools.TopTools_ListOfShape LAvoidS) {
      OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_StateShapeReference__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_ListOfShape.getCPtr(LAvoidS));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the returned pointer with cMemoryOwn false, so disposing or finalizing the result
    /// never deletes the native solid classifier. The two-argument constructor records no parent,
    /// so the result does not keep this classifier reachable.
    /// </summary>
    public TopOpeBRepTool_SolidClassifier ChangeSolidClassifier() {
      TopOpeBRepTool_SolidClassifier ret = new TopOpeBRepTool_SolidClassifier(OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_ChangeSolidClassifier(swigCPtr), false);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns nothing to the caller. A null P2D is sent as a zero handle.
    /// </summary>
    public void StateP2DReference(OCC.gp.gp_Pnt2d P2D) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_StateP2DReference(swigCPtr, OCC.gp.gp_Pnt2d.getCPtr(P2D));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void StateP3DReference(OCC.gp.gp_Pnt P3D) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_StateP3DReference(swigCPtr, OCC.gp.gp_Pnt.getCPtr(P3D));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes no arguments and reads the value from the native object. The same unchecked
    /// int-to-enum cast applies.
    /// </summary>
    public OCC.TopAbs.TopAbs_State State() {
      OCC.TopAbs.TopAbs_State ret = (OCC.TopAbs.TopAbs_State)OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_State(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call builds a new managed wrapper marked as owning the native point it receives.
    /// </summary>
    public OCC.gp.gp_Pnt2d P2D() {
      OCC.gp.gp_Pnt2d ret = new OCC.gp.gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_P2D(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as P2D, for a gp_Pnt marked as owned.
    /// </summary>
    public OCC.gp.gp_Pnt P3D() {
      OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.TopOpeBRepTool_ShapeClassifier_P3D(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
