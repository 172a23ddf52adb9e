/*
 * Wraps a native marker image, a transient object, for managed code. Instances come from the
 * static StandardMarker factory, from one or two pixmaps, from a byte bitmap with width and
 * height, or from DownCast of another transient. Getters return the image, its alpha image, their
 * identifiers, the texture size and a byte bitmap, each through one P/Invoke call followed by a
 * check that rethrows any pending native exception. Pointer storage and disposal are left to the
 * Standard_Transient base.
 */
namespace OCC.Graphic3d
{
using System;

public class Graphic3d_MarkerImage : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Hands the pointer and ownership flag to the base class, which keeps the handle that every
  /// method here uses.
  /// </summary>
  public Graphic3d_MarkerImage(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no cleanup step of its own to the base
  /// class's disposal.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
/// <summary>
/// Declared new, so it hides the base class's static of the same name; which one runs depends on
/// the type named in the call.
/// </summary>
public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
      
  public static Graphic3d_MarkerImage StandardMarker(OCC.Aspect.Aspect_TypeOfMarker theMarkerType, float theScale, OCC.Graphic3d.Graphic3d_Vec4 theColor) {
    // The marker type enum is passed to native code as its int value, and the colour as the
    // pointer held by the Vec4 wrapper. The result is an owning wrapper.
    Graphic3d_MarkerImage ret = new Graphic3d_MarkerImage(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_StandardMarker((int)theMarkerType, theScale, Graphic3d_Vec4.getCPtr(theColor)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_MarkerImage(OCC.Image.Image_PixMap theImage, OCC.Image.Image_PixMap theImageAlpha) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MarkerImage__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theImage), OCC.Standard.Standard_Transient.getCPtr(theImageAlpha)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_MarkerImage(OCC.Image.Image_PixMap theImage) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MarkerImage__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theImage)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The byte array goes as a transient pointer beside the two dimensions; no size check is made on
  /// the managed side.
  /// </summary>
  public Graphic3d_MarkerImage(OCC.TColStd.TColStd_HArray1OfByte theBitMap, int theWidth, int theHeight) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_MarkerImage__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theBitMap), theWidth, theHeight), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Image.Image_PixMap GetImage() {
    // Each getter wraps the returned pointer as owning, so every call gives a new managed wrapper.
    OCC.Image.Image_PixMap ret = new OCC.Image.Image_PixMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_GetImage(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Image.Image_PixMap GetImageAlpha() {
    OCC.Image.Image_PixMap ret = new OCC.Image.Image_PixMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_GetImageAlpha(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString GetImageId() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_GetImageId(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString GetImageAlphaId() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_GetImageAlphaId(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both ints are passed by ref, so the native call writes the size straight into the caller's
  /// variables; their incoming values are passed along too.
  /// </summary>
  public void GetTextureSize(ref int theWidth, ref int theHeight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_GetTextureSize(swigCPtr, ref theWidth, ref theHeight);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsColoredImage() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_IsColoredImage(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three GetBitMapArray overloads call separate native entry points. The shorter forms leave
  /// the missing alpha value and row order to the native side rather than filling defaults here.
  /// </summary>
  public OCC.TColStd.TColStd_HArray1OfByte GetBitMapArray(double theAlphaValue, bool theIsTopDown) {
    OCC.TColStd.TColStd_HArray1OfByte ret = new OCC.TColStd.TColStd_HArray1OfByte(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_GetBitMapArray__SWIG_0(swigCPtr, theAlphaValue, theIsTopDown), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HArray1OfByte GetBitMapArray(double theAlphaValue) {
    OCC.TColStd.TColStd_HArray1OfByte ret = new OCC.TColStd.TColStd_HArray1OfByte(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_GetBitMapArray__SWIG_1(swigCPtr, theAlphaValue), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_HArray1OfByte GetBitMapArray() {
    OCC.TColStd.TColStd_HArray1OfByte ret = new OCC.TColStd.TColStd_HArray1OfByte(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_GetBitMapArray__SWIG_2(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Graphic3d_MarkerImage DownCast(OCC.Standard.Standard_Transient T) {
    // The result is wrapped as an owning marker image, independent of the wrapper passed in as T.
    Graphic3d_MarkerImage ret = new Graphic3d_MarkerImage(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    // Builds an owning Standard_Type wrapper around the native type object on each call.
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_MarkerImage_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
