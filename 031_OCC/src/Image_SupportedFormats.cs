/*
 * Wraps a native object that records image formats. Add and IsSupported each forward one format to
 * native code; HasCompressed and Clear forward with no argument. Plain and compressed formats are
 * separate enum types, so Add and IsSupported each have one overload per type, bound to distinct
 * native entry points. After every native call, any exception left pending there is rethrown.
 */
namespace OCC {
namespace Image {
using System;
using OCC.SWIG;

public class Image_SupportedFormats : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts a native pointer. cMemoryOwn decides whether this wrapper releases it.
  /// </summary>
  public Image_SupportedFormats(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Image_SupportedFormats_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native instance.
  /// </summary>
  public Image_SupportedFormats() : this(OCCwrapCSharpPINVOKE.new_Image_SupportedFormats(), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses as its int value, so its numbering must match the native one. An int cast to
  /// Image_Format that names no member is still passed through unchanged.
  /// </summary>
  public bool IsSupported(Image_Format theFormat) {
    bool ret = OCCwrapCSharpPINVOKE.Image_SupportedFormats_IsSupported__SWIG_0(swigCPtr, (int)theFormat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(Image_Format theFormat) {
    OCCwrapCSharpPINVOKE.Image_SupportedFormats_Add__SWIG_0(swigCPtr, (int)theFormat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasCompressed() {
    bool ret = OCCwrapCSharpPINVOKE.Image_SupportedFormats_HasCompressed(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload is chosen at compile time from the argument's static type. An
  /// Image_CompressedFormat goes to the __SWIG_1 entry point, and an Image_Format goes to __SWIG_0.
  /// </summary>
  public bool IsSupported(Image_CompressedFormat theFormat) {
    bool ret = OCCwrapCSharpPINVOKE.Image_SupportedFormats_IsSupported__SWIG_1(swigCPtr, (int)theFormat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(Image_CompressedFormat theFormat) {
    OCCwrapCSharpPINVOKE.Image_SupportedFormats_Add__SWIG_1(swigCPtr, (int)theFormat);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.Image_SupportedFormats_Clear(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native cast result with ownership. Each call creates a new wrapper.
  /// </summary>
  public static Image_SupportedFormats DownCast(OCC.Standard.Standard_Transient T) {
    Image_SupportedFormats ret = new Image_SupportedFormats(OCCwrapCSharpPINVOKE.Image_SupportedFormats_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Image_SupportedFormats_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
