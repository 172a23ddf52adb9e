/*
 * Exposes a native textured shape object to C# code. Every instance method passes the inherited
 * swigCPtr and its arguments to a matching OCCwrapCSharpPINVOKE entry point, then rethrows any
 * exception the native side left pending. The texture source can be given as a file name or as a
 * pixel map, and SetTextureMapOn and SetTextureMapOff switch it. Repeat, origin and scale settings
 * form three parallel groups: each has a bool getter, U and V getters, and three setter overloads.
 * Static members return the type name and the type descriptor, and downcast a Standard_Transient
 * wrapper to this class.
 */
using System;
using OCC.SWIG;
using OCC.TopoDS;
using OCC.TCollection;
using OCC.Image;
using OCC.Standard;

namespace OCC.AIS {
/// <summary>
/// Derives from AIS_Shape and uses the native pointer swigCPtr that it inherits from the base
/// wrapper. Every instance method here passes that pointer as the first native argument.
/// </summary>
public class AIS_TexturedShape : AIS_Shape {
  /// <summary>
  /// Wraps an already existing native pointer and hands cMemoryOwn to the base unchanged. The two
  /// other call sites in this class, the shape constructor and DownCast, both pass true.
  /// </summary>
  public AIS_TexturedShape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
	
  }

  /// <summary>
  /// The body is empty, so nothing specific to this type runs when the base calls this hook.
  /// </summary>
  protected override void disposeUnused() { }

  /// <summary>
  /// Only forwards to the inherited checkTransientInheritance.
  /// </summary>
  private void ensureTransientInheritance() {
	checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native object from the shape's native pointer and chains to the pointer
  /// constructor with true. The pending-exception check runs only after that chaining, so a native
  /// failure surfaces as an exception thrown from this constructor.
  /// </summary>
  public AIS_TexturedShape(TopoDS_Shape theShape) : this(OCCwrapCSharpPINVOKE.new_AIS_TexturedShape(TopoDS_Shape.getCPtr(theShape)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is passed as the native pointer of a TCollection_AsciiString, not as a C# string.
  /// TextureFile returns a plain C# string instead.
  /// </summary>
  public virtual void SetTextureFileName(TCollection_AsciiString theTextureFileName) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureFileName(swigCPtr, TCollection_AsciiString.getCPtr(theTextureFileName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pixel map is passed through Standard_Transient.getCPtr, which treats it as a transient
  /// object, not through a getCPtr of its own.
  /// </summary>
  public virtual void SetTexturePixMap(Image_PixMap theTexturePixMap) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTexturePixMap(swigCPtr, Standard_Transient.getCPtr(theTexturePixMap));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool TextureMapState() {
    // Like every getter here, the result waits in ret until the pending-exception check passes. A
    // value from a failed native call is therefore never returned.
    bool ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_TextureMapState(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextureMapOn() {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureMapOn(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextureMapOff() {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureMapOff(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string TextureFile() {
    string ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_TextureFile(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Image_PixMap TexturePixMap() {
    // Each call builds a new Image_PixMap wrapper around the returned pointer with true as
    // cMemoryOwn. Two calls therefore give two distinct C# objects, even when the native map is
    // the same.
    Image_PixMap ret = new Image_PixMap(OCCwrapCSharpPINVOKE.AIS_TexturedShape_TexturePixMap(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UpdateAttributes() {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_UpdateAttributes(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void EnableTextureModulate() {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_EnableTextureModulate(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisableTextureModulate() {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_DisableTextureModulate(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool TextureRepeat() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_TextureRepeat(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double URepeat() {
    double ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_URepeat(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double VRepeat() {
    double ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_VRepeat(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three SetTextureRepeat overloads map to separate native entry points (__SWIG_0, __SWIG_1,
  /// __SWIG_2). The shorter forms drop the V value and then the U value, and the native overload
  /// handles the omitted arguments.
  /// </summary>
  public void SetTextureRepeat(bool theToRepeat, double theURepeat, double theVRepeat) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureRepeat__SWIG_0(swigCPtr, theToRepeat, theURepeat, theVRepeat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextureRepeat(bool theToRepeat, double theURepeat) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureRepeat__SWIG_1(swigCPtr, theToRepeat, theURepeat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextureRepeat(bool theToRepeat) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureRepeat__SWIG_2(swigCPtr, theToRepeat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool TextureOrigin() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_TextureOrigin(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double TextureUOrigin() {
    double ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_TextureUOrigin(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double TextureVOrigin() {
    double ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_TextureVOrigin(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetTextureOrigin uses the same three-overload scheme as SetTextureRepeat. Each arity goes to
  /// its own native entry point, with trailing values dropped from V to U.
  /// </summary>
  public void SetTextureOrigin(bool theToSetTextureOrigin, double theUOrigin, double theVOrigin) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureOrigin__SWIG_0(swigCPtr, theToSetTextureOrigin, theUOrigin, theVOrigin);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextureOrigin(bool theToSetTextureOrigin, double theUOrigin) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureOrigin__SWIG_1(swigCPtr, theToSetTextureOrigin, theUOrigin);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextureOrigin(bool theToSetTextureOrigin) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureOrigin__SWIG_2(swigCPtr, theToSetTextureOrigin);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool TextureScale() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_TextureScale(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double TextureScaleU() {
    double ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_TextureScaleU(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double TextureScaleV() {
    double ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_TextureScaleV(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetTextureScale follows the same pattern: one flag, optional U and V values, and one native
  /// entry point per arity.
  /// </summary>
  public void SetTextureScale(bool theToSetTextureScale, double theScaleU, double theScaleV) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureScale__SWIG_0(swigCPtr, theToSetTextureScale, theScaleU, theScaleV);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextureScale(bool theToSetTextureScale, double theScaleU) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureScale__SWIG_1(swigCPtr, theToSetTextureScale, theScaleU);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTextureScale(bool theToSetTextureScale) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_SetTextureScale__SWIG_2(swigCPtr, theToSetTextureScale);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The no-argument ShowTriangles reads the native value through __SWIG_0. The bool overload below
  /// writes it through __SWIG_1.
  /// </summary>
  public bool ShowTriangles() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_ShowTriangles__SWIG_0(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ShowTriangles(bool theToShowTriangles) {
    OCCwrapCSharpPINVOKE.AIS_TexturedShape_ShowTriangles__SWIG_1(swigCPtr, theToShowTriangles);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool TextureModulate() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_TextureModulate(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is involved. It calls the native type-name function directly.
  /// </summary>
  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.AIS_TexturedShape_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes T's native pointer to the native downcast and wraps the returned pointer in a new
  /// AIS_TexturedShape, with true as cMemoryOwn.
  /// </summary>
  public static AIS_TexturedShape DownCast(Standard_Transient T) {
    AIS_TexturedShape ret = new AIS_TexturedShape(OCCwrapCSharpPINVOKE.AIS_TexturedShape_DownCast(Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh Standard_Type wrapper with true as cMemoryOwn on each call.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.AIS_TexturedShape_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
