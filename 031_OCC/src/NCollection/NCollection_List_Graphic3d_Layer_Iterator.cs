/*
 * Wraps a native iterator over a Graphic3d_Layer list so it can be driven with More/Next/Value or
 * by foreach through the IEnumerator members. Every call passes the held handle to native code and
 * rethrows any exception recorded during it. The myIsPreFirst flag lets the first MoveNext report
 * the element the native iterator already stands on, while later calls advance with Next first.
 * Ownership decides whether Dispose or the finalizer deletes the native iterator, which happens at
 * most once.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace OCC.NCollection {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class NCollection_List_Graphic3d_Layer_Iterator : global::System.Collections.Generic.IEnumerator<OCC.Graphic3d.Graphic3d_Layer>, global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native iterator; cleared before the delete.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  public NCollection_List_Graphic3d_Layer_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Keeps the parent only for borrowed pointers so the owner of the native memory stays reachable.
  /// </summary>
  public NCollection_List_Graphic3d_Layer_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Creates and owns a native iterator over the list; a null list passes a zero pointer.
  /// </summary>
  public NCollection_List_Graphic3d_Layer_Iterator(NCollection_List_Graphic3d_Layer arg0) : this(OCCwrapCSharpPINVOKE.new_NCollection_List_Graphic3d_Layer_Iterator(NCollection_List_Graphic3d_Layer.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Graphic3d.Graphic3d_Layer Value() {
    OCC.Graphic3d.Graphic3d_Layer ret = new OCC.Graphic3d.Graphic3d_Layer(OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the Bnd_Range iterator, this returns a plain owning wrapper with no parent link, built
  /// the same way as Value.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Layer ChangeValue() {
    OCC.Graphic3d.Graphic3d_Layer ret = new OCC.Graphic3d.Graphic3d_Layer(OCCwrapCSharpPINVOKE.NCollection_List_Graphic3d_Layer_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static HandleRef getCPtr(NCollection_List_Graphic3d_Layer_Iterator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_List_Graphic3d_Layer_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops Dispose and the finalizer from both deleting; after the first pass only
    // finalization is suppressed.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_NCollection_List_Graphic3d_Layer_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Obsolete with error set blocks direct C# calls at compile time; foreach still uses it through
/// the interface.
/// </summary>
[Obsolete("Internal method for IEnumerator interface.", true)]
public virtual bool MoveNext() {
    // With one element: the first call returns More() true, the second calls Next and returns
    // false; an empty list gives false straight away.
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    }
    Next();
    return More();
}

[Obsolete("Internal method for IEnumerator interface.", true)]
public virtual void Reset() {
    throw new global::System.InvalidOperationException("Not implemented");
}

private bool myIsPreFirst = true;
[Obsolete("Internal method for IEnumerator interface.", true)]
object global::System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
}

/// <summary>
/// Has no position check, unlike Current, and reads whatever the native iterator points at.
/// </summary>
public OCC.Graphic3d.Graphic3d_Layer value {
  get{
      return Value();
  }
}

[Obsolete("Internal method for IEnumerator interface.", true)]
public OCC.Graphic3d.Graphic3d_Layer Current {
  get{
      if (myIsPreFirst) {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
  }
}

}

} // namespace OCC.NCollection
