/*
 * Wraps a native texture that can be created from a file path, from a byte range inside a file, or
 * from an in-memory buffer paired with an identifier. Every query, read, write and dump is
 * forwarded to the native object through swigCPtr. String, buffer and image results come back as
 * new owning wrappers. ReadImage and ReadCompressedImage pass an Image_SupportedFormats object's
 * native pointer along with the call. After each native call the wrapper rethrows any exception
 * the native layer left pending.
 */
namespace OCC {
namespace Image {
using System;
using OCC.SWIG;

public class Image_Texture : OCC.Standard.Standard_Transient {
  /// <summary>
  /// Adopts a native pointer. cMemoryOwn decides whether this wrapper releases it.
  /// </summary>
  public Image_Texture(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static string get_type_name() {
    string ret = OCCwrapCSharpPINVOKE.Image_Texture_get_type_name();
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the path is given, so offset and length are whatever the native constructor sets.
  /// </summary>
  public Image_Texture(OCC.TCollection.TCollection_AsciiString theFileName) : this(OCCwrapCSharpPINVOKE.new_Image_Texture__SWIG_0(OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Offset and length are 64-bit, so a range beyond 2 GiB, such as offset 3000000000 with length
  /// 4096, can be expressed. Nothing is range-checked in C#, so negative values reach native code
  /// unchanged.
  /// </summary>
  public Image_Texture(OCC.TCollection.TCollection_AsciiString theFileName, long theOffset, long theLength) : this(OCCwrapCSharpPINVOKE.new_Image_Texture__SWIG_1(OCC.TCollection.TCollection_AsciiString.getCPtr(theFileName), theOffset, theLength), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The buffer is converted with Standard_Transient.getCPtr, which compiles because
  /// NCollection_Buffer derives from Standard_Transient. The id string is passed by its own
  /// pointer.
  /// </summary>
  public Image_Texture(OCC.NCollection.NCollection_Buffer theBuffer, OCC.TCollection.TCollection_AsciiString theId) : this(OCCwrapCSharpPINVOKE.new_Image_Texture__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theBuffer), OCC.TCollection.TCollection_AsciiString.getCPtr(theId)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned string wrapper owns its native object (true). Each call therefore yields a
  /// separate managed object that releases its own native string.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString TextureId() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Image_Texture_TextureId(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString FilePath() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Image_Texture_FilePath(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a plain long, with no wrapper or ownership involved.
  /// </summary>
  public long FileOffset() {
    long ret = OCCwrapCSharpPINVOKE.Image_Texture_FileOffset(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long FileLength() {
    long ret = OCCwrapCSharpPINVOKE.Image_Texture_FileLength(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning wrapper. Repeated calls produce distinct managed objects.
  /// </summary>
  public OCC.NCollection.NCollection_Buffer DataBuffer() {
    OCC.NCollection.NCollection_Buffer ret = new OCC.NCollection.NCollection_Buffer(OCCwrapCSharpPINVOKE.Image_Texture_DataBuffer(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_AsciiString MimeType() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Image_Texture_MimeType(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes back as a string wrapper, not as an Image_Format value.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString ProbeImageFileFormat() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Image_Texture_ProbeImageFileFormat(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can replace the read. The supported-formats object crosses only as its
  /// native pointer, and the returned pixmap is owned by the caller's wrapper.
  /// </summary>
  public virtual Image_CompressedPixMap ReadCompressedImage(Image_SupportedFormats theSupported) {
    Image_CompressedPixMap ret = new Image_CompressedPixMap(OCCwrapCSharpPINVOKE.Image_Texture_ReadCompressedImage(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSupported)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling pattern as ReadCompressedImage, but yields an uncompressed Image_PixMap.
  /// </summary>
  public virtual Image_PixMap ReadImage(Image_SupportedFormats theSupported) {
    Image_PixMap ret = new Image_PixMap(OCCwrapCSharpPINVOKE.Image_Texture_ReadImage(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theSupported)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool result is passed through unchanged. Only a pending native exception throws.
  /// </summary>
  public virtual bool WriteImage(OCC.TCollection.TCollection_AsciiString theFile) {
    bool ret = OCCwrapCSharpPINVOKE.Image_Texture_WriteImage__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theFile));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is an opaque native pointer type, so a .NET Stream cannot be passed here. theFile
  /// is sent along with the stream.
  /// </summary>
  public virtual bool WriteImage(OCC.SWIG.SWIGTYPE_p_std__ostream theStream, OCC.TCollection.TCollection_AsciiString theFile) {
    bool ret = OCCwrapCSharpPINVOKE.Image_Texture_WriteImage__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_std__ostream.getCPtr(theStream), OCC.TCollection.TCollection_AsciiString.getCPtr(theFile));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDepth is passed to native code unchanged, with no checks in C#.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCCwrapCSharpPINVOKE.Image_Texture_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits the depth, leaving it to the native overload behind __SWIG_1.
  /// </summary>
  public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCCwrapCSharpPINVOKE.Image_Texture_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native cast result with ownership. A new wrapper is created on every call.
  /// </summary>
  public static Image_Texture DownCast(OCC.Standard.Standard_Transient T) {
    Image_Texture ret = new Image_Texture(OCCwrapCSharpPINVOKE.Image_Texture_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, returning an owning wrapper over the native type descriptor.
  /// </summary>
  public static OCC.Standard.Standard_Type TypeOf() {
    OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.Image_Texture_TypeOf(), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
