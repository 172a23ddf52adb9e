/*
 * Lets foreach step through a native sequence by adapting a native More, Next and Value cursor to
 * IEnumerator. The myIsPreFirst flag records whether MoveNext has run yet. The first MoveNext only
 * checks More, while later calls run Next and then More, and Current refuses to read before the
 * first MoveNext. Ownership, disposal and pending-exception handling follow the same pattern as
 * the sequence wrapper, and each read wraps the native element in a new TCollection_HAsciiString.
 */
namespace OCC.TColStd {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class TColStd_SequenceOfHAsciiString_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<OCC.TCollection.TCollection_HAsciiString>, global::System.Collections.IEnumerator
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// True until the first MoveNext; it never returns to true, because Reset throws.
  /// </summary>
  private bool myIsPreFirst = true;

  public TColStd_SequenceOfHAsciiString_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected object swigParent;

  public TColStd_SequenceOfHAsciiString_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn; swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
    swigParent = Parent;
    }
}

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfHAsciiString_Iterator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_SequenceOfHAsciiString_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfHAsciiString_Iterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

          /// <summary>
          /// The Obsolete error blocks direct calls from C# source, while calls made through the
          /// interfaces, as foreach makes them, still compile. Trace for two elements: the first
          /// MoveNext returns More() true on element one, the second calls Next and returns true on
          /// element two, and the third calls Next and returns false. On an empty sequence the
          /// first call already returns false.
          /// </summary>
          [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
      public virtual bool MoveNext() {
        if (myIsPreFirst) {
          myIsPreFirst = false;
          return More();
        } else {
          Next();
          return More();
        }
      }

      /// <summary>
      /// Restarting is not supported; calling GetEnumerator again gives a fresh iterator from the
      /// start.
      /// </summary>
      [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
       public virtual void Reset()
      {
        throw new global::System.InvalidOperationException("Not implemented");
      }

      [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
      object global::System.Collections.IEnumerator.Current {
        get {
          if (myIsPreFirst) {
            throw new global::System.InvalidOperationException("Enumerator at invalid position");
          } else {
            return Value();
          }
        }
      }

      /// <summary>
      /// Each read calls Value and so creates a new wrapper; reading before MoveNext throws instead
      /// of querying native code.
      /// </summary>
      [global::System.Obsolete("Internal method for IEnumerator interface.", true)]
      public OCC.TCollection.TCollection_HAsciiString Current {
        get {
          if (myIsPreFirst) {
            throw new global::System.InvalidOperationException("Enumerator at invalid position");
          } else {
            return Value();
          }
        }
      }

    /// <summary>
    /// Unlike Current, this skips the MoveNext check and reads the native position directly.
    /// </summary>
    public OCC.TCollection.TCollection_HAsciiString value {
        get {
          return Value();
        }
    }


  /// <summary>
  /// Creates an owning native iterator over arg0; MoveNext treats it as already resting on the
  /// first element.
  /// </summary>
  public TColStd_SequenceOfHAsciiString_Iterator(TColStd_SequenceOfHAsciiString arg0) : this(OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHAsciiString_Iterator(TColStd_SequenceOfHAsciiString.getCPtr(arg0)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Iterator_More(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Iterator_Next(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TCollection.TCollection_HAsciiString Value() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Iterator_Value(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TCollection.TCollection_HAsciiString ChangeValue() {
    OCC.TCollection.TCollection_HAsciiString ret = new OCC.TCollection.TCollection_HAsciiString(OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Iterator_ChangeValue(swigCPtr), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
