/*
 * Wraps a native ShapeAnalysis_WireVertex object so C# code can load a wire or wire data, set a
 * precision, run Analyze, mark per-index results and query them. Each method forwards swigCPtr and
 * its arguments to a matching OCCwrapCSharpPINVOKE entry point, then rethrows any exception the
 * native call left pending. The lifetime rules match the other wrappers: swigCMemOwn decides
 * whether Dispose deletes the native object, and the handle is zeroed afterwards. WireData and
 * Position return new owning wrappers around pointers the native side hands back.
 */
namespace OCC.ShapeAnalysis {
  using System;
  using System.Runtime.InteropServices;

  public class ShapeAnalysis_WireVertex : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper alive for the length of each native call that uses the pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Set only by the constructors and cleared by Dispose just before the native delete.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Stored only for non-owning wrappers, so the object that really owns the native memory stays
    /// reachable while this view exists.
    /// </summary>
    protected object swigParent;

    public ShapeAnalysis_WireVertex(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// With cMemoryOwn true the Parent argument is ignored.
    /// </summary>
    public ShapeAnalysis_WireVertex(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
          swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so native functions receive a null pointer.
    /// </summary>
    public static HandleRef getCPtr(ShapeAnalysis_WireVertex obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ShapeAnalysis_WireVertex() {
        Dispose();
    }

    /// <summary>
    /// Under the lock, ownership is cleared before the delete and the handle is zeroed afterwards,
    /// so repeated or concurrent calls, including one from the finalizer, free the native object at
    /// most once.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_WireVertex(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The new native object is owned by this wrapper, so disposing or finalizing it deletes that
    /// object.
    /// </summary>
    public ShapeAnalysis_WireVertex() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_WireVertex(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Init takes either a TopoDS_Wire or wire data together with a precision value; both forms
    /// pass the precision through unchanged.
    /// </summary>
    public void Init(OCC.TopoDS.TopoDS_Wire wire, double preci) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire), preci);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(OCC.ShapeExtend.ShapeExtend_WireData swbd, double preci) {
      // The wire data's pointer is taken through Standard_Transient.getCPtr, the base wrapper's
      // accessor, so a null swbd becomes a zero handle.
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_Init__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(swbd), preci);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Load overloads mirror Init but take no precision; SetPrecision supplies it separately.
    /// </summary>
    public void Load(OCC.TopoDS.TopoDS_Wire wire) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_Load__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Wire.getCPtr(wire));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// As in Init, the wire data goes through Standard_Transient.getCPtr.
    /// </summary>
    public void Load(OCC.ShapeExtend.ShapeExtend_WireData sbwd) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_Load__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(sbwd));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetPrecision(double preci) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_SetPrecision(swigCPtr, preci);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Analyze takes no arguments; it works on whatever the native object already holds from Init
    /// or Load.
    /// </summary>
    public void Analyze() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_Analyze(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like the other setters below, the index num is passed unchanged, with no range check in C#.
    /// </summary>
    public void SetSameVertex(int num) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_SetSameVertex(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetSameCoords(int num) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_SetSameCoords(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetClose(int num) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_SetClose(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// pos goes by handle and ufol by value; SetStart and SetInters follow the same pattern with
    /// upre, or both parameters.
    /// </summary>
    public void SetEnd(int num, OCC.gp.gp_XYZ pos, double ufol) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_SetEnd(swigCPtr, num, OCC.gp.gp_XYZ.getCPtr(pos), ufol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetStart(int num, OCC.gp.gp_XYZ pos, double upre) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_SetStart(swigCPtr, num, OCC.gp.gp_XYZ.getCPtr(pos), upre);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetInters(int num, OCC.gp.gp_XYZ pos, double upre, double ufol) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_SetInters(swigCPtr, num, OCC.gp.gp_XYZ.getCPtr(pos), upre, ufol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes only an index, like SetSameVertex and SetClose.
    /// </summary>
    public void SetDisjoined(int num) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_SetDisjoined(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsDone() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_IsDone(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Precision() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_Precision(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The count is read from the native object on every call; nothing is cached here.
    /// </summary>
    public int NbEdges() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_NbEdges(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.ShapeExtend.ShapeExtend_WireData WireData() {
      // Ownership true means every call returns a separate managed wrapper that deletes the native
      // object it wraps once disposed or finalized.
      OCC.ShapeExtend.ShapeExtend_WireData ret = new OCC.ShapeExtend.ShapeExtend_WireData(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_WireData(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Status(int num) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_Status(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.gp.gp_XYZ Position(int num) {
      // Each call returns a new gp_XYZ wrapper that owns the native object returned by the call.
      OCC.gp.gp_XYZ ret = new OCC.gp.gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_Position(swigCPtr, num), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads a per-index parameter straight from native code; UFollowing below works the same way.
    /// </summary>
    public double UPrevious(int num) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_UPrevious(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double UFollowing(int num) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_UFollowing(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// pos goes by handle and is never reassigned, so any position returned arrives inside the
    /// existing object; upre and ufol are real ref doubles the native call can overwrite; the int
    /// result is returned separately.
    /// </summary>
    public int Data(int num, ref OCC.gp.gp_XYZ pos, ref double upre, ref double ufol) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_Data(swigCPtr, num, OCC.gp.gp_XYZ.getCPtr(pos), ref upre, ref ufol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// NextStatus(stat, num) and NextStatus(stat) call separate native overloads, so any default
    /// for num is supplied natively.
    /// </summary>
    public int NextStatus(int stat, int num) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_NextStatus__SWIG_0(swigCPtr, stat, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NextStatus(int stat) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_NextStatus__SWIG_1(swigCPtr, stat);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// As with NextStatus, the shorter overload relies on its own native entry point rather than a
    /// C# default.
    /// </summary>
    public int NextCriter(int crit, int num) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_NextCriter__SWIG_0(swigCPtr, crit, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NextCriter(int crit) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireVertex_NextCriter__SWIG_1(swigCPtr, crit);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
