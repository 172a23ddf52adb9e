/*
 * Wraps a native growable vector of face-info records as a .NET collection that foreach can walk.
 * Every member forwards to a native entry point through the HandleRef in swigCPtr. Right after
 * each call it rethrows any exception the native side left pending, so errors surface at the call
 * that caused them. Records and vectors come back as wrappers that do not own their native memory
 * and keep this vector as their parent. Dispose frees the native vector only when this wrapper
 * owns it.
 */
namespace OCC.BOPDS {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using OCC.NCollection;

public class BOPDS_VectorOfFaceInfo : System.Collections.Generic.IEnumerable<BOPDS_FaceInfo>, System.IDisposable {
  /// <summary>
  /// This is the native pointer, tied to this wrapper so the wrapper stays reachable during each
  /// native call. Dispose resets it to a zero handle.
  /// </summary>
  private
  System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must delete the native vector. It is false for views handed out by other
  /// wrappers, such as the result of Assign.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// This is set only on non-owning wrappers. Holding the owner here keeps it from being collected
  /// while this view is still reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer without any native call. cMemoryOwn decides whether Dispose
  /// later deletes it.
  /// </summary>
  public BOPDS_VectorOfFaceInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BOPDS_VectorOfFaceInfo(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owning wrapper keeps no parent because its own lifetime governs the native memory.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Each public constructor creates a new native vector and takes ownership of it, then checks for
  /// a pending native exception. The overloads differ only in the increment and allocator passed
  /// on.
  /// </summary>
  public BOPDS_VectorOfFaceInfo(int theIncrement) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfFaceInfo__SWIG_0(theIncrement), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_VectorOfFaceInfo() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfFaceInfo__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_VectorOfFaceInfo(int theIncrement, NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfFaceInfo__SWIG_2(theIncrement, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_VectorOfFaceInfo(int theIncrement, OCC.SWIG.SWIGTYPE_p_NCollection_OccAllocatorT_BOPDS_FaceInfo_t theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfFaceInfo__SWIG_3(theIncrement, OCC.SWIG.SWIGTYPE_p_NCollection_OccAllocatorT_BOPDS_FaceInfo_t.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr turns a null theOther into a zero handle, so no NullReferenceException is raised here
  /// and the null pointer goes to the native copy call.
  /// </summary>
  public BOPDS_VectorOfFaceInfo(BOPDS_VectorOfFaceInfo theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_VectorOfFaceInfo__SWIG_4(BOPDS_VectorOfFaceInfo.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is non-owning and names this vector as parent, so disposing it never
  /// deletes this vector.
  /// </summary>
  public BOPDS_VectorOfFaceInfo Assign(BOPDS_VectorOfFaceInfo theOther, bool theOwnAllocator) {
    BOPDS_VectorOfFaceInfo ret = new BOPDS_VectorOfFaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Assign__SWIG_0(swigCPtr, BOPDS_VectorOfFaceInfo.getCPtr(theOther), theOwnAllocator), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_VectorOfFaceInfo Assign(BOPDS_VectorOfFaceInfo theOther) {
    BOPDS_VectorOfFaceInfo ret = new BOPDS_VectorOfFaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Assign__SWIG_1(swigCPtr, BOPDS_VectorOfFaceInfo.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned record wrapper does not own its native memory and references this vector as
  /// parent, so holding the record keeps the vector reachable.
  /// </summary>
  public BOPDS_FaceInfo Append(BOPDS_FaceInfo theValue) {
    BOPDS_FaceInfo ret = new BOPDS_FaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Append(swigCPtr, BOPDS_FaceInfo.getCPtr(theValue)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void EraseLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_EraseLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BOPDS_FaceInfo Appended() {
    BOPDS_FaceInfo ret = new BOPDS_FaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Appended(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value, ChangeValue and SetValue all return non-owning wrappers parented to this vector.
  /// theIndex is not checked on this side, so any range error comes back through the
  /// pending-exception check.
  /// </summary>
  public BOPDS_FaceInfo Value(int theIndex) {
    BOPDS_FaceInfo ret = new BOPDS_FaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_FaceInfo ChangeFirst() {
    BOPDS_FaceInfo ret = new BOPDS_FaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_FaceInfo ChangeLast() {
    BOPDS_FaceInfo ret = new BOPDS_FaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_FaceInfo ChangeValue(int theIndex) {
    BOPDS_FaceInfo ret = new BOPDS_FaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BOPDS_FaceInfo SetValue(int theIndex, BOPDS_FaceInfo theValue) {
    BOPDS_FaceInfo ret = new BOPDS_FaceInfo(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_SetValue(swigCPtr, theIndex, BOPDS_FaceInfo.getCPtr(theValue)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theReleaseMemory is forwarded as given. The parameterless overload calls a separate native
  /// entry point instead of supplying a fixed value from here.
  /// </summary>
  public void Clear(bool theReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Clear__SWIG_0(swigCPtr, theReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIncrement(int theIncrement) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_VectorOfFaceInfo_SetIncrement(swigCPtr, theIncrement);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lets any vector, including null, be passed to native calls. A null wrapper yields a zero
  /// handle instead of an exception.
  /// </summary>
  public static HandleRef getCPtr(BOPDS_VectorOfFaceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the wrapper was never disposed explicitly, the finalizer still releases owned native memory
  /// through Dispose.
  /// </summary>
  ~BOPDS_VectorOfFaceInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps a finalizer and an explicit Dispose, or two Dispose calls, from both deleting
    // the native vector.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose has nothing to free.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_VectorOfFaceInfo(swigCPtr);
        }
        // Once the handle is zeroed, later Dispose calls do nothing.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call builds a fresh native iterator, and both GetEnumerator overloads behave the same
  /// way.
  /// </summary>
  public IEnumerator<BOPDS_FaceInfo> GetEnumerator() {
    return new BOPDS_VectorOfFaceInfo_Iterator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new BOPDS_VectorOfFaceInfo_Iterator(this);
  }

  /// <summary>
  /// Every read builds a new List by walking the whole vector. The records it holds are parented to
  /// the iterator used for that pass.
  /// </summary>
  public List<BOPDS_FaceInfo> elementsAsList {
    get {
      List<BOPDS_FaceInfo> elements = new List<BOPDS_FaceInfo>();
      foreach (BOPDS_FaceInfo v in this) {
        elements.Add(v);
      }
      return elements;
    }
  }

}

}
