/*
 * Adapts a native cursor over a Graphic3d_Vec2i sequence, driven by More, Next and Value, to the
 * .NET IEnumerator pattern that foreach uses. A flag records whether MoveNext has run yet, because
 * the first MoveNext only tests the starting position, while each later call advances first.
 * Ownership, the parent link and disposal follow the same rules as the sequence wrapper.
 */
namespace OCC.NCollection {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class NCollection_Sequence_Graphic3d_Vec2i_Iterator : IEnumerator<OCC.Graphic3d.Graphic3d_Vec2i>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// True until the first MoveNext; it keeps the element under the starting cursor from being
  /// skipped.
  /// </summary>
  private bool myIsPreFirst = true;

  public NCollection_Sequence_Graphic3d_Vec2i_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public NCollection_Sequence_Graphic3d_Vec2i_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(NCollection_Sequence_Graphic3d_Vec2i_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NCollection_Sequence_Graphic3d_Vec2i_Iterator()  {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Sequence_Graphic3d_Vec2i_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Marked obsolete as an error, so source code cannot call it directly, while foreach still
  /// reaches it through the interface.
  /// </summary>
  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // For a two-element sequence: the first call only tests More (true, element 1); the second
    // calls Next then More (true, element 2); the third calls Next then More (false). Each element
    // is therefore seen once.
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    } else {
      Next();
      return More();
    }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // Always throws, so an enumeration cannot restart; request a new iterator from the sequence
    // instead.
    throw new InvalidOperationException("Not implemented");
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  object System.Collections.IEnumerator.Current {
    get {
      // Reading Current before the first MoveNext throws instead of returning the cursor's
      // starting element.
      if (myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  [Obsolete("Internal method for IEnumerator interface.", true)]
  public OCC.Graphic3d.Graphic3d_Vec2i Current {
    get {
      if (myIsPreFirst) {
        throw new InvalidOperationException("Enumerator at invalid position");
      }
      return Value();
    }
  }

  /// <summary>
  /// Unlike Current, it has no pre-first check and reads the cursor wherever it stands.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec2i value {
    get {
      return Value();
    }
  }

  /// <summary>
  /// Owns the new native cursor, which Dispose deletes; a null sequence reaches the native
  /// constructor as a null pointer.
  /// </summary>
  public NCollection_Sequence_Graphic3d_Vec2i_Iterator(NCollection_Sequence_Graphic3d_Vec2i arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Sequence_Graphic3d_Vec2i_Iterator(NCollection_Sequence_Graphic3d_Vec2i.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Graphic3d.Graphic3d_Vec2i Value() {
    // The element wrapper is borrowed and keeps this iterator, not the sequence, as its parent.
    OCC.Graphic3d.Graphic3d_Vec2i ret = new OCC.Graphic3d.Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Vec2i ChangeValue() {
    OCC.Graphic3d.Graphic3d_Vec2i ret = new OCC.Graphic3d.Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Sequence_Graphic3d_Vec2i_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
