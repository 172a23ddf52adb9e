/*
 * Wraps a native cube-map texture in a managed object. Every call forwards to the interop layer on
 * the handle held by the base class. Each call then checks for a pending exception, so an error
 * raised on the native side comes back as a managed exception before any result is returned. The
 * wrapper keeps no state of its own: side position, Z inversion and mipmap settings are all read
 * from and written to the native object. More, CurrentSide and Next therefore see each other's
 * effects only through that object.
 */
namespace OCC {
  namespace Graphic3d {
    using global::System;
    using global::System.Runtime.InteropServices;

public class Graphic3d_CubeMap : Graphic3d_TextureMap {
  /// <summary>
  /// Both arguments go unchanged to the base class, which holds the swigCPtr handle used by every
  /// method here; cMemoryOwn decides whether disposal releases the native object.
  /// </summary>
  public Graphic3d_CubeMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this type adds no clean-up step beyond what the base class
  /// already does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static, so no instance is needed; the string is produced by the native side on each call.
  /// </summary>
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to Graphic3d_CubeMapSide, and a C# enum cast does not
  /// check that the value is a defined member.
  /// </summary>
  public Graphic3d_CubeMapSide CurrentSide() {
    Graphic3d_CubeMapSide ret = (Graphic3d_CubeMapSide)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_CurrentSide(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The side returned earlier by CurrentSide is a copied enum value, so it is not updated by this
  /// call and must be read again afterwards.
  /// </summary>
  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is stored on the native object; ZIsInverted reads it back from there rather than from
  /// any field in this wrapper.
  /// </summary>
  public void SetZInversion(bool theZIsInverted) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_SetZInversion(swigCPtr, theZIsInverted);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ZIsInverted() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_ZIsInverted(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasMipmaps() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_HasMipmaps(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMipmapsGeneration(bool theToGenerateMipmaps) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_SetMipmapsGeneration(swigCPtr, theToGenerateMipmaps);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned compressed pixmap wrapper is created as owner, so disposing it releases that
  /// native pixmap; theSupported is passed by handle, not copied here.
  /// </summary>
  public virtual OCC.Image.Image_CompressedPixMap CompressedValue(OCC.Image.Image_SupportedFormats theSupported) {
    OCC.Image.Image_CompressedPixMap ret = new OCC.Image.Image_CompressedPixMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_CompressedValue(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSupported)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership rule as CompressedValue: the new pixmap wrapper owns and frees the native image
  /// it wraps.
  /// </summary>
  public virtual OCC.Image.Image_PixMap Value(OCC.Image.Image_SupportedFormats theSupported) {
    OCC.Image.Image_PixMap ret = new OCC.Image.Image_PixMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_Value(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSupported)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is created with ownership off, so disposing it never deletes the native cube map it
  /// points to.
  /// </summary>
  public Graphic3d_CubeMap Reset() {
    Graphic3d_CubeMap ret = new Graphic3d_CubeMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_Reset(swigCPtr), false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is created as owner and is never null: a wrapper is built around whatever pointer
  /// the native cast returns, with no zero-pointer test.
  /// </summary>
  public static Graphic3d_CubeMap DownCast(OCC.Standard.Standard_Transient T) {
    Graphic3d_CubeMap ret = new Graphic3d_CubeMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around the native type descriptor, freed when that wrapper is
  /// disposed.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_CubeMap_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

  }
}
