/*
 * Exposes a native two-component vector of double values, with every operation forwarded to
 * OCC.SWIG.OCCwrapCSharpPINVOKE using the pointer stored in swigCPtr. After each wrapped native
 * call the code checks SWIGPendingException and rethrows any error the native side recorded, so
 * failures appear immediately after the call. Vector-valued results arrive as new native pointers
 * wrapped in instances that own them, and each must be disposed or finalized on its own. Ownership
 * decides what Dispose does: an owning wrapper deletes its native object once, while every wrapper
 * clears its handle so later Dispose calls are no-ops.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_Vec2d : System.IDisposable {
    /// <summary>
    /// Stored as a HandleRef so the wrapper stays reachable until a P/Invoke call using it returns,
    /// keeping the finalizer from freeing the native object mid-call.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Ownership flag; reset to false before the native delete so the object is deleted at most
    /// once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Only the three-argument constructor assigns this, and only for non-owning wrappers, keeping
    /// the owner reachable.
    /// </summary>
    protected object swigParent;
    /// <summary>
    /// Ownership follows cMemoryOwn; two owning wrappers around one pointer would each delete it on
    /// Dispose.
    /// </summary>
    public Graphic3d_Vec2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Graphic3d_Vec2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // For an owning wrapper there is nothing to keep alive, so Parent is dropped.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Returns a zero handle for null so callers can pass a missing vector to native code without a
    /// null check here.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Vec2d obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path; after an explicit Dispose it is suppressed and never runs.
    /// </summary>
    ~Graphic3d_Vec2d() {
      Dispose();
    }
    public virtual void Dispose() {
      // Locking on the instance keeps a finalizer and an explicit Dispose from deleting together.
      lock(this) {
        // Skips all work when the handle is already zero, which makes Dispose idempotent.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec2d(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the memory.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
  
    /// <summary>
    /// Needs no instance; the value is read from native code.
    /// </summary>
    public static int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_Length();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// The chained constructor creates and wraps the native vector as owning; only then does the body
  /// check for a pending native exception.
  /// </summary>
  public Graphic3d_Vec2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2d__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2d(double theXY) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2d__SWIG_1(theXY), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2d(double theX, double theY) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2d__SWIG_2(theX, theY), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Updates the existing native object; no new wrapper or native allocation results.
  /// </summary>
  public void SetValues(double theX, double theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_SetValues(swigCPtr, theX, theY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double x() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double y() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new owning wrapper is created on every call, so the returned object is independent of this
  /// one on the managed side.
  /// </summary>
  public Graphic3d_Vec2d xy() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2d yx() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getCPtr turns a null theOther into a zero pointer before the native call.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec2d theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_IsEqual(swigCPtr, Graphic3d_Vec2d.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so any effect is on the native object this wrapper refers to; Multiplied
  /// returns a separately owned result instead.
  /// </summary>
  public void Multiply(double theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2d Multiplied(double theFactor) {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// cwiseMin, cwiseMax and cwiseAbs each return a new owning wrapper; null arguments reach native
  /// code as zero pointers.
  /// </summary>
  public Graphic3d_Vec2d cwiseMin(Graphic3d_Vec2d theVec) {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_cwiseMin(swigCPtr, Graphic3d_Vec2d.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2d cwiseMax(Graphic3d_Vec2d theVec) {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_cwiseMax(swigCPtr, Graphic3d_Vec2d.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2d cwiseAbs() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_cwiseAbs(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double maxComp() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double minComp() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(Graphic3d_Vec2d theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_Dot(swigCPtr, Graphic3d_Vec2d.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Modulus and SquareModulus are separate native calls; neither derives its value from the other
  /// here.
  /// </summary>
  public double Modulus() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_Modulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareModulus() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_SquareModulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DX and DY are static and return a new owning wrapper per call.
  /// </summary>
  public static Graphic3d_Vec2d DX() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_DX(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec2d DY() {
    Graphic3d_Vec2d ret = new Graphic3d_Vec2d(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_DY(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is forwarded to native code; the overload below calls a different native entry point
  /// that takes no depth.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2d_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
