using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.gp {

/// <summary>Defines a pair of cartesian coordinates X and Y.</summary>
public class gp_XY : IDisposable {
  /// <summary>
  /// Becomes a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public gp_XY(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A non-owning view keeps a reference to its parent so that the parent, and the native memory it
  /// owns, stays alive at least as long as this view.
  /// </summary>
  public gp_XY(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which is what native calls receive for a null argument.
  /// </summary>
  public static HandleRef getCPtr(gp_XY obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~gp_XY() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises an explicit call with the finalizer, and zeroing the handle turns any
  /// repeated call into a no-op on the native side.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so that a repeated Dispose can never free the same memory
          // twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_gp_XY(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached even for non-owning or already disposed wrappers, since no finalizer work remains
      // for either.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>Adds two 2D vectors.</summary>
  public static gp_XY operator +(gp_XY me, gp_XY other)
  {
      // The call is made on the left operand, so a null left operand throws
      // NullReferenceException.
      return me.Added(other);
  }

  /// <summary>Computes the magnitude of the cross product between two 2D vectors.</summary>
  /// <return>double</return>
  public static double operator ^(gp_XY me, gp_XY other)
  {
      // C# ranks ^ below + and ==, so a + b ^ c means (a + b) ^ c. Because the documented result
      // is an absolute value, (1,0)^(0,1) and (0,1)^(1,0) both give 1.
      return me.Crossed(other);
  }

  /// <summary>Divides a 2D vector by a real factor.</summary>
  /// <exception cref="Standard_ConstructionError">if Factor is zero.</exception>
  public static gp_XY operator /(gp_XY me, double factor)
  {
      // A zero factor raises Standard_ConstructionError, which surfaces through the
      // pending-exception check in Divided.
      return me.Divided(factor);
  }

  /// <summary>Computes the scalar product between two 2D vectors..</summary>
  /// <return>double</return>
  public static double operator *(gp_XY me, gp_XY other)
  {
      // Vector * vector is the scalar product, not a component-wise product: (1,2)*(3,4) gives 11.
      return me.Dot(other);
  }

  /// <summary>Multiplies a 2D vector by a real factor.</summary>
  public static gp_XY operator *(gp_XY me, double scale)
  {
      // Only vector * scalar is defined, so scalar * vector does not compile. (1,2)*3 gives (3,6).
      return me.Multiplied(scale);
  }

  /// <summary>Subtracts two 2D vectors..</summary>
  public static gp_XY operator -(gp_XY me, gp_XY other)
  {
      return me.Subtracted(other);
  }

  /// <summary>returns {X() Y()}</summary>
  public override string ToString()
  {
      // Each coordinate uses the current culture's default double format, joined by one space.
      // With 1.5 and -2 this gives "1.5 -2", but a culture with comma decimals gives "1,5 -2".
      return X().ToString() + " " + Y().ToString();
  }   
  /// <summary>Creates an indefinite vector.</summary>
  public gp_XY() : this(OCCwrapCSharpPINVOKE.new_gp_XY__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Creates a vector from its two Cartesian coordinates.</summary>
  public gp_XY(double theX, double theY) : this(OCCwrapCSharpPINVOKE.new_gp_XY__SWIG_1(theX, theY), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Assigns Index-th coordinate of this vector to theXi value, Index is 1-based.</summary>
  /// <exception cref="Standard_OutOfRange">throws out of range exception if theIndex is not 1 or 2.</exception>
  public void SetCoord(int theIndex, double theXi) {
    // theIndex is 1-based: 1 selects X and 2 selects Y. Any other value, such as 0 or 3, leads to
    // Standard_OutOfRange.
    OCCwrapCSharpPINVOKE.gp_XY_SetCoord__SWIG_0(swigCPtr, theIndex, theXi);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Assigns the given values to the two coordinates of the vector.</summary>
  public void SetCoord(double theX, double theY) {
    OCCwrapCSharpPINVOKE.gp_XY_SetCoord__SWIG_1(swigCPtr, theX, theY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Assigns X coordinate of this vector to theX value.</summary>
  public void SetX(double theX) {
    OCCwrapCSharpPINVOKE.gp_XY_SetX(swigCPtr, theX);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Assigns Y coordinate of this vector to theY value.</summary>
  public void SetY(double theY) {
    OCCwrapCSharpPINVOKE.gp_XY_SetY(swigCPtr, theY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Returns the coordinate of corresponding to the 'theIndex' value : 'theIndex' = 1 => X is returned 'theIndex' = 2 => Y is returned. Raised if theIndex is not 1 or 2.</summary>
  /// <exception cref="Standard_OutOfRange">raised exception if theIndex is not 1 or 2.</exception>
  public double Coord(int theIndex) {
    double ret = OCCwrapCSharpPINVOKE.gp_XY_Coord__SWIG_0(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Returns the coordinate corresponding to the index theIndex : If theIndex = 1, X is returned If theIndex = 2, Y is returned. Raised if theIndex is not 1 or 2.</summary>
  /// <exception cref="Standard_OutOfRange">raised if theIndex is not 1 or 2.</exception>
  public double ChangeCoord(int theIndex) {
    // The coordinate comes back as a copied double, so changing the result leaves the vector
    // untouched.
    double ret = OCCwrapCSharpPINVOKE.gp_XY_ChangeCoord(swigCPtr, theIndex);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>For this constant vector, Returns its two coordinates.</summary>
/// <param name="theX">receives the X coordinate.</param>
/// <param name="theY">receives the Y coordinate.</param>
  public void Coord(ref double theX, ref double theY) {
    // Both ref arguments receive the coordinates, replacing whatever the caller held in them.
    OCCwrapCSharpPINVOKE.gp_XY_Coord__SWIG_1(swigCPtr, ref theX, ref theY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Returns X coordinate.</summary>
  public double X() {
    double ret = OCCwrapCSharpPINVOKE.gp_XY_X(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Returns Y coordinate.</summary>
  public double Y() {
    double ret = OCCwrapCSharpPINVOKE.gp_XY_Y(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Returns the magnitude of this vector such as : Magnitude = Sqrt(X*X + Y*Y).</summary>
  public double Modulus() {
    // For (3,4) this gives 5.
    double ret = OCCwrapCSharpPINVOKE.gp_XY_Modulus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Returns the square magnitude of this vector such as : Magnitude = X*X + Y*Y.</summary>
  public double SquareModulus() {
    // For (3,4) this gives 25. It skips the square root, which makes comparing squared lengths
    // cheaper.
    double ret = OCCwrapCSharpPINVOKE.gp_XY_SquareModulus(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Comparison Returns True if the coordinates of <me> and <Other> are the same (with the specified tolerance) i.e. X1 - X2 <= Resolution from package gp and |Y1 - Y2| <= Resolution from package gp.</summary>
  public bool IsEqual(gp_XY theOther, double theTolerance) {
    // The tolerance applies to each coordinate separately. So (0,0) and (0.9,0.9) are equal under
    // a tolerance of 1.0, although their distance is about 1.27.
    bool ret = OCCwrapCSharpPINVOKE.gp_XY_IsEqual(swigCPtr, gp_XY.getCPtr(theOther), theTolerance);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Adds two vectors. Example : V1.Add(V2).</summary>
  public void Add(gp_XY theOther) {
    // Changes this vector in place, whereas Added returns a new vector.
    OCCwrapCSharpPINVOKE.gp_XY_Add(swigCPtr, gp_XY.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Performs V1 + V2. returns {X()+Other.X() Y()+Other.Y()}</summary>
  public gp_XY Added(gp_XY theOther) {
    // The result owns its native object. It is built before the pending check, so on a native
    // error it is left for the finalizer.
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.gp_XY_Added(swigCPtr, gp_XY.getCPtr(theOther)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Computes the magnitude of the cross product between two 2D vectors. returns abs(X()*Other.Y() - Y()*Other.X())</summary>
  public double Crossed(gp_XY theOther) {
    // For (1,0) and (0,1) this gives 1.
    double ret = OCCwrapCSharpPINVOKE.gp_XY_Crossed(swigCPtr, gp_XY.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Computes the magnitude of the cross product between <me> and <Right>. Returns || <me> ^ <Right> ||</summary>
  public double CrossMagnitude(gp_XY theRight) {
    double ret = OCCwrapCSharpPINVOKE.gp_XY_CrossMagnitude(swigCPtr, gp_XY.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Computes the square magnitude of the cross product between <me> and <Right>. Returns || <me> ^ <Right> ||²</summary>
  public double CrossSquareMagnitude(gp_XY theRight) {
    // This is the square of CrossMagnitude, so 4 when that magnitude is 2.
    double ret = OCCwrapCSharpPINVOKE.gp_XY_CrossSquareMagnitude(swigCPtr, gp_XY.getCPtr(theRight));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Divides a 2D vector by a real factor. Same as Multiply(1/Scalar).</summary>
/// <exception cref="Standard_ConstructionError">if Scalar is null.</exception>
  public void Divide(double theScalar) {
    // Scales in place: (2,4) divided by 2 becomes (1,2).
    OCCwrapCSharpPINVOKE.gp_XY_Divide(swigCPtr, theScalar);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Divides a 2D vector by a real factor. returns Multiplied(1/Scalar)</summary>
  public gp_XY Divided(double theScalar) {
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.gp_XY_Divided(swigCPtr, theScalar), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Computes the scalar product between two 2D vectors.</summary>
  public double Dot(gp_XY theOther) {
    double ret = OCCwrapCSharpPINVOKE.gp_XY_Dot(swigCPtr, gp_XY.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Multiplies a 2D vector by a real factor.</summary>
/// <param name="theScalar">factor to multiply by.</param>
  public void Multiply(double theScalar) {
    OCCwrapCSharpPINVOKE.gp_XY_Multiply__SWIG_0(swigCPtr, theScalar);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Multiplies this vector by another 2D vector.</summary>
  public void Multiply(gp_XY theOther) {
    OCCwrapCSharpPINVOKE.gp_XY_Multiply__SWIG_1(swigCPtr, gp_XY.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Transforms a vector with a matrix. Self = Mat * Self</summary>
  public void Multiply(gp_Mat2d theMatrix) {
    // The matrix is on the left, so the result is Mat * Self rather than Self * Mat. The two
    // differ for a non-symmetric matrix.
    OCCwrapCSharpPINVOKE.gp_XY_Multiply__SWIG_2(swigCPtr, gp_Mat2d.getCPtr(theMatrix));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Multiplies a 2D vector by a real factor. returns {theScalar*X() theScalar*Y()}</summary>
/// <param name="theScalar">factor to multiply by.</param>
  public gp_XY Multiplied(double theScalar) {
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.gp_XY_Multiplied__SWIG_0(swigCPtr, theScalar), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Returns the product of this vector and another 2D vector as a new vector.</summary>
  public gp_XY Multiplied(gp_XY theOther) {
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.gp_XY_Multiplied__SWIG_1(swigCPtr, gp_XY.getCPtr(theOther)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Computes the product of the matrix <Mat> and the vector <me>. returns Mat * Self</summary>
  public gp_XY Multiplied(gp_Mat2d theMatrix) {
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.gp_XY_Multiplied__SWIG_2(swigCPtr, gp_Mat2d.getCPtr(theMatrix)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Normalizes the vector. Raised if the magnitude of the vector = 0.0</summary>
  /// <exception cref="gp_VectorWithNullMagnitude">raised if the magnitude of the vector = 0.0</exception>
  public void Normalize() {
    // (3,4) becomes (0.6,0.8).
    OCCwrapCSharpPINVOKE.gp_XY_Normalize(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Normalizes a vector. Raised if the magnitude of the vector = 0.0</summary>
  /// <exception cref="gp_VectorWithNullMagnitude">raised if the magnitude of the vector = 0.0</exception>
  public gp_XY Normalized() {
    // Leaves this vector unchanged and returns the unit vector in a new owning wrapper.
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.gp_XY_Normalized(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Reverses the orientation of this vector.</summary>
  public void Reverse() {
    // (1,-2) becomes (-1,2).
    OCCwrapCSharpPINVOKE.gp_XY_Reverse(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Reverses the orientation of a vector.</summary>
  public gp_XY Reversed() {
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.gp_XY_Reversed(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>Sets this vector to a linear form of theXY1 and theXY2.</summary>
/// <param name="theA1">multiplier of theXY1.</param>
/// <param name="theXY1">first 2D coordinate.</param>
  public void SetLinearForm(double theA1, gp_XY theXY1, double theA2, gp_XY theXY2) {
    // Null vector arguments reach native code as zero handles through getCPtr.
    OCCwrapCSharpPINVOKE.gp_XY_SetLinearForm__SWIG_0(swigCPtr, theA1, gp_XY.getCPtr(theXY1), theA2, gp_XY.getCPtr(theXY2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, gp_XY theXY1, double theA2, gp_XY theXY2, gp_XY theXY3) {
    OCCwrapCSharpPINVOKE.gp_XY_SetLinearForm__SWIG_1(swigCPtr, theA1, gp_XY.getCPtr(theXY1), theA2, gp_XY.getCPtr(theXY2), gp_XY.getCPtr(theXY3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(double theA1, gp_XY theXY1, gp_XY theXY2) {
    OCCwrapCSharpPINVOKE.gp_XY_SetLinearForm__SWIG_2(swigCPtr, theA1, gp_XY.getCPtr(theXY1), gp_XY.getCPtr(theXY2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLinearForm(gp_XY theXY1, gp_XY theXY2) {
    OCCwrapCSharpPINVOKE.gp_XY_SetLinearForm__SWIG_3(swigCPtr, gp_XY.getCPtr(theXY1), gp_XY.getCPtr(theXY2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Subtracts two vectors. Example : V1.Subtract(V2).</summary>
  public void Subtract(gp_XY theOther) {
    OCCwrapCSharpPINVOKE.gp_XY_Subtract(swigCPtr, gp_XY.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Performs V1 - V2 returns {X()-Other.X() Y()-Other.Y()}</summary>
  public gp_XY Subtracted(gp_XY theOther) {
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.gp_XY_Subtracted(swigCPtr, gp_XY.getCPtr(theOther)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every get and set goes through native code and nothing is cached, so a read always reflects
  /// the current native value.
  /// </summary>
  public double x {
    set {
      OCCwrapCSharpPINVOKE.gp_XY_x_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCCwrapCSharpPINVOKE.gp_XY_x_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y {
    set {
      OCCwrapCSharpPINVOKE.gp_XY_y_set(swigCPtr, value);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OCCwrapCSharpPINVOKE.gp_XY_y_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>Returns a copy of this.</summary>
  public gp_XY MakeCopy() {
    // The returned wrapper owns the pointer it receives and is disposed independently of this one.
    gp_XY ret = new gp_XY(OCCwrapCSharpPINVOKE.gp_XY_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A default CRef has a null Ptr, and AsCopy then throws NullReferenceException. AsReference
  /// returns the same wrapper, so changes made through it show in the original.
  /// </summary>
  public struct CRef {
    public gp_XY Ptr;
    public CRef(gp_XY ptr) { Ptr = ptr; }
    public gp_XY AsReference() { return Ptr; }
    public gp_XY AsCopy() { return Ptr.MakeCopy(); }
  }
}

}
