/*
 * Exposes a native three-component vector to C# through a wrapper that holds a handle to native
 * memory and forwards each call to a matching P/Invoke entry in OCCwrapPINVOKE. After every
 * forwarded call the code checks SWIGPendingException, so an error recorded on the native side is
 * rethrown in C# before any result is returned. Most operations come in pairs: an imperative form
 * that changes this vector's native state in place, and a past-tense form that returns a new
 * wrapper owning the native object it was given. Ownership is tracked in swigCMemOwn. Owned memory
 * is deleted once, by Dispose or the finalizer, while a non-owning wrapper, such as the one the
 * xyz getter returns, keeps its parent reachable instead. The operators and CRef are thin layers
 * over Added, Crossed, Dot, Multiplied, MakeCopy and the rest.
 */
namespace OCC.gp {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;
using OCCwrapPINVOKE = OCC.SWIG.OCCwrapCSharpPINVOKE;

public class gp_Vec : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper from being collected
  /// while a P/Invoke call that receives it is still running. Dispose replaces it with a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete call is made at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the object that owns the native memory stays reachable
  /// for as long as this view exists.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing pointer without any native call. With cMemoryOwn false, the caller stays
  /// responsible for the native object's lifetime.
  /// </summary>
  public gp_Vec(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Same as the two-argument form, but it also records Parent when the wrapper does not own the
  /// memory.
  /// </summary>
  public gp_Vec(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper controls its own memory, so for it Parent is ignored and no reference is
    // kept.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets other wrappers pass this vector to native calls. A null vector becomes a zero pointer
  /// rather than a NullReferenceException, so null arguments reach the native side as null
  /// pointers.
  /// </summary>
  public static HandleRef getCPtr(gp_Vec obj) {
    if (obj != null) return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs Dispose from the finalizer, so owned native memory is still released if the caller never
  /// disposes.
  /// </summary>
  ~gp_Vec() {
    Dispose();
  }

  /// <summary>
  /// Can be called repeatedly. The first call on an owned, non-zero handle deletes the native
  /// object; later calls find a zero handle and skip the delete. A non-owning wrapper only drops
  /// its handle and never deletes.
  /// </summary>
  public virtual void Dispose() {
    // The lock serializes a manual Dispose against the finalizer or against another thread
    // disposing the same wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a later or re-entrant call cannot delete the same
          // pointer a second time.
          swigCMemOwn = false;
          OCCwrapPINVOKE.delete_gp_Vec(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as disposed. Any method called afterwards passes
        // this zero pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed, nothing is left for the finalizer to release.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The operators forward to the non-mutating methods, so each returns a new owning wrapper or a
  /// double, and neither operand is changed through them. Because they call instance methods on me,
  /// a null left operand throws NullReferenceException.
  /// </summary>
  public static gp_Vec operator +(gp_Vec me, gp_Vec other) {
    return me.Added(other);
  }

  /// <summary>
  /// ^ is the cross product, through Crossed.
  /// </summary>
  public static gp_Vec operator ^(gp_Vec me, gp_Vec other) {
    return me.Crossed(other);
  }

  public static gp_Vec operator /(gp_Vec me, double factor) {
    return me.Divided(factor);
  }

  /// <summary>
  /// Vector times vector is the dot product and yields a double, while vector times double, defined
  /// next, scales. No double-times-vector operator is defined, so 2.0 * v does not compile, while v
  /// * 2.0 does.
  /// </summary>
  public static double operator *(gp_Vec me, gp_Vec other) {
    return me.Dot(other);
  }

  public static gp_Vec operator *(gp_Vec me, double scale) {
    return me.Multiplied(scale);
  }

  public static gp_Vec operator -(gp_Vec me, gp_Vec other) {
    return me.Subtracted(other);
  }

  public override string ToString()
  {
    // Each coordinate is fetched by its own native call and formatted with the current culture.
    // For example, (1, 2.5, 0) prints as "1 2.5 0" where the period is the decimal separator, but
    // as "1 2,5 0" where it is the comma.
    return X().ToString() + " " + Y().ToString() + " " + Z().ToString();
  }

  /// <summary>
  /// Each constructor first creates the native object in the chained this(...) call, which takes
  /// ownership. Only then does it check for a pending native exception, so the check catches errors
  /// from the creation itself.
  /// </summary>
  public gp_Vec() : this(OCCwrapPINVOKE.new_gp_Vec__SWIG_0(), true) {
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The direction reaches the native constructor by pointer through gp_Dir.getCPtr, and a null
  /// argument becomes a zero pointer.
  /// </summary>
  public gp_Vec(gp_Dir theV) : this(OCCwrapPINVOKE.new_gp_Vec__SWIG_1(gp_Dir.getCPtr(theV)), true) {
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec(gp_XYZ theCoord) : this(OCCwrapPINVOKE.new_gp_Vec__SWIG_2(gp_XYZ.getCPtr(theCoord)), true) {
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec(double theXv, double theYv, double theZv) : this(OCCwrapPINVOKE.new_gp_Vec__SWIG_3(theXv, theYv, theZv), true) {
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both points go to the native constructor by pointer, in the order given.
  /// </summary>
  public gp_Vec(gp_Pnt theP1, gp_Pnt theP2) : this(OCCwrapPINVOKE.new_gp_Vec__SWIG_4(gp_Pnt.getCPtr(theP1), gp_Pnt.getCPtr(theP2)), true) {
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets one coordinate chosen by theIndex. The index is not checked in C#; if the native side
  /// records an exception for it, the following check rethrows it.
  /// </summary>
  public void SetCoord(int theIndex, double theXi) {
    OCCwrapPINVOKE.gp_Vec_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces all three coordinates in a single native call.
  /// </summary>
  public void SetCoord(double theXv, double theYv, double theZv) {
    OCCwrapPINVOKE.gp_Vec_SetCoord__SWIG_1(swigCPtr, theXv, theYv, theZv);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetX(double theX) {
    OCCwrapPINVOKE.gp_Vec_SetX(swigCPtr, theX);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetY(double theY) {
    OCCwrapPINVOKE.gp_Vec_SetY(swigCPtr, theY);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetZ(double theZ) {
    OCCwrapPINVOKE.gp_Vec_SetZ(swigCPtr, theZ);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetXYZ(gp_XYZ theCoord) {
    OCCwrapPINVOKE.gp_Vec_SetXYZ(swigCPtr, gp_XYZ.getCPtr(theCoord));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads one coordinate by index and, like SetCoord(int, double), does no index check in C#.
  /// </summary>
  public double Coord(int theIndex) {
    double ret = OCCwrapPINVOKE.gp_Vec_Coord__SWIG_0(swigCPtr, theIndex);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns all three coordinates through the ref arguments in one native call, where X(), Y() and
  /// Z() need three calls.
  /// </summary>
  public void Coord(ref double theXv, ref double theYv, ref double theZv) {
    OCCwrapPINVOKE.gp_Vec_Coord__SWIG_1(swigCPtr, ref theXv, ref theYv, ref theZv);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public double X() {
    double ret = OCCwrapPINVOKE.gp_Vec_X(swigCPtr);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Y() {
    double ret = OCCwrapPINVOKE.gp_Vec_Y(swigCPtr);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Z() {
    double ret = OCCwrapPINVOKE.gp_Vec_Z(swigCPtr);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned gp_XYZ is constructed with ownership and no parent link, unlike the xyz getter's
  /// result, so its lifetime is managed by its own Dispose or finalizer.
  /// </summary>
  public gp_XYZ XYZ() {
    gp_XYZ ret = new gp_XYZ(OCCwrapPINVOKE.gp_Vec_XYZ(swigCPtr), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes separate linear and angular tolerances. Both are forwarded unchanged, and the decision
  /// is made natively.
  /// </summary>
  public bool IsEqual(gp_Vec theOther, double theLinearTolerance, double theAngularTolerance) {
    bool ret = OCCwrapPINVOKE.gp_Vec_IsEqual(swigCPtr, gp_Vec.getCPtr(theOther), theLinearTolerance, theAngularTolerance);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IsNormal, IsOpposite and IsParallel take only an angular tolerance, and each forwards to its
  /// own native predicate.
  /// </summary>
  public bool IsNormal(gp_Vec theOther, double theAngularTolerance) {
    bool ret = OCCwrapPINVOKE.gp_Vec_IsNormal(swigCPtr, gp_Vec.getCPtr(theOther), theAngularTolerance);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpposite(gp_Vec theOther, double theAngularTolerance) {
    bool ret = OCCwrapPINVOKE.gp_Vec_IsOpposite(swigCPtr, gp_Vec.getCPtr(theOther), theAngularTolerance);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsParallel(gp_Vec theOther, double theAngularTolerance) {
    bool ret = OCCwrapPINVOKE.gp_Vec_IsParallel(swigCPtr, gp_Vec.getCPtr(theOther), theAngularTolerance);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Angle(gp_Vec theOther) {
    double ret = OCCwrapPINVOKE.gp_Vec_Angle(swigCPtr, gp_Vec.getCPtr(theOther));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Angle, this passes a third vector, theVRef, by pointer to the native call.
  /// </summary>
  public double AngleWithRef(gp_Vec theOther, gp_Vec theVRef) {
    double ret = OCCwrapPINVOKE.gp_Vec_AngleWithRef(swigCPtr, gp_Vec.getCPtr(theOther), gp_Vec.getCPtr(theVRef));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Magnitude() {
    double ret = OCCwrapPINVOKE.gp_Vec_Magnitude(swigCPtr);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareMagnitude() {
    double ret = OCCwrapPINVOKE.gp_Vec_SquareMagnitude(swigCPtr);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this vector's native object in place and returns nothing, while Added returns a new
  /// owning wrapper instead. The same in-place versus returning split holds for Subtract, Multiply,
  /// Divide, Cross, CrossCross, Normalize, Reverse, Mirror, Rotate, Scale and Transform.
  /// </summary>
  public void Add(gp_Vec theOther) {
    OCCwrapPINVOKE.gp_Vec_Add(swigCPtr, gp_Vec.getCPtr(theOther));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the pointer from the native call with ownership, so it is released by its own
  /// Dispose or finalizer, independently of this vector.
  /// </summary>
  public gp_Vec Added(gp_Vec theOther) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Added(swigCPtr, gp_Vec.getCPtr(theOther)), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtract(gp_Vec theRight) {
    OCCwrapPINVOKE.gp_Vec_Subtract(swigCPtr, gp_Vec.getCPtr(theRight));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Subtracted(gp_Vec theRight) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Subtracted(swigCPtr, gp_Vec.getCPtr(theRight)), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Multiply(double theScalar) {
    OCCwrapPINVOKE.gp_Vec_Multiply(swigCPtr, theScalar);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Multiplied(double theScalar) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Multiplied(swigCPtr, theScalar), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero divisor is not checked in C#. Whatever the native side does with it, any exception it
  /// records is rethrown by the check below.
  /// </summary>
  public void Divide(double theScalar) {
    OCCwrapPINVOKE.gp_Vec_Divide(swigCPtr, theScalar);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Divided(double theScalar) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Divided(swigCPtr, theScalar), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Cross(gp_Vec theRight) {
    OCCwrapPINVOKE.gp_Vec_Cross(swigCPtr, gp_Vec.getCPtr(theRight));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Crossed(gp_Vec theRight) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Crossed(swigCPtr, gp_Vec.getCPtr(theRight)), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CrossMagnitude and CrossSquareMagnitude return a double straight from the native side, so
  /// unlike Crossed they create no wrapper that needs disposal.
  /// </summary>
  public double CrossMagnitude(gp_Vec theRight) {
    double ret = OCCwrapPINVOKE.gp_Vec_CrossMagnitude(swigCPtr, gp_Vec.getCPtr(theRight));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double CrossSquareMagnitude(gp_Vec theRight) {
    double ret = OCCwrapPINVOKE.gp_Vec_CrossSquareMagnitude(swigCPtr, gp_Vec.getCPtr(theRight));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two vectors and updates this one in place, while CrossCrossed returns the result as a
  /// new owning wrapper.
  /// </summary>
  public void CrossCross(gp_Vec theV1, gp_Vec theV2) {
    OCCwrapPINVOKE.gp_Vec_CrossCross(swigCPtr, gp_Vec.getCPtr(theV1), gp_Vec.getCPtr(theV2));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec CrossCrossed(gp_Vec theV1, gp_Vec theV2) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_CrossCrossed(swigCPtr, gp_Vec.getCPtr(theV1), gp_Vec.getCPtr(theV2)), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(gp_Vec theOther) {
    double ret = OCCwrapPINVOKE.gp_Vec_Dot(swigCPtr, gp_Vec.getCPtr(theOther));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines this vector with two others into a single double in one native call.
  /// </summary>
  public double DotCross(gp_Vec theV1, gp_Vec theV2) {
    double ret = OCCwrapPINVOKE.gp_Vec_DotCross(swigCPtr, gp_Vec.getCPtr(theV1), gp_Vec.getCPtr(theV2));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// On a vector whose normalization the native side rejects, the recorded exception is rethrown
  /// here, and this wrapper keeps whatever state the native call left.
  /// </summary>
  public void Normalize() {
    OCCwrapPINVOKE.gp_Vec_Normalize(swigCPtr);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Normalized() {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Normalized(swigCPtr), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    OCCwrapPINVOKE.gp_Vec_Reverse(swigCPtr);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Reversed() {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Reversed(swigCPtr), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The SetLinearForm overloads differ only in how many scalar and vector arguments they take.
  /// Each maps to its own numbered native entry and updates this vector in place. C# overload
  /// resolution picks the entry from the argument list; for example, (a1, v1, a2, v2) reaches
  /// __SWIG_3.
  /// </summary>
  public void SetLinearForm(double theA1, gp_Vec theV1, double theA2, gp_Vec theV2, double theA3, gp_Vec theV3, gp_Vec theV4) {
    OCCwrapPINVOKE.gp_Vec_SetLinearForm__SWIG_0(swigCPtr, theA1, gp_Vec.getCPtr(theV1), theA2, gp_Vec.getCPtr(theV2), theA3, gp_Vec.getCPtr(theV3), gp_Vec.getCPtr(theV4));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, gp_Vec theV1, double theA2, gp_Vec theV2, double theA3, gp_Vec theV3) {
    OCCwrapPINVOKE.gp_Vec_SetLinearForm__SWIG_1(swigCPtr, theA1, gp_Vec.getCPtr(theV1), theA2, gp_Vec.getCPtr(theV2), theA3, gp_Vec.getCPtr(theV3));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, gp_Vec theV1, double theA2, gp_Vec theV2, gp_Vec theV3) {
    OCCwrapPINVOKE.gp_Vec_SetLinearForm__SWIG_2(swigCPtr, theA1, gp_Vec.getCPtr(theV1), theA2, gp_Vec.getCPtr(theV2), gp_Vec.getCPtr(theV3));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, gp_Vec theV1, double theA2, gp_Vec theV2) {
    OCCwrapPINVOKE.gp_Vec_SetLinearForm__SWIG_3(swigCPtr, theA1, gp_Vec.getCPtr(theV1), theA2, gp_Vec.getCPtr(theV2));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, gp_Vec theV1, gp_Vec theV2) {
    OCCwrapPINVOKE.gp_Vec_SetLinearForm__SWIG_4(swigCPtr, theA1, gp_Vec.getCPtr(theV1), gp_Vec.getCPtr(theV2));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The form with two vectors and no scalars goes to __SWIG_5.
  /// </summary>
  public void SetLinearForm(gp_Vec theV1, gp_Vec theV2) {
    OCCwrapPINVOKE.gp_Vec_SetLinearForm__SWIG_5(swigCPtr, gp_Vec.getCPtr(theV1), gp_Vec.getCPtr(theV2));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three Mirror/Mirrored pairs take a gp_Vec, a gp_Ax1 or a gp_Ax2. Each argument is passed
  /// through its own type's getCPtr to a separate native entry.
  /// </summary>
  public void Mirror(gp_Vec theV) {
    OCCwrapPINVOKE.gp_Vec_Mirror__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Mirrored(gp_Vec theV) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Mirrored__SWIG_0(swigCPtr, gp_Vec.getCPtr(theV)), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax1 theA1) {
    OCCwrapPINVOKE.gp_Vec_Mirror__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Mirrored(gp_Ax1 theA1) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Mirrored__SWIG_1(swigCPtr, gp_Ax1.getCPtr(theA1)), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Mirror(gp_Ax2 theA2) {
    OCCwrapPINVOKE.gp_Vec_Mirror__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Mirrored(gp_Ax2 theA2) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Mirrored__SWIG_2(swigCPtr, gp_Ax2.getCPtr(theA2)), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The axis goes by pointer and the angle as a plain double, forwarded unchanged.
  /// </summary>
  public void Rotate(gp_Ax1 theA1, double theAng) {
    OCCwrapPINVOKE.gp_Vec_Rotate(swigCPtr, gp_Ax1.getCPtr(theA1), theAng);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Rotated(gp_Ax1 theA1, double theAng) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Rotated(swigCPtr, gp_Ax1.getCPtr(theA1), theAng), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Scale(double theS) {
    OCCwrapPINVOKE.gp_Vec_Scale(swigCPtr, theS);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Scaled(double theS) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Scaled(swigCPtr, theS), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The transform is passed by pointer, and Transformed returns its result as a new owning
  /// wrapper.
  /// </summary>
  public void Transform(gp_Trsf theT) {
    OCCwrapPINVOKE.gp_Vec_Transform(swigCPtr, gp_Trsf.getCPtr(theT));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Transformed(gp_Trsf theT) {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_Transformed(swigCPtr, gp_Trsf.getCPtr(theT)), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes to a native output stream wrapped in SWIGTYPE_p_Standard_OStream. The overload without
  /// theDepth calls a separate native entry that takes no depth.
  /// </summary>
  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapPINVOKE.gp_Vec_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapPINVOKE.gp_Vec_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The lowercase properties go through native get and set entries separate from X(), SetX() and
  /// the rest. Each access is one native call followed by the exception check.
  /// </summary>
  public double x { 
    set {
      OCCwrapPINVOKE.gp_Vec_x_set(swigCPtr, value);
      if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCCwrapPINVOKE.gp_Vec_x_get(swigCPtr);
      if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y { 
    set {
      OCCwrapPINVOKE.gp_Vec_y_set(swigCPtr, value);
      if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCCwrapPINVOKE.gp_Vec_y_get(swigCPtr);
      if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double z { 
    set {
      OCCwrapPINVOKE.gp_Vec_z_set(swigCPtr, value);
      if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCCwrapPINVOKE.gp_Vec_z_get(swigCPtr);
      if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public gp_XYZ xyz { 
    set {
      // The new value is passed by pointer, and a null value becomes a zero pointer through
      // getCPtr.
      OCCwrapPINVOKE.gp_Vec_xyz_set(swigCPtr, gp_XYZ.getCPtr(value));
      if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The getter wraps memory inside this vector without taking ownership and with this vector
      // as its parent, so it keeps this vector alive; it becomes invalid once this vector is
      // disposed.
      IntPtr cPtr = OCCwrapPINVOKE.gp_Vec_xyz_get(swigCPtr);
      // A zero pointer from the native side yields null rather than a wrapper around nothing.
      gp_XYZ ret = (cPtr == IntPtr.Zero) ? null : new gp_XYZ(cPtr, false, this);
      if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Returns an owning wrapper around the pointer the native copy returns, so its lifetime does not
  /// depend on this wrapper.
  /// </summary>
  public gp_Vec MakeCopy() {
    gp_Vec ret = new gp_Vec(OCCwrapPINVOKE.gp_Vec_MakeCopy(swigCPtr), true);
    if (OCCwrapPINVOKE.SWIGPendingException.Pending) throw OCCwrapPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Holder that lets a caller choose between sharing the wrapped vector and taking its own copy. A
  /// default CRef has a null Ptr, and calling AsCopy on it throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public gp_Vec Ptr;
    public CRef(gp_Vec ptr) { Ptr = ptr; }
    /// <summary>
    /// Returns the same wrapper, so changes through it reach the same native object, and disposing
    /// it disposes the holder's vector.
    /// </summary>
    public gp_Vec AsReference() { return Ptr; }
    /// <summary>
    /// Goes through MakeCopy, so the result owns its own native memory.
    /// </summary>
    public gp_Vec AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
