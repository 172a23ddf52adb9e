/*
 * Exposes a native compressed pixmap to managed code. It carries a base pixel format, a compressed
 * format, a size, a face count, a per-face byte size, a mipmap list and a face data buffer.
 * Getters and setters come in pairs, and each forwards to a single native entry point using
 * swigCPtr. Each call is followed by a SWIGPendingException check that turns a recorded native
 * error into a managed throw. Enum values cross the boundary as ints and are cast back on return.
 * FaceData and DownCast results are flagged as owning, while the mipmap arrays are non-owning and
 * carry this object as their parent.
 */
namespace OCC.Image {
  using System;

  public class Image_CompressedPixMap : OCC.Standard.Standard_Transient {
    /// <summary>
    /// Used by DownCast to adopt an existing native pointer. cMemoryOwn is passed unchanged to
    /// Standard_Transient.
    /// </summary>
    public Image_CompressedPixMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Empty override, so this class adds no step of its own to the base cleanup.
    /// </summary>
    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public static string get_type_name() {
      string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_get_type_name();
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native int is cast straight to Image_Format with no range check. An unknown native value
    /// therefore arrives as an unnamed enum value rather than an error.
    /// </summary>
    public Image_Format BaseFormat() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_BaseFormat(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Image_Format)ret;
    }

    public void SetBaseFormat(Image_Format theFormat) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_SetBaseFormat(swigCPtr, (int)theFormat);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same unchecked int-to-enum cast as BaseFormat, here to Image_CompressedFormat.
    /// </summary>
    public Image_CompressedFormat CompressedFormat() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_CompressedFormat(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return (Image_CompressedFormat)ret;
    }

    public void SetCompressedFormat(Image_CompressedFormat theFormat) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_SetCompressedFormat(swigCPtr, (int)theFormat);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call builds a new NCollection_Buffer wrapper marked as owning (true). Two calls give
    /// two separate managed objects.
    /// </summary>
    public OCC.NCollection.NCollection_Buffer FaceData() {
      OCC.NCollection.NCollection_Buffer ret = new OCC.NCollection.NCollection_Buffer(OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_FaceData(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The buffer is passed through Standard_Transient.getCPtr, that is, as its transient handle,
    /// not through an NCollection_Buffer-specific accessor.
    /// </summary>
    public void SetFaceData(OCC.NCollection.NCollection_Buffer theBuffer) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_SetFaceData(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theBuffer));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a non-owning array wrapper (false) with this passed as parent. The array does not
    /// claim the native storage, and it can hold a reference that keeps this pixmap reachable while
    /// the array is in use.
    /// </summary>
    public OCC.TColStd.TColStd_Array1OfInteger MipMaps() {
      OCC.TColStd.TColStd_Array1OfInteger ret = new OCC.TColStd.TColStd_Array1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_MipMaps(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Built the same way as MipMaps, non-owning with this as parent, but through the ChangeMipMaps
    /// native entry point.
    /// </summary>
    public OCC.TColStd.TColStd_Array1OfInteger ChangeMipMaps() {
      OCC.TColStd.TColStd_Array1OfInteger ret = new OCC.TColStd.TColStd_Array1OfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_ChangeMipMaps(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsCompleteMipMapSet() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_IsCompleteMipMapSet(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only stores the flag on the native object. Nothing on this side compares it with the actual
    /// contents of the mipmap list.
    /// </summary>
    public void SetCompleteMipMapSet(bool theIsComplete) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_SetCompleteMipMapSet(swigCPtr, theIsComplete);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unsigned on both sides, so the byte count can never be negative here. A value above
    /// int.MaxValue still fits.
    /// </summary>
    public uint FaceBytes() {
      uint ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_FaceBytes(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetFaceBytes(uint theSize) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_SetFaceBytes(swigCPtr, theSize);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// SizeX and SizeY are signed ints that SetSize writes together. Nothing on the managed side
    /// rejects zero or negative sizes.
    /// </summary>
    public int SizeX() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_SizeX(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int SizeY() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_SizeY(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetSize(int theSizeX, int theSizeY) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_SetSize(swigCPtr, theSizeX, theSizeY);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// There is no setter for this flag in the wrapper; it can only be read.
    /// </summary>
    public bool IsTopDown() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_IsTopDown(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int NbFaces() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_NbFaces(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Plain int forwarding with no managed-side check on zero or negative counts.
    /// </summary>
    public void SetNbFaces(int theSize) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_SetNbFaces(swigCPtr, theSize);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Allocates a new native object and marks this wrapper as its owner.
    /// </summary>
    public Image_CompressedPixMap() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Image_CompressedPixMap(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Always returns a new owning wrapper around the native DownCast result, separate from T.
    /// </summary>
    public static Image_CompressedPixMap DownCast(OCC.Standard.Standard_Transient T) {
      Image_CompressedPixMap ret = new Image_CompressedPixMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each call returns a new owning Standard_Type wrapper.
    /// </summary>
    public static OCC.Standard.Standard_Type TypeOf() {
      OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Image_CompressedPixMap_TypeOf(), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
