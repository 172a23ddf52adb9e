/*
 * Adapts a native forward iterator over a face-info vector to the .NET IEnumerator contract. The
 * native side offers More, Next and Value, but .NET expects MoveNext to run before the first read.
 * myIsPreFirst bridges this: the first MoveNext only tests More, and each later call runs Next
 * first. Records read through the iterator are non-owning wrappers parented to it.
 */
namespace OCC.BOPDS {
using System;
using System.Runtime.InteropServices;

public class BOPDS_VectorOfFaceInfo_Iterator : System.Collections.Generic.IEnumerator<BOPDS_FaceInfo> , System.IDisposable, System.Collections.IEnumerator {
  private
  System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  /// <summary>
  /// This stays true until the first MoveNext, and while it is set Current throws because nothing
  /// has been read yet.
  /// </summary>
  private bool myIsPreFirst = true;

  public BOPDS_VectorOfFaceInfo_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BOPDS_VectorOfFaceInfo_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Creates and owns a new native iterator over arg0. A null arg0 reaches the native call as a
  /// zero handle.
  /// </summary>
  public BOPDS_VectorOfFaceInfo_Iterator(BOPDS_VectorOfFaceInfo arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfFaceInfo_Iterator(BOPDS_VectorOfFaceInfo.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_FaceInfo Value() {
    BOPDS_FaceInfo ret = new BOPDS_FaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_FaceInfo ChangeValue() {
    BOPDS_FaceInfo ret = new BOPDS_FaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static HandleRef getCPtr(BOPDS_VectorOfFaceInfo_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BOPDS_VectorOfFaceInfo_Iterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The release rule matches the vector's: delete only when owned, clear ownership first, then
      // zero the handle.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_VectorOfFaceInfo_Iterator(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  #pragma warning disable 1591

  /// <summary>
  /// Obsolete with error set, so direct calls from C# source fail to compile. foreach still reaches
  /// this method through the IEnumerator interface.
  /// </summary>
  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual bool MoveNext() {
    // For two elements, the first call returns More() true at element one. The second calls Next
    // and returns true at element two, and the third calls Next and returns false.
    if (myIsPreFirst) {
      myIsPreFirst = false;
      return More();
    } else {
      Next();
      return More();
    }
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public virtual void Reset() {
    // Enumerating again needs a new enumerator from the vector.
    throw new System.InvalidOperationException("Not implemented");
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  object System.Collections.IEnumerator.Current {
    get {
      if (myIsPreFirst)
        throw new System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  [System.Obsolete("Internal method for IEnumerator interface.", true)]
  public BOPDS_FaceInfo Current {
    get {
      if (myIsPreFirst)
        throw new System.InvalidOperationException("Enumerator at invalid position");
      return Value();
    }
  }

  #pragma warning restore 1591

  /// <summary>
  /// Unlike Current, this reads Value() without checking myIsPreFirst, which suits direct More/Next
  /// loops.
  /// </summary>
  public BOPDS_FaceInfo value {
    get {
      return Value();
    }
  }

}

}
