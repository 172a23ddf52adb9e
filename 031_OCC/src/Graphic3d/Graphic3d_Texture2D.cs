/*
 * Wraps a native 2D texture that can be built from a file name, from a value of
 * Graphic3d_NameOfTexture2D or from an image pixmap, and that can later be given a new image.
 * Instance members act on the native object behind swigCPtr, while NumberOfTextures and
 * TextureName are static queries needing no instance. After each native call the code rethrows any
 * SWIGPendingException the native side left pending, so errors surface at the call that caused
 * them.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace OCC.Graphic3d {

public class Graphic3d_Texture2D : Graphic3d_TextureMap {
  /// <summary>
  /// Raw-pointer constructor that the three public constructors chain to with ownership true.
  /// </summary>
  public Graphic3d_Texture2D(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

private void ensureTransientInheritance() {
    checkTransientInheritance();
}
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Texture2D_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static query answered entirely by native code; no instance is needed.
  /// </summary>
  public static int NumberOfTextures() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Texture2D_NumberOfTextures();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theRank goes to native code as is, with no range check on this side; the name comes back in a
  /// new owning wrapper.
  /// </summary>
  public static OCC.TCollection.TCollection_AsciiString TextureName(int theRank) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Texture2D_TextureName(theRank), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Graphic3d_Texture2D(OCC.TCollection.TCollection_AsciiString theFileName) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Texture2D__SWIG_0(OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum travels as its int value.
  /// </summary>
  public Graphic3d_Texture2D(OCC.Graphic3d.Graphic3d_NameOfTexture2D theNOT) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Texture2D__SWIG_1((int)theNOT), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pixmap's pointer is taken through Standard_Transient.getCPtr, as for other transient
  /// arguments.
  /// </summary>
  public Graphic3d_Texture2D(OCC.Image.Image_PixMap thePixMap) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Texture2D__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(thePixMap)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to the enum, so a value with no named member comes back as a
  /// bare number.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_NameOfTexture2D Name() {
    OCC.Graphic3d.Graphic3d_NameOfTexture2D ret = (OCC.Graphic3d.Graphic3d_NameOfTexture2D)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Texture2D_Name(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the pixmap the same way as the pixmap constructor, but to the existing native texture.
  /// </summary>
  public void SetImage(OCC.Image.Image_PixMap thePixMap) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Texture2D_SetImage(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(thePixMap));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always builds a new owning wrapper around the native cast's result, even when T is not a 2D
  /// texture, so check the result instead of expecting null.
  /// </summary>
  public static new OCC.Graphic3d.Graphic3d_Texture2D DownCast(OCC.Standard.Standard_Transient T) {
    OCC.Graphic3d.Graphic3d_Texture2D ret = new OCC.Graphic3d.Graphic3d_Texture2D(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Texture2D_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Texture2D_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
