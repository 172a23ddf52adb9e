/*
 * Wraps a native list of alerts and exposes it to C# both through list operations and as an
 * enumerable sequence. Enumeration goes through a Message_ListOfAlert_Iterator built over this
 * wrapper, and elementsAsList copies what that iterator yields into a new managed list. Insert and
 * remove calls forward handles, including iterator handles for positional edits, to the native
 * side and then rethrow any pending native exception. Element results come back as new owning
 * Message_Alert wrappers, while Assign returns a borrowed wrapper tied to this list.
 */
namespace OCC.Message {

	using System;
	using System.Runtime.InteropServices;

using OCC.NCollection;
	using OCC.Standard;

public class Message_ListOfAlert : System.Collections.Generic.IEnumerable<OCC.Message.Message_Alert>, System.Collections.IEnumerable, IDisposable {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;
	protected object swigParent;
	/// <summary>
	/// Takes an existing native list; the ownership flag decides whether Dispose deletes it.
	/// </summary>
	public Message_ListOfAlert(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// A borrowed list keeps Parent referenced so the object owning its memory stays reachable
	/// while this wrapper is in use.
	/// </summary>
	public Message_ListOfAlert(IntPtr cPtr, bool cMemoryOwn, object Parent) : this(cPtr, cMemoryOwn) {
		if (!cMemoryOwn) {
			swigParent = Parent;
		}
	}

	/// <summary>
	/// Null maps to a zero handle, which is what native code receives for a null theOther in
	/// Assign, Append, Prepend or the insert calls.
	/// </summary>
	public static HandleRef getCPtr(Message_ListOfAlert obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

  ~Message_ListOfAlert() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is zeroed after it, so a second Dispose
  /// or a later finalizer call does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Message_ListOfAlert(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call starts a new iterator over this list, so separate foreach loops do not share a
  /// position.
  /// </summary>
  public System.Collections.Generic.IEnumerator<Message_Alert> GetEnumerator() {
    return new Message_ListOfAlert_Iterator(this);
  }
  /// <summary>
  /// The non-generic path builds the same iterator type as the generic overload.
  /// </summary>
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new Message_ListOfAlert_Iterator(this);
  }

  /// <summary>
  /// Walks the whole list on every read and returns a new List, so each access costs a full pass,
  /// and later changes to the native list do not appear in a List already obtained.
  /// </summary>
  public System.Collections.Generic.List<Message_Alert> elementsAsList { 
    get {
      System.Collections.Generic.List<Message_Alert> elements = new System.Collections.Generic.List<Message_Alert>();
      foreach (Message_Alert element in this)
      {
        elements.Add(element);
      }
      return elements;
    } 
  }

	public Message_ListOfAlert() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_ListOfAlert__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// The allocator is passed as a Standard_Transient handle, so a null allocator becomes a zero
	/// pointer.
	/// </summary>
	public Message_ListOfAlert(NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_ListOfAlert__SWIG_1(Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Builds a new owning native list from theOther.
	/// </summary>
	public Message_ListOfAlert(Message_ListOfAlert theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Message_ListOfAlert__SWIG_2(Message_ListOfAlert.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Reads the count from the native list on every call; nothing is cached on the managed side.
	/// </summary>
	public int Size() {
		int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Returns a non-owning wrapper with this list as its parent, so disposing the result never
	/// deletes native memory, and this list stays reachable while the result is.
	/// </summary>
	public Message_ListOfAlert Assign(Message_ListOfAlert theOther) {
		Message_ListOfAlert ret = new Message_ListOfAlert(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Assign(swigCPtr, Message_ListOfAlert.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// This overload passes an allocator along with the clear; the parameterless Clear below uses a
	/// separate native entry point.
	/// </summary>
	public void Clear(NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Clear__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theAllocator));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Clear__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Each call wraps the native result in a new owning Message_Alert, so repeated calls give
	/// distinct managed objects.
	/// </summary>
	public Message_Alert First() {
		Message_Alert ret = new Message_Alert(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_First(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public Message_Alert Last() {
		Message_Alert ret = new Message_Alert(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Last(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Returns the native result as a new owning wrapper, not the theItem object that was passed
	/// in.
	/// </summary>
	public Message_Alert Append(Message_Alert theItem) {
		Message_Alert ret = new Message_Alert(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Append__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Overload that also passes an iterator handle to the native append.
	/// </summary>
	public void Append(Message_Alert theItem, Message_ListOfAlert_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Append__SWIG_1(swigCPtr, Standard_Transient.getCPtr(theItem), Message_ListOfAlert_Iterator.getCPtr(theIter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void Append(ref Message_ListOfAlert theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Append__SWIG_2(swigCPtr, Message_ListOfAlert.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public Message_Alert Prepend(Message_Alert theItem) {
		Message_Alert ret = new Message_Alert(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Prepend__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public void Prepend(ref Message_ListOfAlert theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Prepend__SWIG_1(swigCPtr, Message_ListOfAlert.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public void RemoveFirst() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_RemoveFirst(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// The iterator travels by its native handle, so the position it holds at call time is the one
	/// the native side uses.
	/// </summary>
	public void Remove(Message_ListOfAlert_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Remove(swigCPtr, Message_ListOfAlert_Iterator.getCPtr(theIter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Positional insert relative to theIter; as with Append, the inserted element comes back as a
	/// new owning wrapper.
	/// </summary>
	public Message_Alert InsertBefore(Message_Alert theItem, Message_ListOfAlert_Iterator theIter) {
		Message_Alert ret = new Message_Alert(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_InsertBefore__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem), Message_ListOfAlert_Iterator.getCPtr(theIter)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public void InsertBefore(ref Message_ListOfAlert theOther, Message_ListOfAlert_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_InsertBefore__SWIG_1(swigCPtr, Message_ListOfAlert.getCPtr(theOther), Message_ListOfAlert_Iterator.getCPtr(theIter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	public Message_Alert InsertAfter(Message_Alert theItem, Message_ListOfAlert_Iterator theIter) {
		Message_Alert ret = new Message_Alert(OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_InsertAfter__SWIG_0(swigCPtr, Standard_Transient.getCPtr(theItem), Message_ListOfAlert_Iterator.getCPtr(theIter)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	public void InsertAfter(ref Message_ListOfAlert theOther, Message_ListOfAlert_Iterator theIter) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_InsertAfter__SWIG_1(swigCPtr, Message_ListOfAlert.getCPtr(theOther), Message_ListOfAlert_Iterator.getCPtr(theIter));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Acts directly on the native list, so a List copied earlier through elementsAsList keeps its
	/// old order.
	/// </summary>
	public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Message_ListOfAlert_Reverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	}

}

}
