/*
 * Wraps a native transformation object behind a managed handle so .NET code can build it, edit its
 * entries, combine, invert and raise it to powers, and apply it to coordinates. It can be built
 * from a gp_Trsf or from a gp_Mat and gp_XYZ pair. Every public method forwards swigCPtr to a
 * matching OCCwrapCSharpPINVOKE entry point and then rethrows any exception the native side queued
 * during that call. Methods that produce objects return wrappers owning the returned pointer,
 * while the void methods act on this wrapper's own native object. The ownership flag decides
 * whether Dispose or the finalizer deletes the native object, and the nested CRef picks between
 * sharing a wrapper and taking an owned copy.
 */
namespace OCC.gp {
public class gp_GTrsf : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while a native
  /// call still uses the pointer. It becomes a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete its native object; Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Assigned only for non-owning wrappers; holding the parent reference keeps that object
  /// reachable for as long as this wrapper lives.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Writes the native object's state to the given native stream, passing theDepth through
  /// unchanged; the overload below omits the depth argument.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
// An error raised during the native call is held in SWIGPendingException rather than thrown, so it
// is rethrown here; every method below repeats this check right after its native call.
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
/// <summary>
/// The returned wrapper is marked as owner of the pointer from the native copy call, so its own
/// Dispose or finalizer deletes it.
/// </summary>
public gp_GTrsf MakeCopy() {
    gp_GTrsf ret = new gp_GTrsf(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_MakeCopy(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false the wrapper never deletes it.
  /// </summary>
  public gp_GTrsf(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A non-owning wrapper also stores Parent; when cMemoryOwn is true, Parent is ignored.
  /// </summary>
  public gp_GTrsf(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null maps to a zero handle, so passing null to any method taking a gp_GTrsf sends a null
  /// pointer to the native side instead of failing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(gp_GTrsf obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~gp_GTrsf() {
    Dispose();
  }

  /// <summary>
  /// Calls after the first do nothing, because the handle is zeroed on the first call. The lock
  /// serialises an explicit call against the finalizer. Non-owning wrappers drop the pointer
  /// without deleting it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_GTrsf(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Suppressed even when the handle was already zero, so the finalizer never follows an
      // explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object is created in the chained constructor before this body runs. If a pending
  /// error is thrown here, an owning wrapper already exists and is left for the finalizer to
  /// delete.
  /// </summary>
  public gp_GTrsf() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_GTrsf__SWIG_0(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null theT reaches the native constructor as a null pointer through getCPtr.
  /// </summary>
  public gp_GTrsf(gp_Trsf theT) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_GTrsf__SWIG_1(gp_Trsf.getCPtr(theT)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a gp_Mat and a gp_XYZ, the same two kinds of object that VectorialPart and
  /// TranslationPart return.
  /// </summary>
  public gp_GTrsf(gp_Mat theM, gp_XYZ theV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_GTrsf__SWIG_2(gp_Mat.getCPtr(theM), gp_XYZ.getCPtr(theV)), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The gp_Ax1 and gp_Ax2 overloads differ only in the axis type and thus in the native entry
  /// point chosen; theRatio passes through unchanged.
  /// </summary>
  public void SetAffinity(gp_Ax1 theA1, double theRatio) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_SetAffinity__SWIG_0(swigCPtr, gp_Ax1.getCPtr(theA1), theRatio);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAffinity(gp_Ax2 theA2, double theRatio) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_SetAffinity__SWIG_1(swigCPtr, gp_Ax2.getCPtr(theA2), theRatio);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Row, column and value go to the native object unchanged; Value reads an entry with the same
  /// index pair.
  /// </summary>
  public void SetValue(int theRow, int theCol, double theValue) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_SetValue(swigCPtr, theRow, theCol, theValue);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVectorialPart(gp_Mat theMatrix) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_SetVectorialPart(swigCPtr, gp_Mat.getCPtr(theMatrix));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslationPart(gp_XYZ theCoord) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_SetTranslationPart(swigCPtr, gp_XYZ.getCPtr(theCoord));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTrsf(gp_Trsf theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_SetTrsf(swigCPtr, gp_Trsf.getCPtr(theT));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsNegative() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_IsNegative(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSingular() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_IsSingular(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is an integer code cast to gp_TrsfForm. SetForm below passes only the
  /// handle, so the form it sets is decided on the native side.
  /// </summary>
  public gp_TrsfForm Form() {
    gp_TrsfForm ret = (gp_TrsfForm)OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_Form(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetForm() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_SetForm(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor wraps the returned pointer as owned, so the caller should dispose the result or
  /// let the finalizer delete it.
  /// </summary>
  public gp_XYZ TranslationPart() {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_TranslationPart(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Mat VectorialPart() {
    gp_Mat ret = new gp_Mat(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_VectorialPart(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Value(int theRow, int theCol) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_Value(swigCPtr, theRow, theCol);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inverted, Multiplied and Powered return new owning wrappers, while Invert, Multiply,
  /// PreMultiply and Power return nothing and act on this wrapper's native object.
  /// </summary>
  public void Invert() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_Invert(swigCPtr);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_GTrsf Inverted() {
    gp_GTrsf ret = new gp_GTrsf(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_Inverted(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null theT is passed on as a null pointer through getCPtr.
  /// </summary>
  public gp_GTrsf Multiplied(gp_GTrsf theT) {
    gp_GTrsf ret = new gp_GTrsf(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_Multiplied(swigCPtr, gp_GTrsf.getCPtr(theT)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Multiply(gp_GTrsf theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_Multiply(swigCPtr, gp_GTrsf.getCPtr(theT));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Differs from Multiply only in the native entry point called; the order in which the two
  /// operands are combined is set there.
  /// </summary>
  public void PreMultiply(gp_GTrsf theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_PreMultiply(swigCPtr, gp_GTrsf.getCPtr(theT));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Power(int theN) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_Power(swigCPtr, theN);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_GTrsf Powered(int theN) {
    gp_GTrsf ret = new gp_GTrsf(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_Powered(swigCPtr, theN), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method never reassigns the ref variable itself. The native call receives the pointer of
  /// the gp_XYZ it already refers to, so any change lands inside that object.
  /// </summary>
  public void Transforms(ref gp_XYZ theCoord) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_Transforms__SWIG_0(swigCPtr, gp_XYZ.getCPtr(theCoord));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three doubles are passed by reference to the native call, so the caller's variables can be
  /// updated in place.
  /// </summary>
  public void Transforms(ref double theX, ref double theY, ref double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_Transforms__SWIG_1(swigCPtr, ref theX, ref theY, ref theZ);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the gp_Trsf pointer produced on the native side as owned by the returned object.
  /// </summary>
  public gp_Trsf Trsf() {
    gp_Trsf ret = new gp_Trsf(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_GTrsf_Trsf(swigCPtr), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsReference hands back the same wrapper, so a Dispose through either alias releases the native
  /// object for both. AsCopy goes through MakeCopy and yields a separately owned wrapper. On a
  /// default CRef, Ptr is null and AsCopy throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public gp_GTrsf Ptr;

    public CRef(gp_GTrsf ptr) { Ptr = ptr; }

    public gp_GTrsf AsReference() { return Ptr; }
    public gp_GTrsf AsCopy() { return Ptr.MakeCopy(); }
  }
}

}
