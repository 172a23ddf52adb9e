/*
 * Walks a native list of points, both through its own More/Next/Value calls and through the .NET
 * IEnumerator interface that foreach uses. The native iterator starts on the first element, while
 * .NET enumerators start before it, so a pre-first flag makes the first MoveNext only test for an
 * element. Ownership and disposal follow the same handle-and-flag scheme as the list wrapper.
 */
namespace OCC.NCollection {

using System;
using System.Runtime.InteropServices;

public class NCollection_List_gp_Pnt_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<global::OCC.gp.gp_Pnt> {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  public NCollection_List_gp_Pnt_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public NCollection_List_gp_Pnt_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if(!cMemoryOwn) {
	    swigParent = Parent;
    }
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_List_gp_Pnt_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_List_gp_Pnt_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          global::OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_List_gp_Pnt_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

	/// <summary>
	/// True until the first MoveNext; while it is set, Current throws rather than returning the
	/// first element early.
	/// </summary>
	bool myIsPreFirst = true;


  /// <summary>
  /// Creates and owns a native iterator over arg0, positioned on its first element if there is one.
  /// </summary>
  public NCollection_List_gp_Pnt_Iterator(global::OCC.NCollection.NCollection_List_gp_Pnt arg0) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_List_gp_Pnt_Iterator(global::OCC.NCollection.NCollection_List_gp_Pnt.getCPtr(arg0)), true) {
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Iterator_More(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Iterator_Next(swigCPtr);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned point is marked as owning its memory, so it outlives this iterator, unlike
  /// ChangeValue's view.
  /// </summary>
  public global::OCC.gp.gp_Pnt Value() {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Iterator_Value(swigCPtr), true);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point is a view owned through this iterator; writes through it change the list
  /// element in place.
  /// </summary>
  public global::OCC.gp.gp_Pnt.CRef ChangeValue() {
    global::OCC.gp.gp_Pnt ret = new global::OCC.gp.gp_Pnt(global::OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_List_gp_Pnt_Iterator_ChangeValue(swigCPtr), false, this);
    if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new global::OCC.gp.gp_Pnt.CRef(ret);
  }

	/// <summary>
	/// With error set to true, a direct call on this class type does not compile; foreach calls
	/// through the IEnumerator interface and is unaffected.
	/// </summary>
	[Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext()
  {
    // Trace for two points: the first call only clears the flag and returns true on the first
    // point, the second calls Next and returns true, and the third calls Next and returns false.
    if (myIsPreFirst) {
			myIsPreFirst = false;
      return this.More();
    }

    this.Next();
    return this.More();
  }

	[Obsolete("Internal method for IEnumerator interface.", true)]
	public virtual void Reset() {
		throw new System.InvalidOperationException("Not implemented");
	}

	[Obsolete("Internal method for IEnumerator interface.", true)]
	object global::System.Collections.IEnumerator.Current { get {
		if (this.myIsPreFirst)
			throw new System.InvalidOperationException("Enumerator at invalid position");

		return Value();
	}}

	[Obsolete("Internal method for IEnumerator interface.", true)]
	public global::OCC.gp.gp_Pnt Current { get {
		if (this.myIsPreFirst)
			throw new System.InvalidOperationException("Enumerator at invalid position");

		return Value();
	}}

	/// <summary>
	/// Lower-case property that returns the same owning copy as Value().
	/// </summary>
	public global::OCC.gp.gp_Pnt value { get {return Value();}}

}
}
