/*
 * Wraps a native color object reached through an unmanaged pointer and forwards each operation to
 * a matching entry point in OCCwrapCSharpPINVOKE. Instance members cover construction, component
 * and HLS queries, in-place edits, comparisons and JSON I/O, and static members convert between
 * color spaces and to and from names, hex strings and packed integers. After every native call the
 * pending-exception slot is checked, and anything the native side recorded is rethrown as a
 * managed exception. Ownership is tracked per wrapper: owning wrappers delete their native object
 * once, in Dispose or the finalizer, and borrowed wrappers never do.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Quantity {
 public class Quantity_Color : IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper as its owner, so the wrapper stays reachable for the
    /// length of a native call and the finalizer cannot free the memory mid-call. Dispose resets it
    /// to zero, which is what makes later Dispose calls do nothing.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object. Dispose clears it before calling
    /// delete, so a second Dispose, or the finalizer running after an explicit Dispose, cannot free
    /// the same memory twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for borrowed pointers. It holds the owning object so the garbage collector cannot
    /// collect that owner, and free the memory this wrapper points into, while the wrapper is still
    /// reachable.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Wraps an existing pointer without calling native code, so there is no pending-exception
    /// check here; cMemoryOwn alone decides whether Dispose will delete it.
    /// </summary>
    public Quantity_Color(IntPtr cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Interop constructor for ref counted pointer. Basically an extension of some other object whose memory we do not own.
    /// </summary>
    /// <param name="Parent">The parent object we are an extension of</param>
    public Quantity_Color(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      // An owning wrapper needs no keep-alive reference, so the parent is kept only when the
      // memory is borrowed.
      if (!cMemoryOwn)
        swigParent = Parent;
    }
    
    /// <summary>
    /// Gives the handle to pass to native calls. A null wrapper yields a zero pointer instead of
    /// throwing, so the static helpers and comparison methods forward a null argument as a null
    /// native pointer.
    /// </summary>
    public static HandleRef getCPtr(Quantity_Color obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Reference counted smart pointer helper
    /// </summary>
    public struct CRef {
        public Quantity_Color Ptr;
        public CRef(Quantity_Color ptr)  { Ptr = ptr; }
        /// <summary>
        /// Returns the same wrapper, so edits made through it change the shared native object.
        /// </summary>
        public Quantity_Color AsReference() { return Ptr; }
        /// <summary>
        /// Goes through MakeCopy, so the result owns an independent native copy; throws
        /// NullReferenceException if Ptr is null.
        /// </summary>
        public Quantity_Color AsCopy() { return Ptr.MakeCopy(); }
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization; it frees
    /// owned native memory the caller forgot to release.
    /// </summary>
    ~Quantity_Color() {
      Dispose();
    }

    /// <summary>
    /// Under a lock on this object, deletes the native object only when it is owned and the pointer
    /// is nonzero, then zeroes the handle whether or not it was owned. Suppressing finalization
    /// afterwards keeps the finalizer from repeating the work. Overriders should keep this
    /// once-only behaviour.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Quantity_Color(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

  /// <summary>
  /// Scales each component by 255 and truncates through the int cast rather than rounding; for
  /// example 0.5 gives 127.5, which becomes 127, and 1.0 becomes 255. The bracketed suffix is
  /// StringName applied to the value the native Name() reports. Builds the string from five native
  /// calls.
  /// </summary>
  public override string ToString() {
    return "RGB(" + ((int)(this.Red() * 255)).ToString() + ", " + ((int)(this.Green() * 255)).ToString() + ", " + ((int)(this.Blue() * 255)).ToString() + ") [" + StringName(Name()) + "]";
  }

  /// <summary>
  /// The constructor chaining runs the native constructor first and builds an owning wrapper around
  /// the pointer it returns; only then is the pending exception checked and thrown.
  /// </summary>
  public Quantity_Color() : this(OCCwrapCSharpPINVOKE.new_Quantity_Color__SWIG_0(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enumeration crosses to native code as its int value.
  /// </summary>
  public Quantity_Color(Quantity_NameOfColor theName) : this(OCCwrapCSharpPINVOKE.new_Quantity_Color__SWIG_1((int)theName), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theType tells the native side which color space theC1, theC2 and theC3 belong to.
  /// </summary>
  public Quantity_Color(double theC1, double theC2, double theC3, Quantity_TypeOfColor theType) : this(OCCwrapCSharpPINVOKE.new_Quantity_Color__SWIG_2(theC1, theC2, theC3, (int)theType), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the vector's native pointer; the new color owns its own native object.
  /// </summary>
  public Quantity_Color(OCC.Graphic3d.Graphic3d_Vec3 theRgb) : this(OCCwrapCSharpPINVOKE.new_Quantity_Color__SWIG_3(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theRgb)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side which named color this object maps to.
  /// </summary>
  public Quantity_NameOfColor Name() {
    Quantity_NameOfColor ret = (Quantity_NameOfColor)OCCwrapCSharpPINVOKE.Quantity_Color_Name__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes the native object in place, so every wrapper sharing this pointer, for example through
  /// CRef.AsReference, sees the new value.
  /// </summary>
  public void SetValues(Quantity_NameOfColor theName) {
    OCCwrapCSharpPINVOKE.Quantity_Color_SetValues__SWIG_0(swigCPtr, (int)theName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector is built with cMemoryOwn false and no parent, so it points into this
  /// color's native storage. Keep this color alive and undisposed for as long as the vector is
  /// used, or copy the values out.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec3 Rgb() {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCCwrapCSharpPINVOKE.Quantity_Color_Rgb(swigCPtr), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three results come back through the ref parameters, expressed in the space selected by
  /// theType.
  /// </summary>
  public void Values(ref double theC1, ref double theC2, ref double theC3, Quantity_TypeOfColor theType) {
    OCCwrapCSharpPINVOKE.Quantity_Color_Values(swigCPtr, ref theC1, ref theC2, ref theC3, (int)theType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites the native color in place, with theType selecting how the three values are read.
  /// </summary>
  public void SetValues(double theC1, double theC2, double theC3, Quantity_TypeOfColor theType) {
    OCCwrapCSharpPINVOKE.Quantity_Color_SetValues__SWIG_1(swigCPtr, theC1, theC2, theC3, (int)theType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Red, Green and Blue each make a separate native call; ToString relies on all three.
  /// </summary>
  public double Red() {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_Red(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Green() {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_Green(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Blue() {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_Blue(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hue, Light and Saturation are separate native queries; each returns a single component from
  /// the native object.
  /// </summary>
  public double Hue() {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_Hue(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Light() {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_Light(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mutates this color in place rather than returning a new one.
  /// </summary>
  public void ChangeIntensity(double theDelta) {
    OCCwrapCSharpPINVOKE.Quantity_Color_ChangeIntensity(swigCPtr, theDelta);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Saturation() {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_Saturation(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also mutates this color in place.
  /// </summary>
  public void ChangeContrast(double theDelta) {
    OCCwrapCSharpPINVOKE.Quantity_Color_ChangeContrast(swigCPtr, theDelta);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The comparison itself is done natively. The argument goes through getCPtr, so a null argument
  /// arrives there as a zero pointer.
  /// </summary>
  public bool IsDifferent(Quantity_Color theOther) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Color_IsDifferent(swigCPtr, Quantity_Color.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native routine from IsDifferent.
  /// </summary>
  public bool IsEqual(Quantity_Color theOther) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Color_IsEqual(swigCPtr, Quantity_Color.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Distance and SquareDistance each call their own native routine; neither changes either color.
  /// </summary>
  public double Distance(Quantity_Color theColor) {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_Distance(swigCPtr, Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(Quantity_Color theColor) {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_SquareDistance(swigCPtr, Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes its two results into DC and DI through ref.
  /// </summary>
  public void Delta(Quantity_Color theColor, ref double DC, ref double DI) {
    OCCwrapCSharpPINVOKE.Quantity_Color_Delta(swigCPtr, Quantity_Color.getCPtr(theColor), ref DC, ref DI);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Compares against theOther in a single native call and returns the difference as a double.
  /// </summary>
  public double DeltaE2000(Quantity_Color theOther) {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_DeltaE2000(swigCPtr, Quantity_Color.getCPtr(theOther));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static overload of Name that maps raw components to an enumeration value without needing an
  /// instance.
  /// </summary>
  public static Quantity_NameOfColor Name(double theR, double theG, double theB) {
    Quantity_NameOfColor ret = (Quantity_NameOfColor)OCCwrapCSharpPINVOKE.Quantity_Color_Name__SWIG_1(theR, theG, theB);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side supplies the text, which is returned as a managed string; ToString uses this
  /// for its suffix.
  /// </summary>
  public static string StringName(Quantity_NameOfColor theColor) {
    string ret = OCCwrapCSharpPINVOKE.Quantity_Color_StringName((int)theColor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool reports whether the name was recognised. Only on the native side's say-so is theColor
  /// written through the ref.
  /// </summary>
  public static bool ColorFromName(string theName, ref Quantity_NameOfColor theColor) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Color_ColorFromName__SWIG_0(theName, ref theColor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the pointer of theColor is passed, so the result is written into the existing native
  /// object and the managed reference is never reassigned. Pass an already constructed instance.
  /// </summary>
  public static bool ColorFromName(string theColorNameString, ref Quantity_Color theColor) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Color_ColorFromName__SWIG_1(theColorNameString, Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the named overload: the parsed color is written into the existing theColor
  /// object, and the bool reports success.
  /// </summary>
  public static bool ColorFromHex(string theHexColorString, ref Quantity_Color theColor) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Color_ColorFromHex(theHexColorString, Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned string wraps a new native object owned by the result (cMemoryOwn true).
  /// theToPrefixHash is forwarded as given, while the one-argument overload leaves that choice to
  /// the native default.
  /// </summary>
  public static OCC.TCollection.TCollection_AsciiString ColorToHex(Quantity_Color theColor, bool theToPrefixHash) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Quantity_Color_ColorToHex__SWIG_0(Quantity_Color.getCPtr(theColor), theToPrefixHash), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.TCollection.TCollection_AsciiString ColorToHex(Quantity_Color theColor) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Quantity_Color_ColorToHex__SWIG_1(Quantity_Color.getCPtr(theColor)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vector conversion returns a new Graphic3d_Vec3 that owns its native result (cMemoryOwn
  /// true), unlike the borrowed vector from Rgb, so it stays valid after this call and is freed by
  /// its own Dispose.
  /// </summary>
  public static OCC.Graphic3d.Graphic3d_Vec3 Convert_sRGB_To_HLS(OCC.Graphic3d.Graphic3d_Vec3 theRgb) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCCwrapCSharpPINVOKE.Quantity_Color_Convert_sRGB_To_HLS(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theRgb)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Graphic3d.Graphic3d_Vec3 Convert_HLS_To_sRGB(OCC.Graphic3d.Graphic3d_Vec3 theHls) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCCwrapCSharpPINVOKE.Quantity_Color_Convert_HLS_To_sRGB(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theHls)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Graphic3d.Graphic3d_Vec3 Convert_LinearRGB_To_HLS(OCC.Graphic3d.Graphic3d_Vec3 theRgb) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCCwrapCSharpPINVOKE.Quantity_Color_Convert_LinearRGB_To_HLS(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theRgb)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Graphic3d.Graphic3d_Vec3 Convert_HLS_To_LinearRGB(OCC.Graphic3d.Graphic3d_Vec3 theHls) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCCwrapCSharpPINVOKE.Quantity_Color_Convert_HLS_To_LinearRGB(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theHls)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Lab and Lch helpers follow the same ownership rule; each returns a fresh owned vector.
  /// </summary>
  public static OCC.Graphic3d.Graphic3d_Vec3 Convert_LinearRGB_To_Lab(OCC.Graphic3d.Graphic3d_Vec3 theRgb) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCCwrapCSharpPINVOKE.Quantity_Color_Convert_LinearRGB_To_Lab(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theRgb)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Graphic3d.Graphic3d_Vec3 Convert_Lab_To_Lch(OCC.Graphic3d.Graphic3d_Vec3 theLab) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCCwrapCSharpPINVOKE.Quantity_Color_Convert_Lab_To_Lch(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theLab)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Graphic3d.Graphic3d_Vec3 Convert_Lab_To_LinearRGB(OCC.Graphic3d.Graphic3d_Vec3 theLab) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCCwrapCSharpPINVOKE.Quantity_Color_Convert_Lab_To_LinearRGB(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theLab)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Graphic3d.Graphic3d_Vec3 Convert_Lch_To_Lab(OCC.Graphic3d.Graphic3d_Vec3 theLch) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCCwrapCSharpPINVOKE.Quantity_Color_Convert_Lch_To_Lab(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theLch)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The packed value is written back through theARGB.
  /// </summary>
  public static void Color2argb(Quantity_Color theColor, ref int theARGB) {
    OCCwrapCSharpPINVOKE.Quantity_Color_Color2argb(Quantity_Color.getCPtr(theColor), ref theARGB);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into the existing theColor object by pointer, as ColorFromHex does, so theColor must
  /// already be constructed.
  /// </summary>
  public static void Argb2color(int theARGB, ref Quantity_Color theColor) {
    OCCwrapCSharpPINVOKE.Quantity_Color_Argb2color(theARGB, Quantity_Color.getCPtr(theColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The double and float overloads bind to separate native routines. The C# overload is chosen at
  /// compile time from the argument type, so 0.5f takes the float path and 0.5 the double path.
  /// </summary>
  public static double Convert_LinearRGB_To_sRGB(double theLinearValue) {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_Convert_LinearRGB_To_sRGB__SWIG_0(theLinearValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float Convert_LinearRGB_To_sRGB(float theLinearValue) {
    float ret = OCCwrapCSharpPINVOKE.Quantity_Color_Convert_LinearRGB_To_sRGB__SWIG_1(theLinearValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inverse direction; the same overload rule applies to its double and float forms.
  /// </summary>
  public static double Convert_sRGB_To_LinearRGB(double thesRGBValue) {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_Convert_sRGB_To_LinearRGB__SWIG_0(thesRGBValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float Convert_sRGB_To_LinearRGB(float thesRGBValue) {
    float ret = OCCwrapCSharpPINVOKE.Quantity_Color_Convert_sRGB_To_LinearRGB__SWIG_1(thesRGBValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float-only scalar form of the approximate conversion; the vector overloads below return owned
  /// vectors.
  /// </summary>
  public static float Convert_LinearRGB_To_sRGB_approx22(float theLinearValue) {
    float ret = OCCwrapCSharpPINVOKE.Quantity_Color_Convert_LinearRGB_To_sRGB_approx22__SWIG_0(theLinearValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inverse of the approximate conversion above; it takes and returns a single float.
  /// </summary>
  public static float Convert_sRGB_To_LinearRGB_approx22(float thesRGBValue) {
    float ret = OCCwrapCSharpPINVOKE.Quantity_Color_Convert_sRGB_To_LinearRGB_approx22__SWIG_0(thesRGBValue);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned vector, so the result stays independent of theRGB.
  /// </summary>
  public static OCC.Graphic3d.Graphic3d_Vec3 Convert_LinearRGB_To_sRGB_approx22(OCC.Graphic3d.Graphic3d_Vec3 theRGB) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCCwrapCSharpPINVOKE.Quantity_Color_Convert_LinearRGB_To_sRGB_approx22__SWIG_1(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theRGB)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Likewise returns an owned vector.
  /// </summary>
  public static OCC.Graphic3d.Graphic3d_Vec3 Convert_sRGB_To_LinearRGB_approx22(OCC.Graphic3d.Graphic3d_Vec3 theRGB) {
    OCC.Graphic3d.Graphic3d_Vec3 ret = new OCC.Graphic3d.Graphic3d_Vec3(OCCwrapCSharpPINVOKE.Quantity_Color_Convert_sRGB_To_LinearRGB_approx22__SWIG_1(OCC.Graphic3d.Graphic3d_Vec3.getCPtr(theRGB)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three inputs go in by value and the three outputs come back through the ref parameters.
  /// </summary>
  public static void HlsRgb(double theH, double theL, double theS, ref double theR, ref double theG, ref double theB) {
    OCCwrapCSharpPINVOKE.Quantity_Color_HlsRgb(theH, theL, theS, ref theR, ref theG, ref theB);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of HlsRgb with the input and output roles swapped.
  /// </summary>
  public static void RgbHls(double theR, double theG, double theB, ref double theH, ref double theL, ref double theS) {
    OCCwrapCSharpPINVOKE.Quantity_Color_RgbHls(theR, theG, theB, ref theH, ref theL, ref theS);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a value held on the native side that takes no instance pointer, so it is not tied to any
  /// particular color.
  /// </summary>
  public static double Epsilon() {
    double ret = OCCwrapCSharpPINVOKE.Quantity_Color_Epsilon();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes that native value without any instance, so the change is not limited to a single color
  /// object.
  /// </summary>
  public static void SetEpsilon(double theEpsilon) {
    OCCwrapCSharpPINVOKE.Quantity_Color_SetEpsilon(theEpsilon);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDepth is forwarded to the native dump; the overload without it leaves depth to the native
  /// default.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Quantity_Color_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Quantity_Color_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads from theSStream starting at theStreamPos, which is passed by ref so the native side can
  /// report the position it reached. The bool reports whether parsing succeeded.
  /// </summary>
  public bool InitFromJson(OCC.SWIG.SWIGTYPE_p_Standard_SStream theSStream, ref int theStreamPos) {
    bool ret = OCCwrapCSharpPINVOKE.Quantity_Color_InitFromJson(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_SStream.getCPtr(theSStream), ref theStreamPos);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only property backed by its own native getter, separate from the Red() method; there is
  /// no setter, so SetValues is the way to change it.
  /// </summary>
  public double red {
    get {
      double ret = OCCwrapCSharpPINVOKE.Quantity_Color_red_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only; separate native getter from Green().
  /// </summary>
  public double green {
    get {
      double ret = OCCwrapCSharpPINVOKE.Quantity_Color_green_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only; separate native getter from Blue().
  /// </summary>
  public double blue {
    get {
      double ret = OCCwrapCSharpPINVOKE.Quantity_Color_blue_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only; separate native getter from Hue().
  /// </summary>
  public double hue {
    get {
      double ret = OCCwrapCSharpPINVOKE.Quantity_Color_hue_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only; separate native getter from Saturation().
  /// </summary>
  public double saturation {
    get {
      double ret = OCCwrapCSharpPINVOKE.Quantity_Color_saturation_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only; separate native getter from Light().
  /// </summary>
  public double light {
    get {
      double ret = OCCwrapCSharpPINVOKE.Quantity_Color_light_get(swigCPtr);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native copy owned by the new wrapper, so disposing or editing either object leaves
  /// the other intact; CRef.AsCopy relies on this.
  /// </summary>
  public Quantity_Color MakeCopy() {
    Quantity_Color ret = new Quantity_Color(OCCwrapCSharpPINVOKE.Quantity_Color_MakeCopy(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
