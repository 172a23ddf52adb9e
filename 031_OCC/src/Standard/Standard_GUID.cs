/*
 * Wraps a native GUID value so that it can be built from a string, from ten numeric parts or from
 * another GUID, and then compared, assigned and copied. Each public constructor produces an owned
 * native object, while wrappers around borrowed pointers keep their parent alive through
 * swigParent. The nested CRef struct carries a wrapper and lets the caller choose between sharing
 * it and taking an independent copy through MakeCopy.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.Standard {
  public class Standard_GUID : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Standard_GUID(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public Standard_GUID(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
		  // Only borrowed pointers record Parent, which keeps the owning wrapper reachable as long
		  // as this one is.
		  if (!cMemoryOwn) swigParent = Parent;
    }

    protected object swigParent = null;

    public static HandleRef getCPtr(Standard_GUID obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Standard_GUID() {
      Dispose();
    }

    /// <summary>
    /// Clearing swigCMemOwn before the delete makes any later Dispose, including the finalizer,
    /// skip the native delete.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCCwrapCSharpPINVOKE.delete_Standard_GUID(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    public Standard_GUID() : this(OCCwrapCSharpPINVOKE.new_Standard_GUID__SWIG_0(), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard_GUID(string aGuid) : this(OCCwrapCSharpPINVOKE.new_Standard_GUID__SWIG_1(aGuid), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The parts are passed in order: one int, three shorts, then six bytes, matching the native
    /// constructor's argument list.
    /// </summary>
    public Standard_GUID(int a32b, short a16b1, short a16b2, short a16b3, byte a8b1, byte a8b2, byte a8b3, byte a8b4, byte a8b5, byte a8b6) : this(OCCwrapCSharpPINVOKE.new_Standard_GUID__SWIG_2(a32b, a16b1, a16b2, a16b3, a8b1, a8b2, a8b3, a8b4, a8b5, a8b6), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new owned native GUID from aGuid's native object instead of sharing its handle; a
    /// null aGuid is passed as a zero pointer.
    /// </summary>
    public Standard_GUID(Standard_GUID aGuid) : this(OCCwrapCSharpPINVOKE.new_Standard_GUID__SWIG_3(Standard_GUID.getCPtr(aGuid)), true) {
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void ToCString(string aStrGuid) {
      OCCwrapCSharpPINVOKE.Standard_GUID_ToCString(swigCPtr, aStrGuid);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsSame(Standard_GUID uid) {
      bool ret = OCCwrapCSharpPINVOKE.Standard_GUID_IsSame(swigCPtr, Standard_GUID.getCPtr(uid));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsNotSame(Standard_GUID uid) {
      bool ret = OCCwrapCSharpPINVOKE.Standard_GUID_IsNotSame(swigCPtr, Standard_GUID.getCPtr(uid));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes uid's value into this object's native GUID; the handles of both wrappers stay as they
    /// were.
    /// </summary>
    public void Assign(Standard_GUID uid) {
      OCCwrapCSharpPINVOKE.Standard_GUID_Assign(swigCPtr, Standard_GUID.getCPtr(uid));
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so a string can be checked without creating a wrapper first.
    /// </summary>
    public static bool CheckGUIDFormat(string aGuid) {
      bool ret = OCCwrapCSharpPINVOKE.Standard_GUID_CheckGUIDFormat(aGuid);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Standard_GUID MakeCopy() {
      // The returned wrapper is marked as owner (true), so its own Dispose deletes the native
      // copy.
      Standard_GUID ret = new Standard_GUID(OCCwrapCSharpPINVOKE.Standard_GUID_MakeCopy(swigCPtr), true);
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

/// <summary>
/// Holds a GUID wrapper without copying it; a default CRef has a null Ptr, and calling AsCopy on it
/// throws NullReferenceException.
/// </summary>
public struct CRef {
   public CRef(
      Standard_GUID ptr
   )
   {
      this.Ptr = ptr;
   }
   public Standard_GUID Ptr;

   /// <summary>
   /// Returns the same wrapper, so any change through it also shows through Ptr; AsCopy instead
   /// returns a separate owned object.
   /// </summary>
   public Standard_GUID AsReference() { return this.Ptr; }
   public Standard_GUID AsCopy() { return this.Ptr.MakeCopy(); }
}


  }

}
