/*
 * Wraps a native three-component coordinate through a handle and forwards every operation to a
 * native function in the P/Invoke layer. Each call is followed by a check of SWIG's
 * pending-exception slot, so a native error is rethrown as a managed exception. Mutating methods
 * with verb names act on the object behind this wrapper. Their past-tense twins, and the operators
 * built on them, return new wrappers that own their own native objects. Dispose, or the finalizer,
 * frees a native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.gp
{
public class gp_XYZ : IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef keeps this wrapper from being collected while a native
  /// call that uses the handle is still running. Dispose sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. Dispose clears it before deleting, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for wrappers that do not own their pointer. Holding Parent here keeps it reachable
  /// for as long as this wrapper is, so the parent cannot be finalized while this view is still in
  /// use.
  /// </summary>
  protected object swigParent;
  
  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true, this wrapper becomes responsible for
  /// deleting the pointer.
  /// </summary>
  public gp_XYZ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Variant for a pointer that lives inside another object. When the wrapper does not own the
  /// pointer, the owner is stored in swigParent; when it does own it, the owner is ignored.
  /// </summary>
  public gp_XYZ(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
        swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets native calls accept a null argument: null becomes a zero handle instead of throwing.
  /// Whatever the native side does with that zero pointer is not checked here.
  /// </summary>
  public static HandleRef getCPtr(gp_XYZ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
	 /// <summary>
	 /// Runs only if Dispose was never called, because Dispose suppresses finalization.
	 /// </summary>
	 ~gp_XYZ() {
		 this.Dispose();
  }
  
  /// <summary>
  /// Idempotent: after the first call the handle is zero, so later calls skip the delete. A
  /// non-owning wrapper just drops its handle and leaves the native object alone. The lock
  /// serialises concurrent Dispose calls on the same instance.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_gp_XYZ(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Non-mutating: a + b returns a new owning wrapper and leaves a unchanged. Because of this, a +=
  /// b rebinds a to a new object rather than changing the native object that other references to a
  /// share. A null left operand throws NullReferenceException.
  /// </summary>
  public static gp_XYZ operator +(gp_XYZ me, gp_XYZ other)
  {
    return me.Added(other);
  }
  
  /// <summary>
  /// ^ is used for the cross product. In C#, ^ binds more loosely than + and *, so a + b ^ c parses
  /// as (a + b) ^ c. Add parentheses when mixing it with other operators.
  /// </summary>
  public static gp_XYZ operator ^(gp_XYZ me, gp_XYZ other)
  {
    return me.Crossed(other);
  }
  
  /// <summary>
  /// Forwards to Divided. A factor of zero is passed through unchecked.
  /// </summary>
  public static gp_XYZ operator /(gp_XYZ me, double factor)
  {
    return me.Divided(factor);
  }
  
  /// <summary>
  /// Two vectors give a double (the dot product), whereas vector * double below gives a vector. The
  /// overload is chosen by the right operand's static type. No double * vector form is declared, so
  /// 2.0 * v does not compile.
  /// </summary>
  public static double operator *(gp_XYZ me, gp_XYZ other)
  {
    return me.Dot(other);
  }
  
  /// <summary>
  /// Scales by a double and returns a new owning wrapper.
  /// </summary>
  public static gp_XYZ operator *(gp_XYZ me, double scale)
  {
    return me.Multiplied(scale);
  }
  
  /// <summary>
  /// Returns a new wrapper; neither operand is modified.
  /// </summary>
  public static gp_XYZ operator -(gp_XYZ me, gp_XYZ other)
  {
    return me.Subtracted(other);
  }
  
  public override string ToString()
  {
    // Takes three separate native reads and joins them with single spaces. double.ToString uses
    // the current culture, so (1, 2.5, -3) becomes "1 2.5 -3" under a dot-decimal culture and "1
    // 2,5 -3" under a comma-decimal one. Parsing this string back needs the same culture.
    return X().ToString() + " " + Y().ToString() + " " + Z().ToString();
  }  public gp_XYZ() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_XYZ__SWIG_0(), true) {
    // Default-constructed native object, owned by this wrapper. A pending native error is thrown
    // only after the base constructor has already stored the handle.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a native object from three components; the wrapper owns it.
  /// </summary>
  public gp_XYZ(double theX, double theY, double theZ) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_gp_XYZ__SWIG_1(theX, theY, theZ), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCoord(double theX, double theY, double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SetCoord__SWIG_0(swigCPtr, theX, theY, theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index and value go to native code unvalidated here, so range checking is left to that
  /// side.
  /// </summary>
  public void SetCoord(int theIndex, double theXi) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SetCoord__SWIG_1(swigCPtr, theIndex, theXi);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double theX) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SetX(swigCPtr, theX);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY(double theY) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SetY(swigCPtr, theY);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZ(double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SetZ(swigCPtr, theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-component read by index. As with SetCoord(int, double), the index is not checked on the
  /// managed side.
  /// </summary>
  public double Coord(int theIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Coord__SWIG_0(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a double by value, so the managed caller receives the component's value.
  /// </summary>
  public double ChangeCoord(int theIndex) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_ChangeCoord(swigCPtr, theIndex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads all three components in one native call. That is cheaper than X(), Y() and Z(), or the
  /// x/y/z properties, which cost one call each.
  /// </summary>
  public void Coord(ref double theX, ref double theY, ref double theZ) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Coord__SWIG_1(swigCPtr, ref theX, ref theY, ref theZ);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double X() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_X(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Y() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Y(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Z() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Z(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Modulus and SquareModulus each take one native call. Compare against SquareModulus when only
  /// the ordering of lengths matters, since it avoids the square root.
  /// </summary>
  public double Modulus() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Modulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareModulus() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SquareModulus(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null theOther reaches native code as a zero handle through getCPtr.
  /// </summary>
  public bool IsEqual(gp_XYZ theOther, double theTolerance) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_IsEqual(swigCPtr, gp_XYZ.getCPtr(theOther), theTolerance);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mutates: acts on the native object behind this wrapper, and the result is not returned. Added
  /// is the form that returns a new object.
  /// </summary>
  public void Add(gp_XYZ theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Add(swigCPtr, gp_XYZ.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper owns the pointer the native call produced, so disposing it never touches
  /// this object or theOther.
  /// </summary>
  public gp_XYZ Added(gp_XYZ theOther) {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Added(swigCPtr, gp_XYZ.getCPtr(theOther)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In-place form of the ^ operator; this object is the left-hand operand.
  /// </summary>
  public void Cross(gp_XYZ theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Cross(swigCPtr, gp_XYZ.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_XYZ Crossed(gp_XYZ theOther) {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Crossed(swigCPtr, gp_XYZ.getCPtr(theOther)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns only a scalar, so no temporary wrapper is created as it would be with
  /// Crossed(...).Modulus().
  /// </summary>
  public double CrossMagnitude(gp_XYZ theRight) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_CrossMagnitude(swigCPtr, gp_XYZ.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double CrossSquareMagnitude(gp_XYZ theRight) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_CrossSquareMagnitude(swigCPtr, gp_XYZ.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two operands besides this one and passes them in order. Swapping theCoord1 and theCoord2
  /// changes the arguments the native side receives.
  /// </summary>
  public void CrossCross(gp_XYZ theCoord1, gp_XYZ theCoord2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_CrossCross(swigCPtr, gp_XYZ.getCPtr(theCoord1), gp_XYZ.getCPtr(theCoord2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_XYZ CrossCrossed(gp_XYZ theCoord1, gp_XYZ theCoord2) {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_CrossCrossed(swigCPtr, gp_XYZ.getCPtr(theCoord1), gp_XYZ.getCPtr(theCoord2)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No zero check on theScalar here.
  /// </summary>
  public void Divide(double theScalar) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Divide(swigCPtr, theScalar);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_XYZ Divided(double theScalar) {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Divided(swigCPtr, theScalar), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(gp_XYZ theOther) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Dot(swigCPtr, gp_XYZ.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a scalar from this object and two others in a single native call, again avoiding
  /// intermediate wrappers.
  /// </summary>
  public double DotCross(gp_XYZ theCoord1, gp_XYZ theCoord2) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_DotCross(swigCPtr, gp_XYZ.getCPtr(theCoord1), gp_XYZ.getCPtr(theCoord2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three Multiply overloads are picked by argument type (scalar, vector, matrix). Each acts on
  /// this wrapper's native object and returns nothing.
  /// </summary>
  public void Multiply(double theScalar) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Multiply__SWIG_0(swigCPtr, theScalar);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Multiply(gp_XYZ theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Multiply__SWIG_1(swigCPtr, gp_XYZ.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix handle comes from gp_Mat.getCPtr, which is declared on that type.
  /// </summary>
  public void Multiply(gp_Mat theMatrix) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Multiply__SWIG_2(swigCPtr, gp_Mat.getCPtr(theMatrix));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returning counterparts of the three Multiply overloads. Only the scalar form is reachable
  /// through the * operator.
  /// </summary>
  public gp_XYZ Multiplied(double theScalar) {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Multiplied__SWIG_0(swigCPtr, theScalar), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_XYZ Multiplied(gp_XYZ theOther) {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Multiplied__SWIG_1(swigCPtr, gp_XYZ.getCPtr(theOther)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_XYZ Multiplied(gp_Mat theMatrix) {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Multiplied__SWIG_2(swigCPtr, gp_Mat.getCPtr(theMatrix)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this object. Use Normalized to keep the original.
  /// </summary>
  public void Normalize() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Normalize(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_XYZ Normalized() {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Normalized(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper owns a native object separate from this one.
  /// </summary>
  public gp_XYZ Reversed() {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Reversed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtract(gp_XYZ theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Subtract(swigCPtr, gp_XYZ.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_XYZ Subtracted(gp_XYZ theOther) {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_Subtracted(swigCPtr, gp_XYZ.getCPtr(theOther)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Six SetLinearForm overloads overwrite this object from coefficients and vectors. They take
  /// seven, six, five, four, three and two arguments. Each passes its arguments to its own native
  /// entry point in the order declared.
  /// </summary>
  public void SetLinearForm(double theA1, gp_XYZ theXYZ1, double theA2, gp_XYZ theXYZ2, double theA3, gp_XYZ theXYZ3, gp_XYZ theXYZ4) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SetLinearForm__SWIG_0(swigCPtr, theA1, gp_XYZ.getCPtr(theXYZ1), theA2, gp_XYZ.getCPtr(theXYZ2), theA3, gp_XYZ.getCPtr(theXYZ3), gp_XYZ.getCPtr(theXYZ4));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, gp_XYZ theXYZ1, double theA2, gp_XYZ theXYZ2, double theA3, gp_XYZ theXYZ3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SetLinearForm__SWIG_1(swigCPtr, theA1, gp_XYZ.getCPtr(theXYZ1), theA2, gp_XYZ.getCPtr(theXYZ2), theA3, gp_XYZ.getCPtr(theXYZ3));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, gp_XYZ theXYZ1, double theA2, gp_XYZ theXYZ2, gp_XYZ theXYZ3) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SetLinearForm__SWIG_2(swigCPtr, theA1, gp_XYZ.getCPtr(theXYZ1), theA2, gp_XYZ.getCPtr(theXYZ2), gp_XYZ.getCPtr(theXYZ3));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, gp_XYZ theXYZ1, double theA2, gp_XYZ theXYZ2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SetLinearForm__SWIG_3(swigCPtr, theA1, gp_XYZ.getCPtr(theXYZ1), theA2, gp_XYZ.getCPtr(theXYZ2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, gp_XYZ theXYZ1, gp_XYZ theXYZ2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SetLinearForm__SWIG_4(swigCPtr, theA1, gp_XYZ.getCPtr(theXYZ1), gp_XYZ.getCPtr(theXYZ2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(gp_XYZ theXYZ1, gp_XYZ theXYZ2) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_SetLinearForm__SWIG_5(swigCPtr, gp_XYZ.getCPtr(theXYZ1), gp_XYZ.getCPtr(theXYZ2));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two overloads: one with an explicit depth and one that leaves the depth choice to the native
  /// default entry point.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theStreamPos is passed by ref, so the native call can move it along the stream. Callers
  /// parsing several objects in sequence should reuse the same variable. The bool result comes
  /// straight from native code.
  /// </summary>
  public bool InitFromJson(OCC.SWIG.SWIGTYPE_p_Standard_SStream theSStream, ref int theStreamPos) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_InitFromJson(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_SStream.getCPtr(theSStream), ref theStreamPos);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get and each set of x, y and z is one native round trip. Reading a whole vector through
  /// them costs three calls.
  /// </summary>
  public double x {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_x_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_x_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_y_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_y_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double z {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_z_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_z_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The wrapper it returns owns whatever pointer the native copy call returns, so its Dispose
  /// deletes that pointer rather than this one.
  /// </summary>
  public gp_XYZ MakeCopy() {
    gp_XYZ ret = new gp_XYZ(OCC.SWIG.OCCwrapCSharpPINVOKE.gp_XYZ_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value-type holder for a wrapper reference. Copying a CRef copies the reference, not the native
  /// object.
  /// </summary>
  public struct CRef
  {
    public gp_XYZ Ptr;
    public CRef(gp_XYZ ptr) { Ptr = ptr; }
    /// <summary>
    /// Returns the same wrapper, so changes through it are seen by every holder of Ptr.
    /// </summary>
    public gp_XYZ AsReference() { return Ptr; }
    /// <summary>
    /// Calls MakeCopy, giving the caller an owning wrapper of its own. A CRef whose Ptr is null
    /// throws NullReferenceException here.
    /// </summary>
    public gp_XYZ AsCopy() { return Ptr.MakeCopy(); }
  }

}
}
