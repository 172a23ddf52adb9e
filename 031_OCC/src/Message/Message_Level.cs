/*
 * Wraps a native message level, created with or without a name, using the same owned-or-borrowed
 * handle scheme as the other wrappers. Callers read or replace its root alert and add alerts under
 * a gravity, and each call rethrows any native error left pending.
 */
namespace OCC.Message {

	using System;
	using System.Runtime.InteropServices;

using OCC.Standard;
	using OCC.TCollection;

public class Message_Level : IDisposable {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;
	protected object swigParent;
	public Message_Level(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	public Message_Level(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) {
		if (!cMemoryOwn) {
			swigParent = Parent;
		}
	}

	public static HandleRef getCPtr(Message_Level obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

  ~Message_Level() {
    Dispose();
  }

  /// <summary>
  /// Owned native memory is released once: the flag is cleared before the delete and the handle is
  /// zeroed afterwards.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Message_Level(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

public struct CRef
{
  public Message_Level Ptr;

  public CRef(Message_Level ptr) {
    Ptr = ptr;
  }

  public Message_Level AsReference() {
    Message_Level result =  this . Ptr ;
    return result;
}

  /// <summary>
  /// Duplicates through MakeCopy; a CRef whose Ptr is null throws here.
  /// </summary>
  public Message_Level AsCopy() {
    return Ptr.MakeCopy ();
}
}

	/// <summary>
	/// The name is passed by handle, so a null name reaches native code as a zero pointer.
	/// </summary>
	public Message_Level(TCollection_AsciiString theName) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_Level__SWIG_0(TCollection_AsciiString.getCPtr(theName)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public Message_Level() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_Level__SWIG_1(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Each call builds a new owning wrapper, so two calls give two separate managed objects that
	/// must each be disposed.
	/// </summary>
	public Message_AlertExtended RootAlert() {
		Message_AlertExtended ret = new Message_AlertExtended(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Level_RootAlert(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// The alert goes through Standard_Transient.getCPtr, so a null alert becomes a zero pointer;
	/// isRequiredToStart is forwarded unchanged.
	/// </summary>
	public void SetRootAlert(Message_AlertExtended theAlert, bool isRequiredToStart) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Level_SetRootAlert(swigCPtr, Standard_Transient.getCPtr(theAlert), isRequiredToStart);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Returns the native result unchanged; the gravity travels as its integer enum value.
	/// </summary>
	public bool AddAlert(Message_Gravity theGravity, Message_Alert theAlert) {
		bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Level_AddAlert(swigCPtr, (int)theGravity, Standard_Transient.getCPtr(theAlert));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// The copy belongs to the returned wrapper; CRef.AsCopy relies on this method.
	/// </summary>
	public Message_Level MakeCopy() {
		Message_Level ret = new Message_Level(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_Level_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

}

}
