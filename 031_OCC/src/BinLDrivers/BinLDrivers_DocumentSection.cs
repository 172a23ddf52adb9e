/*
 * Wraps a native descriptor for one named section of a binary document. The descriptor has a name,
 * a post-read flag set at construction, and an offset and a length that can be read and updated.
 * WriteTOC and Write send the section to a native output stream for a given format version; Write
 * also takes an explicit offset. The static ReadTOC reads an entry from an input stream into an
 * existing section and reports success as a bool. MakeCopy and the nested CRef give either an
 * independent copy or the same wrapper, and the ownership flag decides whether Dispose deletes the
 * native object.
 */
namespace OCC.BinLDrivers {

using System;
using System.Runtime.InteropServices;

public class BinLDrivers_DocumentSection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public BinLDrivers_DocumentSection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When this wrapper does not own the native memory, it holds Parent so the owner stays reachable
  /// while this pointer is in use.
  /// </summary>
  public BinLDrivers_DocumentSection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
 }

  /// <summary>
  /// A null section becomes a zero handle. ReadTOC relies on this to pass theSection to the native
  /// side.
  /// </summary>
  public static HandleRef getCPtr(BinLDrivers_DocumentSection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BinLDrivers_DocumentSection() {
    Dispose();
  }

  /// <summary>
  /// Ownership is dropped before the native delete, so the finalizer's later call cannot delete
  /// again. The handle is zeroed in both cases.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BinLDrivers_DocumentSection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns a native section with no name or post-read flag given from this side.
  /// </summary>
  public BinLDrivers_DocumentSection() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BinLDrivers_DocumentSection__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isPostRead can only be supplied here; this wrapper has a getter for it but no setter.
  /// </summary>
  public BinLDrivers_DocumentSection(OCC.TCollection.TCollection_AsciiString theName, bool isPostRead) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BinLDrivers_DocumentSection__SWIG_1(OCC.TCollection.TCollection_AsciiString.getCPtr(theName), isPostRead), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps a new owning native string, so each result is disposed on its own.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Name() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentSection_Name(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPostRead() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentSection_IsPostRead(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Offset and Length are 64-bit unsigned, so they are never negative. SetOffset and SetLength
  /// pass values through with no range check in this wrapper.
  /// </summary>
  public ulong Offset() {
    ulong ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentSection_Offset(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOffset(ulong theOffset) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentSection_SetOffset(swigCPtr, theOffset);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong Length() {
    ulong ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentSection_Length(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLength(ulong theLength) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentSection_SetLength(swigCPtr, theLength);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The format version enum is cast to int for the native call, so its numeric values must match
  /// the native enumeration.
  /// </summary>
  public void WriteTOC(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOS, OCC.TDocStd.TDocStd_FormatVersion theDocFormatVersion) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentSection_WriteTOC(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOS), (int)theDocFormatVersion);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike WriteTOC, this method takes the offset from the caller rather than from the section.
  /// </summary>
  public void Write(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOS, ulong theOffset, OCC.TDocStd.TDocStd_FormatVersion theDocFormatVersion) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentSection_Write(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOS), theOffset, (int)theDocFormatVersion);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSection is taken by ref but never reassigned here. Only its native pointer is passed, so
  /// any change happens on the existing native object.
  /// </summary>
  public static bool ReadTOC(ref BinLDrivers_DocumentSection theSection, OCC.SWIG.SWIGTYPE_p_Standard_IStream theIS, OCC.TDocStd.TDocStd_FormatVersion theDocFormatVersion) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentSection_ReadTOC(BinLDrivers_DocumentSection.getCPtr(theSection), OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(theIS), (int)theDocFormatVersion);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around a new native section that does not depend on this one.
  /// </summary>
  public BinLDrivers_DocumentSection MakeCopy() {
    BinLDrivers_DocumentSection ret = new BinLDrivers_DocumentSection(OCC.SWIG.OCCwrapCSharpPINVOKE.BinLDrivers_DocumentSection_MakeCopy(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsReference returns the same wrapper, so disposing either holder releases the shared native
  /// object. AsCopy returns an independent owning copy. With a null Ptr, AsCopy throws
  /// NullReferenceException and AsReference returns null.
  /// </summary>
  public struct CRef {
    public BinLDrivers_DocumentSection Ptr;
    public CRef(BinLDrivers_DocumentSection ptr) {
      Ptr = ptr;
    }
    public BinLDrivers_DocumentSection AsReference() {
      return Ptr;
    }
    public BinLDrivers_DocumentSection AsCopy() {
      return Ptr.MakeCopy();
    }
  }

}

}
