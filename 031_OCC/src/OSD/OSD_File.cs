/*
 * Wraps a native file object, derived from OSD_FileNode, and forwards open, read, write, seek,
 * lock and query calls to the SWIG P/Invoke layer. Each method passes swigCPtr as the native
 * handle, sends enum arguments as their int values, and casts returned ints back to enums. After
 * each call it throws any exception the native side left pending, so a failing call raises before
 * its result is returned. The wrapper owns the native objects it creates or copies, and Dispose
 * frees them once. CRef lets callers choose between sharing this wrapper and taking a copy.
 */
namespace OCC.OSD {

using System;
using System.Runtime.InteropServices;

public class OSD_File : OSD_FileNode {
  /// Please, do not remove the HandleRef swigCPtr field declaration.
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the Upcast call, while swigCPtr keeps the
  /// unconverted pointer that every method here sends to native code.
  /// </summary>
  public OSD_File(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_File_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OSD_File(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_File_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null input yields a handle holding IntPtr.Zero instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(OSD_File obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_File() {
    Dispose();
  }

  public override void Dispose() {
    // The ownership flag is cleared before the native delete, so a repeated Dispose from the
    // finalizer or another thread skips it. The zeroed handle then makes the whole block a no-op.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_OSD_File(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both public constructors create a new native object and mark it as owned with true.
  /// </summary>
  public OSD_File() : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_File__SWIG_0(), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_File(OSD_Path Name) : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_File__SWIG_1(OSD_Path.getCPtr(Name)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Build(OSD_OpenMode Mode, OSD_Protection Protect) {
    // Mode crosses as its int value and Protect as its native handle. Open and Append pass the
    // same pair in the same way.
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_Build(swigCPtr, (int)Mode, OSD_Protection.getCPtr(Protect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Open(OSD_OpenMode Mode, OSD_Protection Protect) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_Open(swigCPtr, (int)Mode, OSD_Protection.getCPtr(Protect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(OSD_OpenMode Mode, OSD_Protection Protect) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_Append(swigCPtr, (int)Mode, OSD_Protection.getCPtr(Protect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Read(ref OCC.TCollection.TCollection_AsciiString Buffer, int Nbyte) {
    // Only the native handle of Buffer is passed. The ref parameter is never reassigned here, so
    // the caller keeps the same wrapper object.
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_Read__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(Buffer), Nbyte);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ReadLine(ref OCC.TCollection.TCollection_AsciiString Buffer, int NByte, ref int NbyteRead) {
    // This overload hands NbyteRead by ref to the native call, while the next overload returns an
    // int instead. Both take NByte as a limit.
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_ReadLine__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(Buffer), NByte, ref NbyteRead);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int ReadLine(ref OCC.TCollection.TCollection_AsciiString Buffer, int NByte) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.OSD_File_ReadLine__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(Buffer), NByte);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Read(IntPtr Buffer, int Nbyte, ref int Readbyte) {
    // Buffer is an unmanaged address passed through unchanged, so the caller must keep that memory
    // valid for the duration of the call.
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_Read__SWIG_1(swigCPtr, Buffer, Nbyte, ref Readbyte);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Write(OCC.TCollection.TCollection_AsciiString theBuffer, int theNbBytes) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_Write__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theBuffer), theNbBytes);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Write(IntPtr theBuffer, int theNbBytes) {
    // As with the IntPtr Read, the address goes to native code as is, along with theNbBytes.
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_Write__SWIG_1(swigCPtr, theBuffer, theNbBytes);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Seek(int Offset, OSD_FromWhere Whence) {
    // Offset and Whence, converted to int, are passed straight to the native seek.
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_Seek(swigCPtr, Offset, (int)Whence);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Close() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_Close(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsAtEnd() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OSD_File_IsAtEnd(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OSD_KindFile KindOfFile() {
    // The cast does not check the range, so a native value outside the enum gives an OSD_KindFile
    // with no named member.
    OSD_KindFile ret = (OSD_KindFile)SWIG.OCCwrapCSharpPINVOKE.OSD_File_KindOfFile(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void BuildTemporary() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_BuildTemporary(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLock(OSD_LockType Lock) {
    // Lock crosses as its int value. GetLock below converts the native int back without a range
    // check.
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_SetLock(swigCPtr, (int)Lock);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnLock() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_UnLock(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_LockType GetLock() {
    OSD_LockType ret = (OSD_LockType)SWIG.OCCwrapCSharpPINVOKE.OSD_File_GetLock(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsLocked() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OSD_File_IsLocked(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Size() {
    // The size comes back as an unsigned 32-bit value.
    uint ret = SWIG.OCCwrapCSharpPINVOKE.OSD_File_Size(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpen() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OSD_File_IsOpen(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsReadable() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OSD_File_IsReadable(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsWriteable() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OSD_File_IsWriteable(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsExecutable() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OSD_File_IsExecutable(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ReadLastLine(ref OCC.TCollection.TCollection_AsciiString aLine, int aDelay, int aNbTries) {
    // aDelay and aNbTries are passed unchanged to the native call, and the bool result is returned
    // only if no native exception is pending.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OSD_File_ReadLastLine(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(aLine), aDelay, aNbTries);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Edit() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OSD_File_Edit(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Rewind() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_File_Rewind(swigCPtr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_File MakeCopy() {
    // The returned wrapper owns the native object produced by the call, so disposing the copy
    // deletes that object and not this one's.
    OSD_File ret = new OSD_File(SWIG.OCCwrapCSharpPINVOKE.OSD_File_MakeCopy(swigCPtr), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Holds an OSD_File wrapper so a caller can pick between sharing it and duplicating it.
  /// </summary>
  public struct CRef {
    public OSD_File Ptr;
	public CRef(OSD_File ptr) {
	  this.Ptr = ptr;
	}
	/// <summary>
	/// AsReference hands back the same wrapper, so disposing the result also disposes Ptr.
	/// </summary>
	public OSD_File AsReference() { return Ptr; }
	/// <summary>
	/// AsCopy goes through MakeCopy, so a default CRef, whose Ptr is null, throws
	/// NullReferenceException here.
	/// </summary>
	public OSD_File AsCopy() { return Ptr.MakeCopy(); }
  }

}

}
