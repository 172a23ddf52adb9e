/*
 * Wraps a native execution-status object behind a managed handle so callers can set, clear, query
 * and combine status flags from C#. Each instance holds a native pointer and an ownership flag,
 * and Dispose, with the finalizer as a fallback, deletes the native object only when that flag is
 * set. Every operation passes the handle to the P/Invoke layer, then checks for a pending native
 * exception and rethrows it before returning. Statuses cross as Message_Status values cast to int,
 * and the static helpers convert between statuses, indices and types without an instance.
 */
namespace OCC.Message {

	using System;
	using System.Runtime.InteropServices;

using OCC.Standard;
	using OCC.TCollection;

public class Message_ExecStatus : IDisposable {
	/// <summary>
	/// Native pointer, with this wrapper recorded as its holder; Dispose resets it to a zero
	/// handle, so later release attempts find nothing to delete.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// True when this wrapper must delete the native object; it is cleared just before the delete
	/// call so the delete runs at most once.
	/// </summary>
	protected bool swigCMemOwn;
	/// <summary>
	/// Strong reference that keeps the object owning the native memory reachable for as long as
	/// this borrowing wrapper is.
	/// </summary>
	protected object swigParent;
	/// <summary>
	/// Adopts an existing native pointer; pass true only when deletion duty moves to this wrapper,
	/// otherwise Dispose leaves the native object alive.
	/// </summary>
	public Message_ExecStatus(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// Parent is kept only for borrowed pointers, because an owning wrapper depends on no other
	/// object staying alive.
	/// </summary>
	public Message_ExecStatus(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) {
		if (!cMemoryOwn) {
			swigParent = Parent;
		}
	}

	/// <summary>
	/// A null wrapper yields a zero handle, so Add or And with a null argument hands the native
	/// side a null pointer instead of failing in managed code.
	/// </summary>
	public static HandleRef getCPtr(Message_ExecStatus obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

  /// <summary>
  /// Fallback for wrappers that were never disposed; it takes the same release path as Dispose.
  /// </summary>
  ~Message_ExecStatus() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps an explicit Dispose and the finalizer from both reaching the
    // native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Message_ExecStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Numbering layout: 128 statuses in groups of 32 gives 4 groups, the same count as the IsDone,
/// IsWarn, IsAlarm and IsFail queries, and LastStatus = FirstStatus + NbStatuses = 1 + 128 = 129.
/// </summary>
public enum StatusRange
{
  FirstStatus = 1,
  StatusesPerType = 32,
  NbStatuses = 128,
  LastStatus = 129
}

public struct CRef
{
  public Message_ExecStatus Ptr;

  public CRef(Message_ExecStatus ptr) {
    Ptr = ptr;
  }

  /// <summary>
  /// Returns the held wrapper itself, so changes made through the result reach the same native
  /// object.
  /// </summary>
  public Message_ExecStatus AsReference() {
    Message_ExecStatus result =  this . Ptr ;
    return result;
}

  /// <summary>
  /// Produces an independent owning copy through MakeCopy; a CRef whose Ptr is null throws
  /// NullReferenceException here.
  /// </summary>
  public Message_ExecStatus AsCopy() {
    return Ptr.MakeCopy ();
}
}

	/// <summary>
	/// Both public constructors create a fresh native object and pass true, so this wrapper owns it
	/// and deletes it on Dispose.
	/// </summary>
	public Message_ExecStatus() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_ExecStatus__SWIG_0(), true) {
      // A native failure during the call is stored as a pending exception; checking right after
      // the call rethrows it before the caller can use the object.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public Message_ExecStatus(Message_Status theStatus) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_ExecStatus__SWIG_1((int)theStatus), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void Set(Message_Status theStatus) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_Set(swigCPtr, (int)theStatus);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public bool IsSet(Message_Status theStatus) {
		bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_IsSet(swigCPtr, (int)theStatus);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public void Clear(Message_Status theStatus) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_Clear__SWIG_0(swigCPtr, (int)theStatus);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Takes no status argument, unlike IsSet, so it asks about a kind of status rather than one
	/// chosen status; IsFail, IsWarn and IsAlarm follow the same pattern.
	/// </summary>
	public bool IsDone() {
		bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_IsDone(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public bool IsFail() {
		bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_IsFail(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public bool IsWarn() {
		bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_IsWarn(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public bool IsAlarm() {
		bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_IsAlarm(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// The SetAll and ClearAll methods take no status argument and act on a whole kind at once
	/// through their own native entry points.
	/// </summary>
	public void SetAllDone() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_SetAllDone(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void SetAllWarn() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_SetAllWarn(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void SetAllAlarm() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_SetAllAlarm(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void SetAllFail() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_SetAllFail(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void ClearAllDone() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_ClearAllDone(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void ClearAllWarn() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_ClearAllWarn(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void ClearAllAlarm() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_ClearAllAlarm(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void ClearAllFail() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_ClearAllFail(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_Clear__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Combines theOther into this object on the native side; a null theOther is sent as a zero
	/// pointer by getCPtr.
	/// </summary>
	public void Add(Message_ExecStatus theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_Add(swigCPtr, Message_ExecStatus.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void And(Message_ExecStatus theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_And(swigCPtr, Message_ExecStatus.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Static helper with no instance needed; it and the three below convert between a status, its
	/// index, its index within its group, and its type.
	/// </summary>
	public static int StatusIndex(Message_Status theStatus) {
		int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_StatusIndex((int)theStatus);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public static int LocalStatusIndex(Message_Status theStatus) {
		int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_LocalStatusIndex((int)theStatus);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public static Message_StatusType TypeOfStatus(Message_Status theStatus) {
		Message_StatusType ret = (Message_StatusType)OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_TypeOfStatus((int)theStatus);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// The int result is cast directly to Message_Status, and a C# enum cast does not check that
	/// the value is a defined member.
	/// </summary>
	public static Message_Status StatusByIndex(int theIndex) {
		Message_Status ret = (Message_Status)OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_StatusByIndex(theIndex);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Wraps the pointer from the native copy with ownership set, so the caller is responsible for
	/// disposing the result or leaving it to the finalizer.
	/// </summary>
	public Message_ExecStatus MakeCopy() {
		Message_ExecStatus ret = new Message_ExecStatus(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ExecStatus_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

}

}
