/*
 * Wraps a native ShapeAnalysis_WireOrder object behind a managed handle so C# code can create it,
 * tune its mode, add start and end points, run Perform and read back the results. Every public
 * method passes swigCPtr to the matching entry point in OCCwrapCSharpPINVOKE, then checks
 * SWIGPendingException and rethrows on the managed side any error the native call recorded.
 * Ownership lives in swigCMemOwn. Only an owning wrapper deletes the native object, and Dispose,
 * whether called directly or from the finalizer, zeroes the handle so that delete runs at most
 * once.
 */
namespace OCC.ShapeAnalysis {
  using System;
  using System.Runtime.InteropServices;

  public class ShapeAnalysis_WireOrder : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call that uses the
    /// pointer, so the finalizer cannot delete the native object in the middle of a call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object in Dispose; false when the object
    /// belongs to something else.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds the owning object only for non-owning wrappers, keeping that owner, and so the native
    /// memory it controls, alive as long as this view exists.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will later delete it.
    /// </summary>
    public ShapeAnalysis_WireOrder(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is kept only when cMemoryOwn is false; an owning wrapper needs no parent and discards
    /// it.
    /// </summary>
    public ShapeAnalysis_WireOrder(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
          swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    /// C# side throwing NullReferenceException.
    /// </summary>
    public static HandleRef getCPtr(ShapeAnalysis_WireOrder obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer reuses Dispose, which touches only this wrapper's own fields and the native
    /// delete.
    /// </summary>
    ~ShapeAnalysis_WireOrder() {
        Dispose();
    }

    public virtual void Dispose() {
      // The lock serializes an explicit Dispose on a user thread against the finalizer thread.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            // The flag is cleared before the delete, so a repeated Dispose cannot free the same
            // native object twice.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_WireOrder(swigCPtr);
          }
          // The handle is zeroed even for non-owning wrappers, so later Dispose calls skip all
          // work; methods called after Dispose pass a null pointer to native code.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // After an explicit Dispose the finalizer is cancelled; when Dispose runs from the
        // finalizer this call has no effect.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Each constructor chains to the IntPtr constructor with ownership true, so the wrapper
    /// deletes the object it created; the pending-exception check runs only after that chaining has
    /// finished.
    /// </summary>
    public ShapeAnalysis_WireOrder() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_WireOrder__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theMode3D, theTolerance and theModeBoth pass straight through; the two-argument constructor
    /// below calls its own native overload, so any default for theModeBoth comes from native code,
    /// not C#.
    /// </summary>
    public ShapeAnalysis_WireOrder(bool theMode3D, double theTolerance, bool theModeBoth) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_WireOrder__SWIG_1(theMode3D, theTolerance, theModeBoth), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public ShapeAnalysis_WireOrder(bool theMode3D, double theTolerance) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_WireOrder__SWIG_2(theMode3D, theTolerance), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Changes the same three settings on an existing object; like the constructors, the shorter
    /// overload leaves theModeBoth to native code.
    /// </summary>
    public void SetMode(bool theMode3D, double theTolerance, bool theModeBoth) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_SetMode__SWIG_0(swigCPtr, theMode3D, theTolerance, theModeBoth);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMode(bool theMode3D, double theTolerance) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_SetMode__SWIG_1(swigCPtr, theMode3D, theTolerance);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The value is read before the exception check, so a pending native error wins over returning
    /// it.
    /// </summary>
    public double Tolerance() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Tolerance(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards to the native object with no managed-side state to reset.
    /// </summary>
    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Clear(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The three Add overloads take 3D points, 2D points or both; getCPtr turns a null point into a
    /// zero handle rather than failing here.
    /// </summary>
    public void Add(OCC.gp.gp_XYZ theStart3d, OCC.gp.gp_XYZ theEnd3d) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Add__SWIG_0(swigCPtr, OCC.gp.gp_XYZ.getCPtr(theStart3d), OCC.gp.gp_XYZ.getCPtr(theEnd3d));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(OCC.gp.gp_XY theStart2d, OCC.gp.gp_XY theEnd2d) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Add__SWIG_1(swigCPtr, OCC.gp.gp_XY.getCPtr(theStart2d), OCC.gp.gp_XY.getCPtr(theEnd2d));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(OCC.gp.gp_XYZ theStart3d, OCC.gp.gp_XYZ theEnd3d, OCC.gp.gp_XY theStart2d, OCC.gp.gp_XY theEnd2d) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Add__SWIG_2(swigCPtr, OCC.gp.gp_XYZ.getCPtr(theStart3d), OCC.gp.gp_XYZ.getCPtr(theEnd3d), OCC.gp.gp_XY.getCPtr(theStart2d), OCC.gp.gp_XY.getCPtr(theEnd2d));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The count comes entirely from the native side; nothing is cached in C#.
    /// </summary>
    public int NbEdges() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_NbEdges(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool KeepLoopsMode() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_KeepLoopsMode(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Perform(bool) and Perform() call separate native overloads, so the no-argument form is not
    /// simply Perform with a C# default.
    /// </summary>
    public void Perform(bool closed) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Perform__SWIG_0(swigCPtr, closed);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Perform() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Perform__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsDone() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_IsDone(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Status() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Status(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// theIdx is passed unchanged, with no range check in C#; an out-of-range index is handled, or
    /// reported through the pending exception, natively.
    /// </summary>
    public int Ordered(int theIdx) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Ordered(swigCPtr, theIdx);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The ref parameters are never reassigned; only the handles of the objects passed in reach the
    /// native call, so any values returned can arrive only inside those objects, which must
    /// therefore exist beforehand.
    /// </summary>
    public void XYZ(int theIdx, ref OCC.gp.gp_XYZ theStart3D, ref OCC.gp.gp_XYZ theEnd3D) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_XYZ(swigCPtr, theIdx, OCC.gp.gp_XYZ.getCPtr(theStart3D), OCC.gp.gp_XYZ.getCPtr(theEnd3D));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same pattern as XYZ, but for gp_XY objects.
    /// </summary>
    public void XY(int theIdx, ref OCC.gp.gp_XY theStart2D, ref OCC.gp.gp_XY theEnd2D) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_XY(swigCPtr, theIdx, OCC.gp.gp_XY.getCPtr(theStart2D), OCC.gp.gp_XY.getCPtr(theEnd2D));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Gap(num) and Gap() call separate native overloads.
    /// </summary>
    public double Gap(int num) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Gap__SWIG_0(swigCPtr, num);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double Gap() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Gap__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// gap is passed by value; NbChains and Chain below read their results from the native object,
    /// not from this wrapper.
    /// </summary>
    public void SetChains(double gap) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_SetChains(swigCPtr, gap);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int NbChains() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_NbChains(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike XYZ, n1 and n2 are plain integers passed by reference, so the native call can write
    /// both values straight into the caller's variables.
    /// </summary>
    public void Chain(int num, ref int n1, ref int n2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Chain(swigCPtr, num, ref n1, ref n2);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Mirrors SetChains; NbCouples and Couple read their results from the native object.
    /// </summary>
    public void SetCouples(double gap) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_SetCouples(swigCPtr, gap);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int NbCouples() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_NbCouples(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// n1 and n2 are passed by reference, exactly as in Chain.
    /// </summary>
    public void Couple(int num, ref int n1, ref int n2) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_WireOrder_Couple(swigCPtr, num, ref n1, ref n2);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
