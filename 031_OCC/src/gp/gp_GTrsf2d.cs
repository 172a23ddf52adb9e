/*
 * Wraps a native 2D transformation object behind a managed handle, offering construction, entry
 * access, combination, inversion, powers and application to points. It can be built from a
 * gp_Trsf2d or from a gp_Mat2d plus gp_XY. Each public method passes swigCPtr to the matching
 * OCCwrapCSharpPINVOKE function and afterwards rethrows any exception the native side queued.
 * Methods that produce objects wrap the returned pointer as owned, and the void ones act on this
 * wrapper's native object. The ownership flag decides whether Dispose or the finalizer frees the
 * native object, and the nested CRef chooses between sharing this wrapper and an owned copy from
 * MakeCopy.
 */
namespace OCC.gp {
public class gp_GTrsf2d : global::System.IDisposable {
  /// <summary>
  /// Native pointer for this wrapper; HandleRef keeps the wrapper reachable during native calls,
  /// and Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; it is cleared before the delete so a second
  /// call cannot repeat it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own its pointer, keeping the parent object reachable while
  /// this wrapper lives.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false the wrapper only borrows it and never
  /// deletes it.
  /// </summary>
  public gp_GTrsf2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for a non-owning wrapper and ignored when cMemoryOwn is true.
  /// </summary>
  public gp_GTrsf2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null becomes a zero handle, so methods given a null gp_GTrsf2d pass a null pointer to native
  /// code instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(gp_GTrsf2d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~gp_GTrsf2d() {
    Dispose();
  }

  /// <summary>
  /// Calls after the first find a zero handle and skip the delete. The lock keeps an explicit call
  /// and the finalizer from running this block at the same time.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so no later path deletes the same object again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_GTrsf2d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Suppressed even for an already-zero handle, so the finalizer never runs after an explicit
      // Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The chained constructor creates the native object first; if the check below then throws, that
  /// owning wrapper is left for the finalizer.
  /// </summary>
  public gp_GTrsf2d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_GTrsf2d__SWIG_0(), true) {
// Errors from the native call wait in SWIGPendingException and are rethrown here; the same check
// follows every native call in this class.
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theT arrives at the native constructor as a null pointer via getCPtr.
  /// </summary>
  public gp_GTrsf2d(gp_Trsf2d theT) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_GTrsf2d__SWIG_1(gp_Trsf2d.getCPtr(theT)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same two kinds of object that VectorialPart and TranslationPart return: a gp_Mat2d
  /// and a gp_XY.
  /// </summary>
  public gp_GTrsf2d(gp_Mat2d theM, gp_XY theV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_GTrsf2d__SWIG_2(gp_Mat2d.getCPtr(theM), gp_XY.getCPtr(theV)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only one affinity overload exists here, taking a gp_Ax2d axis; theRatio goes to native code
  /// unchanged.
  /// </summary>
  public void SetAffinity(gp_Ax2d theA, double theRatio) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_SetAffinity(swigCPtr, gp_Ax2d.getCPtr(theA), theRatio);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Indices and value pass through unchanged; Value reads back an entry with the same row and
  /// column pair.
  /// </summary>
  public void SetValue(int theRow, int theCol, double theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_SetValue(swigCPtr, theRow, theCol, theValue);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslationPart(gp_XY theCoord) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_SetTranslationPart(swigCPtr, gp_XY.getCPtr(theCoord));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTrsf2d(gp_Trsf2d theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_SetTrsf2d(swigCPtr, gp_Trsf2d.getCPtr(theT));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVectorialPart(gp_Mat2d theMatrix) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_SetVectorialPart(swigCPtr, gp_Mat2d.getCPtr(theMatrix));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNegative() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_IsNegative(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSingular() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_IsSingular(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer result is cast straight to gp_TrsfForm.
  /// </summary>
  public gp_TrsfForm Form() {
    gp_TrsfForm ret = (gp_TrsfForm)OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Form(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned gp_XY owns its pointer, so disposing it or letting it be finalized deletes that
  /// native object.
  /// </summary>
  public gp_XY TranslationPart() {
    gp_XY ret = new gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_TranslationPart(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Mat2d VectorialPart() {
    gp_Mat2d ret = new gp_Mat2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_VectorialPart(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Value(int theRow, int theCol) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Value(swigCPtr, theRow, theCol);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Invert, Multiply, PreMultiply and Power return nothing and act on this wrapper's native
  /// object, while Inverted, Multiplied and Powered return new owning wrappers.
  /// </summary>
  public void Invert() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Invert(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_GTrsf2d Inverted() {
    gp_GTrsf2d ret = new gp_GTrsf2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Inverted(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null theT becomes a null pointer through getCPtr before the native call.
  /// </summary>
  public gp_GTrsf2d Multiplied(gp_GTrsf2d theT) {
    gp_GTrsf2d ret = new gp_GTrsf2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Multiplied(swigCPtr, gp_GTrsf2d.getCPtr(theT)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Multiply(gp_GTrsf2d theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Multiply(swigCPtr, gp_GTrsf2d.getCPtr(theT));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native entry point from Multiply; which operand is applied first is decided on
  /// the native side.
  /// </summary>
  public void PreMultiply(gp_GTrsf2d theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_PreMultiply(swigCPtr, gp_GTrsf2d.getCPtr(theT));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Power(int theN) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Power(swigCPtr, theN);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_GTrsf2d Powered(int theN) {
    gp_GTrsf2d ret = new gp_GTrsf2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Powered(swigCPtr, theN), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref variable is never reassigned. Native code gets the pointer of the existing gp_XY, so
  /// any result is written into that object.
  /// </summary>
  public void Transforms(ref gp_XY theCoord) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Transforms__SWIG_0(swigCPtr, gp_XY.getCPtr(theCoord));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the Transforms overloads, this returns a new owning gp_XY built from the native result
  /// rather than working through the argument.
  /// </summary>
  public gp_XY Transformed(gp_XY theCoord) {
    gp_XY ret = new gp_XY(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Transformed(swigCPtr, gp_XY.getCPtr(theCoord)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both doubles are passed by reference to native code, so the caller's variables can be updated
  /// in place.
  /// </summary>
  public void Transforms(ref double theX, ref double theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Transforms__SWIG_1(swigCPtr, ref theX, ref theY);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Trsf2d Trsf2d() {
    gp_Trsf2d ret = new gp_Trsf2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_Trsf2d(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer from the native copy call as owned, so the copy's lifetime is governed by
  /// its own Dispose or finalizer; CRef.AsCopy relies on it.
  /// </summary>
  public gp_GTrsf2d MakeCopy() {
    gp_GTrsf2d ret = new gp_GTrsf2d(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf2d_MakeCopy(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsReference returns the same wrapper, so disposing through either alias releases the shared
  /// native object. AsCopy returns an owned copy via MakeCopy, and on a default CRef with null Ptr
  /// it throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public gp_GTrsf2d Ptr;

    public CRef(gp_GTrsf2d ptr) { Ptr = ptr; }

    public gp_GTrsf2d AsReference() { return Ptr; }
    public gp_GTrsf2d AsCopy() { return Ptr.MakeCopy(); }
  }
}

}
