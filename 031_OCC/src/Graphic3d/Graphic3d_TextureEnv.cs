/*
 * Wraps a native environment texture built from a file name, from a value of
 * Graphic3d_NameOfTextureEnv or from an image pixmap. Name reads back the enum value, while
 * NumberOfTextures, TextureName and get_type_name are static and need no instance. After each
 * native call the code rethrows any pending SWIG exception, so a native failure becomes a .NET
 * exception at the same call.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace OCC.Graphic3d {

public class Graphic3d_TextureEnv : Graphic3d_TextureRoot {
  /// <summary>
  /// Raw-pointer constructor; each public constructor chains here with ownership true.
  /// </summary>
  public Graphic3d_TextureEnv(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

private void ensureTransientInheritance() {
    checkTransientInheritance();
}
  public Graphic3d_TextureEnv(OCC.TCollection.TCollection_AsciiString theFileName) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_TextureEnv__SWIG_0(OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum value is sent as its int.
  /// </summary>
  public Graphic3d_TextureEnv(OCC.Graphic3d.Graphic3d_NameOfTextureEnv theName) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_TextureEnv__SWIG_1((int)theName), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pixmap's pointer is taken through Standard_Transient.getCPtr.
  /// </summary>
  public Graphic3d_TextureEnv(OCC.Image.Image_PixMap thePixMap) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_TextureEnv__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(thePixMap)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to the enum unchecked.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_NameOfTextureEnv Name() {
    OCC.Graphic3d.Graphic3d_NameOfTextureEnv ret = (OCC.Graphic3d.Graphic3d_NameOfTextureEnv)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureEnv_Name(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int NumberOfTextures() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureEnv_NumberOfTextures();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theRank is passed through with no range check here; the result is a new owning string wrapper.
  /// </summary>
  public static OCC.TCollection.TCollection_AsciiString TextureName(int theRank) {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureEnv_TextureName(theRank), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new hides an inherited static of the same signature, so which name is returned depends on the
  /// type named at the call site.
  /// </summary>
  public static new string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureEnv_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a new owning wrapper, even when T is not an environment texture, so check the
  /// result instead of expecting null.
  /// </summary>
  public static new OCC.Graphic3d.Graphic3d_TextureEnv DownCast(OCC.Standard.Standard_Transient T) {
    OCC.Graphic3d.Graphic3d_TextureEnv ret = new OCC.Graphic3d.Graphic3d_TextureEnv(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureEnv_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureEnv_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
