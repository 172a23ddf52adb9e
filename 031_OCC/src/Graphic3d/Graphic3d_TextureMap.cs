/*
 * Adds switches to a native texture map for smoothing, modulation and repetition, each as an
 * Enable/Disable pair with a matching Is query, plus an anisotropic filter level.
 * Graphic3d_Texture2D derives from this class, so all of these members apply to 2D textures too.
 * Each member makes a single native call through swigCPtr and then rethrows any pending SWIG
 * exception. No flag is cached in .NET, so each Is query reads the native object at the moment it
 * is called.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace OCC.Graphic3d {

public class Graphic3d_TextureMap : Graphic3d_TextureRoot {
  /// <summary>
  /// Raw-pointer constructor; derived classes and DownCast pass their pointer and ownership flag
  /// through here.
  /// </summary>
  public Graphic3d_TextureMap(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: nothing is added to the base class's release hook.
  /// </summary>
  protected override void disposeUnused() {
  }

private void ensureTransientInheritance() {
    checkTransientInheritance();
}
  public static string get_type_name() {
    string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_get_type_name();
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enable and Disable take no argument and return nothing, so read the resulting state back with
  /// IsSmoothed.
  /// </summary>
  public void EnableSmooth() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_EnableSmooth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsSmoothed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_IsSmoothed(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DisableSmooth() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DisableSmooth(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as smoothing: switch with EnableModulate or DisableModulate, then read the state
  /// with IsModulate.
  /// </summary>
  public void EnableModulate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_EnableModulate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisableModulate() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DisableModulate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsModulate() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_IsModulate(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern again for repetition, read back with IsRepeat.
  /// </summary>
  public void EnableRepeat() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_EnableRepeat(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisableRepeat() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DisableRepeat(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsRepeat() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_IsRepeat(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to the enum unchecked, so a value with no named member comes back as a
  /// bare number.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_LevelOfTextureAnisotropy AnisoFilter() {
    OCC.Graphic3d.Graphic3d_LevelOfTextureAnisotropy ret = (OCC.Graphic3d.Graphic3d_LevelOfTextureAnisotropy)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_AnisoFilter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The level is sent as its int value.
  /// </summary>
  public void SetAnisoFilter(OCC.Graphic3d.Graphic3d_LevelOfTextureAnisotropy theLevel) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_SetAnisoFilter(swigCPtr, (int)theLevel);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always builds a new owning wrapper around the native cast's result, even when T is not a
  /// texture map, so check the result instead of expecting null.
  /// </summary>
  public static new OCC.Graphic3d.Graphic3d_TextureMap DownCast(OCC.Standard.Standard_Transient T) {
    OCC.Graphic3d.Graphic3d_TextureMap ret = new OCC.Graphic3d.Graphic3d_TextureMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper over the native type descriptor; new hides the inherited TypeOf.
  /// </summary>
  public static new OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_TypeOf(), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
