/*
 * Steps through a native array of ASCII strings and exposes that walk as a .NET enumerator.
 * myIsPreFirst adapts the native More, Next and Value protocol, which begins positioned on the
 * first element, to MoveNext and Current, which start before it. Ownership, disposal and
 * pending-exception handling follow the same pattern as the array wrapper.
 */
namespace OCC.TColStd {

using System;
using System.Runtime.InteropServices;

public class TColStd_Array1OfAsciiString_Iterator : global::System.Collections.Generic.IEnumerator<OCC.TCollection.TCollection_AsciiString>, global::System.IDisposable, global::System.Collections.IEnumerator {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  /// <summary>
  /// Stays true until the first MoveNext; while it is true, Current throws and MoveNext does not
  /// advance the native iterator.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColStd_Array1OfAsciiString_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TColStd_Array1OfAsciiString_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (cMemoryOwn == false) {
      swigParent = Parent;
    }
  }

  public static HandleRef getCPtr(TColStd_Array1OfAsciiString_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfAsciiString_Iterator() {
    Dispose();
  }

  /// <summary>
  /// Same one-time delete pattern as the array wrapper: the flag is cleared before the native
  /// delete and the handle is zeroed afterwards.
  /// </summary>
  public virtual void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfAsciiString_Iterator(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
  }
  }
  /// <summary>
  /// Marked as an obsolete error, so direct calls on this class fail to compile; foreach still
  /// reaches it through the interface. Example for two elements: the first call only reports More()
  /// (true, element 1), the second calls Next and returns true (element 2), and the third calls
  /// Next and returns false.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext ()
  {
    if (myIsPreFirst)
    {
      myIsPreFirst = false;
      return More();
    }

    Next();
    return More();
  }

  /// <summary>
  /// Always throws, so an enumerator cannot be rewound; call GetEnumerator again to restart.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset ()
  {
    throw new global::System.InvalidOperationException("Not implemented");
  }

  /// <summary>
  /// Before the first MoveNext this throws; afterwards each read calls Value() and returns a new
  /// owning wrapper.
  /// </summary>
  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  object global::System.Collections.IEnumerator.Current
  {
    get
    {
      if (myIsPreFirst)
      {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }

      return Value();
    }
  }

  [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
  public OCC.TCollection.TCollection_AsciiString Current
  {
    get
    {
      if (myIsPreFirst)
      {
        throw new global::System.InvalidOperationException("Enumerator at invalid position");
      }

      return Value();
    }
  }

  /// <summary>
  /// Plain accessor over Value() with no myIsPreFirst check, so it can be read before MoveNext.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString value {
    get {
      return Value();
    } 
  }

  /// <summary>
  /// The iterator owns its native object, but no managed reference to arg0 is stored.
  /// </summary>
  public TColStd_Array1OfAsciiString_Iterator(TColStd_Array1OfAsciiString arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfAsciiString_Iterator(TColStd_Array1OfAsciiString.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the current element in a new owning wrapper.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString Value() {
    OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Iterator_Value(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view of the current element with this iterator as parent, returned inside a CRef.
  /// </summary>
  public OCC.TCollection.TCollection_AsciiString.CRef ChangeValue() {
    OCC.TCollection.TCollection_AsciiString tempRef = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.TCollection.TCollection_AsciiString.CRef(tempRef);
  }

}

}
