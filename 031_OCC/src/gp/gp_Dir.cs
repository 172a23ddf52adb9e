/*
 * Wraps a native three-component direction object for .NET code. Every call passes the native
 * handle to the matching OCC.SWIG.OCCwrapCSharpPINVOKE entry point and then rethrows any exception
 * the native side recorded. Methods ending in "-ed" and MakeCopy return new wrappers that own
 * fresh native objects. The plain verbs (Cross, Reverse, Mirror, Rotate, Transform) change this
 * object in place. Ownership decides whether Dispose frees the native memory. A non-owning view,
 * such as the one the xyz getter returns, keeps a reference to its owner so the owner is not
 * finalized first.
 */
namespace OCC.gp
{
/// <summary>
/// Each instance holds one native pointer. The wrapper is released by calling Dispose, or by the
/// finalizer when it is not disposed, and after that its handle is zero.
/// </summary>
public class gp_Dir : System.IDisposable {
  /// <summary>
  /// A HandleRef is used instead of a raw IntPtr so that this wrapper stays reachable while a
  /// native call using the pointer is still running; a raw pointer would let the finalizer free the
  /// memory mid-call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object in Dispose; false for views into memory
  /// owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, to hold the owning object and keep it from being collected
  /// while this view is in use.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; pass true only if this wrapper should become responsible
  /// for deleting it.
  /// </summary>
  public gp_Dir(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// The parent is stored only when cMemoryOwn is false, because an owning wrapper manages its own
  /// memory and needs no keeper.
  /// </summary>
  public gp_Dir(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	if(!cMemoryOwn){
	 swigParent = Parent;
    }	
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null pointer
  /// rather than throwing here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(gp_Dir obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs only if Dispose was not already called, since Dispose suppresses
  /// finalization.
  /// </summary>
  ~gp_Dir() {
    Dispose();
  }

  /// <summary>
  /// Dispose can be called more than once. The first call with an owned, nonzero pointer clears
  /// ownership before calling the native delete, and then zeroes the handle, so later calls find a
  /// zero handle and do nothing. The lock keeps two threads from deleting the same pointer. After
  /// disposal, other methods still pass the zero handle to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_Dir(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }   
  /// <summary>
  /// Makes three separate native calls and joins the results with single spaces, using the current
  /// culture's double formatting; for example, components 0, 0 and 1 give "0 0 1".
  /// </summary>
  public override string ToString()
  {
      return X().ToString() + " " + Y().ToString() + " " + Z().ToString();
  }
/// <summary>
/// Each constructor allocates the native object first, as an owning wrapper, and only then checks
/// for a pending native exception, which it throws from the constructor.
/// </summary>
public gp_Dir() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the direction from a vector's native object; a null theV is passed on as a null
  /// pointer.
  /// </summary>
  public gp_Dir(gp_Vec theV) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_1(gp_Vec.getCPtr(theV)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir(gp_XYZ theCoord) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_2(gp_XYZ.getCPtr(theCoord)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir(double theXv, double theYv, double theZv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_3(theXv, theYv, theZv), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets one component chosen by theIndex; which index values are accepted is decided by the
  /// native side, and a rejected value surfaces here as the rethrown pending exception.
  /// </summary>
  public void SetCoord(int theIndex, double theXi) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCoord(double theXv, double theYv, double theZv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_SetCoord__SWIG_1(swigCPtr, theXv, theYv, theZv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double theX) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_SetX(swigCPtr, theX);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY(double theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_SetY(swigCPtr, theY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZ(double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_SetZ(swigCPtr, theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXYZ(gp_XYZ theCoord) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_SetXYZ(swigCPtr, gp_XYZ.getCPtr(theCoord));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads one component by index, with the same native rules for valid indices as SetCoord.
  /// </summary>
  public double Coord(int theIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Coord__SWIG_0(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns all three components through the ref parameters in one native call, and their incoming
  /// values are overwritten.
  /// </summary>
  public void Coord(ref double theXv, ref double theYv, ref double theZv) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Coord__SWIG_1(swigCPtr, ref theXv, ref theYv, ref theZv);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double X() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_X(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Y() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Y(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Z() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Z(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around the pointer from the native call; compare the xyz property
  /// below, which returns a non-owning view.
  /// </summary>
  public gp_XYZ XYZ() {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_XYZ(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison methods below all pass the other direction and an angular tolerance to native
  /// code and return its answer unchanged; a null theOther is sent as a null pointer.
  /// </summary>
  public bool IsEqual(gp_Dir theOther, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_IsEqual(swigCPtr, gp_Dir.getCPtr(theOther), theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNormal(gp_Dir theOther, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_IsNormal(swigCPtr, gp_Dir.getCPtr(theOther), theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpposite(gp_Dir theOther, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_IsOpposite(swigCPtr, gp_Dir.getCPtr(theOther), theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel(gp_Dir theOther, double theAngularTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_IsParallel(swigCPtr, gp_Dir.getCPtr(theOther), theAngularTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whatever the native angle computation gives, with no conversion of units or range
  /// here.
  /// </summary>
  public double Angle(gp_Dir theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Angle(swigCPtr, gp_Dir.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a third direction, theVRef, in addition to the other direction; all three handles go to
  /// native code in that order.
  /// </summary>
  public double AngleWithRef(gp_Dir theOther, gp_Dir theVRef) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_AngleWithRef(swigCPtr, gp_Dir.getCPtr(theOther), gp_Dir.getCPtr(theVRef));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this direction in place; use Crossed to keep the original and get a new owning result.
  /// </summary>
  public void Cross(gp_Dir theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Cross(swigCPtr, gp_Dir.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir Crossed(gp_Dir theRight) {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Crossed(swigCPtr, gp_Dir.getCPtr(theRight)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-place form of CrossCrossed: the operands are this object, theV1 and theV2, passed to native
  /// code in that order.
  /// </summary>
  public void CrossCross(gp_Dir theV1, gp_Dir theV2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_CrossCross(swigCPtr, gp_Dir.getCPtr(theV1), gp_Dir.getCPtr(theV2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir CrossCrossed(gp_Dir theV1, gp_Dir theV2) {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_CrossCrossed(swigCPtr, gp_Dir.getCPtr(theV1), gp_Dir.getCPtr(theV2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native scalar product of this direction and theOther.
  /// </summary>
  public double Dot(gp_Dir theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Dot(swigCPtr, gp_Dir.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends this object, theV1 and theV2 to a single native entry point and returns its scalar
  /// result.
  /// </summary>
  public double DotCross(gp_Dir theV1, gp_Dir theV2) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_DotCross(swigCPtr, gp_Dir.getCPtr(theV1), gp_Dir.getCPtr(theV2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this object's native state, so every wrapper sharing this pointer, such as a CRef from
  /// AsReference, sees the change.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir Reversed() {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Reversed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Mirror overloads take a direction, an axis (gp_Ax1) and a gp_Ax2 argument, and each
  /// calls its own native entry point (suffix _SWIG_0, _1 or _2).
  /// </summary>
  public void Mirror(gp_Dir theV) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Mirror__SWIG_0(swigCPtr, gp_Dir.getCPtr(theV));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir Mirrored(gp_Dir theV) {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Mirrored__SWIG_0(swigCPtr, gp_Dir.getCPtr(theV)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax1 theA1) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Mirror__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir Mirrored(gp_Ax1 theA1) {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Mirrored__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax2 theA2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Mirror__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir Mirrored(gp_Ax2 theA2) {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Mirrored__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theAng goes to native code unchanged; the wrapper does no conversion of units.
  /// </summary>
  public void Rotate(gp_Ax1 theA1, double theAng) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Rotate(swigCPtr, gp_Ax1.getCPtr(theA1), theAng);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir Rotated(gp_Ax1 theA1, double theAng) {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Rotated(swigCPtr, gp_Ax1.getCPtr(theA1), theAng), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies theT to this object in place; Transformed leaves this object alone and returns a new
  /// owning wrapper.
  /// </summary>
  public void Transform(gp_Trsf theT) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Transform(swigCPtr, gp_Trsf.getCPtr(theT));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir Transformed(gp_Trsf theT) {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Transformed(swigCPtr, gp_Trsf.getCPtr(theT)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is passed through to native code along with the output stream.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload omits the depth and calls a separate native entry point, so any default depth is
  /// chosen on the native side.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theStreamPos is read and written through ref: native code reads from the stream at that
  /// position and may move it forward, and the bool result reports success.
  /// </summary>
  public bool InitFromJson(OCC.SWIG.SWIGTYPE_p_Standard_SStream theSStream, ref int theStreamPos) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_InitFromJson(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_SStream.getCPtr(theSStream), ref theStreamPos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lower-case x, y and z properties call their own native accessors (gp_Dir_x_get/set and so
  /// on), which are separate from the entry points used by X(), SetX() and SetCoord.
  /// </summary>
  public double x {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_x_set(swigCPtr, value);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_x_get(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double y {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_y_set(swigCPtr, value);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_y_get(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double z {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_z_set(swigCPtr, value);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_z_get(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// The setter copies the given gp_XYZ's native value into this direction through a native call;
  /// it keeps no reference to the C# wrapper passed in.
  /// </summary>
  public gp_XYZ xyz {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_xyz_set(swigCPtr, gp_XYZ.getCPtr(value));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_xyz_get(swigCPtr);
      // The returned gp_XYZ does not own its native memory (cMemoryOwn false) and points into this
      // direction's storage, so it keeps this object as its parent to prevent finalization; explicitly
      // disposing this gp_Dir still leaves that wrapper pointing at freed memory.
      gp_XYZ ret = (cPtr == global::System.IntPtr.Zero) ? null : new gp_XYZ(cPtr, false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Returns an owning wrapper over a new native object, so disposing or changing the copy does not
  /// affect this one.
  /// </summary>
  public gp_Dir MakeCopy() {
    gp_Dir ret = new gp_Dir(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_Dir_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holds a gp_Dir so the caller can choose later whether to share the same wrapper or take an
  /// independent copy.
  /// </summary>
  public struct CRef
  {
    /// <summary>
    /// Can be null, for example in a default-constructed CRef.
    /// </summary>
    public gp_Dir Ptr;

    public CRef(gp_Dir ptr)
    {
      Ptr = ptr;
    }
    /// <summary>
    /// Returns the same wrapper, not a copy, so later changes through either reference act on one
    /// native object.
    /// </summary>
    public gp_Dir AsReference()
    {
      return Ptr;
    }

    /// <summary>
    /// Calls MakeCopy on Ptr, so a null Ptr throws NullReferenceException, and a disposed Ptr sends
    /// a zero handle to the native copy.
    /// </summary>
    public gp_Dir AsCopy()
    {
      return Ptr.MakeCopy();
    }
  }
}
}
