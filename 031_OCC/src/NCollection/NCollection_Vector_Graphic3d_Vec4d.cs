/*
 * Exposes a native growable vector of four-double elements to .NET through a HandleRef, and
 * forwards each call through OCCwrapCSharpPINVOKE. After every call it rethrows any exception the
 * native side left pending. swigCMemOwn decides whether Dispose, reached directly or from the
 * finalizer, deletes the native vector; wrappers built from a borrowed pointer keep a parent
 * object referenced instead. Element accessors and Assign return non-owning wrappers that hold
 * this collection as their parent, so this wrapper stays reachable while they are. Enumeration
 * creates a NCollection_Vector_Graphic3d_Vec4d_Iterator, which elementsAsList drains into a List.
 */
namespace OCC.NCollection {
using System;
using System.Runtime.InteropServices;

public class NCollection_Vector_Graphic3d_Vec4d : global::System.Collections.Generic.IEnumerable<OCC.Graphic3d.Graphic3d_Vec4d>, global::System.IDisposable {
  /// <summary>
  /// Native address, held as a HandleRef so this wrapper is kept alive until a P/Invoke call that
  /// uses it returns; it is reset to zero once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of a borrowed native pointer so that owner cannot be collected while this
  /// wrapper is reachable.
  /// </summary>
  protected object swigParent;

  public NCollection_Vector_Graphic3d_Vec4d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public NCollection_Vector_Graphic3d_Vec4d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is stored only for borrowed pointers; an owning wrapper already controls its own
    // memory.
    if(!cMemoryOwn) {
        this.swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets P/Invoke calls accept a null wrapper: null maps to a zero handle instead of throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(NCollection_Vector_Graphic3d_Vec4d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~NCollection_Vector_Graphic3d_Vec4d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The zero check makes repeated Dispose calls no-ops, and the lock keeps two concurrent
      // calls from both reaching the delete.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_NCollection_Vector_Graphic3d_Vec4d(swigCPtr);
        }
        // Reset for owned and borrowed pointers alike, which is what makes a later Dispose skip
        // this block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Each call builds a fresh owning native iterator, so separate enumerations never share a
  /// position; the explicit IEnumerable version below does the same.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<OCC.Graphic3d.Graphic3d_Vec4d> GetEnumerator() {
    return new NCollection_Vector_Graphic3d_Vec4d_Iterator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new NCollection_Vector_Graphic3d_Vec4d_Iterator(this);
  }  

  public global::System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Vec4d> elementsAsList {
    get {
        // Builds a new list on every read. For an empty vector the first MoveNext returns false
        // and the list stays empty.
        global::System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Vec4d> ls = new global::System.Collections.Generic.List<OCC.Graphic3d.Graphic3d_Vec4d>();
        // e is typed as the interface, so the enumerator members marked Obsolete with error still
        // compile here. Each Current is a non-owning wrapper whose parent is the iterator, and the
        // iterator in turn references this collection.
        global::System.Collections.Generic.IEnumerator<OCC.Graphic3d.Graphic3d_Vec4d> e = this.GetEnumerator();
        while ( e.MoveNext() )
            ls.Add( e.Current );
        return ls;    
    } 
  }

  /// <summary>
  /// Each constructor creates the native vector and hands the pointer, with ownership true, to the
  /// (IntPtr, bool) constructor. It then checks for a pending native exception, which is thrown
  /// after the wrapper already holds the pointer.
  /// </summary>
  public NCollection_Vector_Graphic3d_Vec4d(int theIncrement) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_Graphic3d_Vec4d__SWIG_0(theIncrement), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vector_Graphic3d_Vec4d() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_Graphic3d_Vec4d__SWIG_1(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator is passed through Standard_Transient.getCPtr, so a null allocator sends a zero
  /// handle.
  /// </summary>
  public NCollection_Vector_Graphic3d_Vec4d(int theIncrement, NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_Graphic3d_Vec4d__SWIG_2(theIncrement, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public NCollection_Vector_Graphic3d_Vec4d(int theIncrement, OCC.SWIG.SWIGTYPE_p_NCollection_OccAllocatorT_NCollection_Vec4T_double_t_t theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_Graphic3d_Vec4d__SWIG_3(theIncrement, OCC.SWIG.SWIGTYPE_p_NCollection_OccAllocatorT_NCollection_Vec4T_double_t_t.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native call builds a new vector from theOther, and this wrapper owns the
  /// result.
  /// </summary>
  public NCollection_Vector_Graphic3d_Vec4d(NCollection_Vector_Graphic3d_Vec4d theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_NCollection_Vector_Graphic3d_Vec4d__SWIG_4(NCollection_Vector_Graphic3d_Vec4d.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Length() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Length(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Lower() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Lower(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper over the pointer the native call gives back, with this as parent.
  /// Disposing it only zeroes its own handle and never deletes the vector.
  /// </summary>
  public NCollection_Vector_Graphic3d_Vec4d Assign(NCollection_Vector_Graphic3d_Vec4d theOther, bool theOwnAllocator) {
    NCollection_Vector_Graphic3d_Vec4d ret = new NCollection_Vector_Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Assign__SWIG_0(swigCPtr, NCollection_Vector_Graphic3d_Vec4d.getCPtr(theOther), theOwnAllocator), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NCollection_Vector_Graphic3d_Vec4d Assign(NCollection_Vector_Graphic3d_Vec4d theOther) {
    NCollection_Vector_Graphic3d_Vec4d ret = new NCollection_Vector_Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Assign__SWIG_1(swigCPtr, NCollection_Vector_Graphic3d_Vec4d.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theValue is passed by handle, so null sends a zero pointer. The returned element wrapper does
  /// not own its memory and keeps this collection as its parent.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec4d Append(OCC.Graphic3d.Graphic3d_Vec4d theValue) {
    OCC.Graphic3d.Graphic3d_Vec4d ret = new OCC.Graphic3d.Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Append(swigCPtr, OCC.Graphic3d.Graphic3d_Vec4d.getCPtr(theValue)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void EraseLast() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_EraseLast(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no value, unlike Append; the result is a non-owning wrapper in the same way.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec4d Appended() {
    OCC.Graphic3d.Graphic3d_Vec4d ret = new OCC.Graphic3d.Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Appended(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No index check happens on the managed side. theIndex goes to native code as is, and any native
  /// exception it raises is rethrown after the call.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec4d Value(int theIndex) {
    OCC.Graphic3d.Graphic3d_Vec4d ret = new OCC.Graphic3d.Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Value(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ChangeFirst, ChangeLast and ChangeValue each wrap the returned pointer without ownership, with
  /// this collection as parent.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec4d ChangeFirst() {
    OCC.Graphic3d.Graphic3d_Vec4d ret = new OCC.Graphic3d.Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_ChangeFirst(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Vec4d ChangeLast() {
    OCC.Graphic3d.Graphic3d_Vec4d ret = new OCC.Graphic3d.Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_ChangeLast(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Vec4d ChangeValue(int theIndex) {
    OCC.Graphic3d.Graphic3d_Vec4d ret = new OCC.Graphic3d.Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_ChangeValue(swigCPtr, theIndex), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes both the index and the value handle straight through; the returned wrapper is
  /// non-owning, like Value's.
  /// </summary>
  public OCC.Graphic3d.Graphic3d_Vec4d SetValue(int theIndex, OCC.Graphic3d.Graphic3d_Vec4d theValue) {
    OCC.Graphic3d.Graphic3d_Vec4d ret = new OCC.Graphic3d.Graphic3d_Vec4d(OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_SetValue(swigCPtr, theIndex, OCC.Graphic3d.Graphic3d_Vec4d.getCPtr(theValue)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag goes to native code unchanged; the parameterless overload calls a separate native
  /// entry.
  /// </summary>
  public void Clear(bool theReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Clear__SWIG_0(swigCPtr, theReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIncrement(int theIncrement) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.NCollection_Vector_Graphic3d_Vec4d_SetIncrement(swigCPtr, theIncrement);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
