/*
 * Wraps a native two-component vector whose components cross the boundary as C# char values,
 * sending each operation through OCC.SWIG.OCCwrapCSharpPINVOKE with the native pointer held in
 * swigCPtr. Each wrapped native call is followed by a SWIGPendingException check, so an error
 * recorded during the call surfaces as a managed exception right after it returns. Methods that
 * yield a vector wrap the returned pointer in a new instance that owns its native memory, so each
 * such result is freed by its own Dispose or finalizer. Dispose frees native memory only when the
 * instance owns it, then clears the handle.
 */
namespace OCC.Graphic3d {
  public class Graphic3d_Vec2b : System.IDisposable {
    /// <summary>
    /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper reachable for
    /// the duration of each P/Invoke call that receives the handle.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this instance must delete the native object; Dispose clears it before deleting, so
    /// a second Dispose cannot delete again.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only by the three-argument constructor for a non-owning wrapper; holding the reference
    /// keeps Parent reachable as long as this wrapper is.
    /// </summary>
    protected object swigParent;
    /// <summary>
    /// With cMemoryOwn true, Dispose or the finalizer deletes the native object, so only one owning
    /// wrapper should exist per native pointer.
    /// </summary>
    public Graphic3d_Vec2b(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public Graphic3d_Vec2b(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // Parent is kept only for a non-owning wrapper; when cMemoryOwn is true it is ignored.
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null obj yields a zero handle, so native code receives a null pointer rather than this
    /// method throwing.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Vec2b obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, since Dispose suppresses finalization.
    /// </summary>
    ~Graphic3d_Vec2b() {
      Dispose();
    }
    public virtual void Dispose() {
      // The lock serializes concurrent Dispose calls on one instance so the check and reset below
      // happen once.
      lock(this) {
        // A zero handle means the wrapper is already disposed or wraps null, so repeat calls do
        // nothing.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vec2b(swigCPtr);
          }
          // Non-owning wrappers reach here too: their handle is cleared without deleting the
          // native object.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }
  
    /// <summary>
    /// Static, so no instance or handle is involved; the value comes straight from the native side.
    /// </summary>
    public static int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_Length();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// The this(...) call wraps the new native pointer as owning before the body runs the
  /// pending-exception check.
  /// </summary>
  public Graphic3d_Vec2b() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2b__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2b(char theXY) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2b__SWIG_1(theXY), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2b(char theX, char theY) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vec2b__SWIG_2(theX, theY), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the native object in place through the handle; nothing new is allocated.
  /// </summary>
  public void SetValues(char theX, char theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_SetValues(swigCPtr, theX, theY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public char x() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_x__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char y() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_y__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call allocates a fresh owning wrapper, so repeated calls return distinct objects, each
  /// freed separately.
  /// </summary>
  public Graphic3d_Vec2b xy() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_xy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b yx() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_yx(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null theOther passes through getCPtr as a zero pointer.
  /// </summary>
  public bool IsEqual(Graphic3d_Vec2b theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_IsEqual(swigCPtr, Graphic3d_Vec2b.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any result is held in the native object this wrapper points to; Multiplied
  /// below instead wraps a new native result and returns it.
  /// </summary>
  public void Multiply(char theFactor) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_Multiply(swigCPtr, theFactor);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Vec2b Multiplied(char theFactor) {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_Multiplied(swigCPtr, theFactor), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theVec goes through getCPtr, so null becomes a zero pointer; the result is a new owning
  /// wrapper.
  /// </summary>
  public Graphic3d_Vec2b cwiseMin(Graphic3d_Vec2b theVec) {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_cwiseMin(swigCPtr, Graphic3d_Vec2b.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b cwiseMax(Graphic3d_Vec2b theVec) {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_cwiseMax(swigCPtr, Graphic3d_Vec2b.getCPtr(theVec)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Vec2b cwiseAbs() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_cwiseAbs(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char maxComp() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_maxComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char minComp() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_minComp(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes back as a char, the same type as the components.
  /// </summary>
  public char Dot(Graphic3d_Vec2b theOther) {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_Dot(swigCPtr, Graphic3d_Vec2b.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char SquareModulus() {
    char ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_SquareModulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factories that, like Length, need no instance; each call returns a new owning wrapper.
  /// </summary>
  public static Graphic3d_Vec2b DX() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_DX(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Graphic3d_Vec2b DY() {
    Graphic3d_Vec2b ret = new Graphic3d_Vec2b(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_DY(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is converted by its own getCPtr; this overload forwards theDepth, while the next
  /// calls a separate native entry point without it.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vec2b_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
