/*
 * Wraps a native sequence of ASCII strings and a native iterator over it in two disposable .NET
 * classes, so the sequence can be used with foreach and LINQ. Every operation passes the stored
 * native handle to a matching OCCwrapCSharpPINVOKE function, then rethrows any exception the
 * native call queued. A wrapper frees its native object on Dispose or finalization only when it
 * owns it. Wrappers that borrow memory from another object keep that object in swigParent, so it
 * stays reachable. Enumeration creates a fresh native iterator, and MoveNext turns its More/Next
 * protocol into IEnumerator semantics.
 */
namespace OCC.TColStd {
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Collections.Generic;
  using OCC.Standard;
  using OCC.TCollection;
  using OCC.NCollection;
  using OCC.Message;
  using OCC.Geom2d;
  using OCC.Geom2dAdaptor;
  using OCC.TopLoc;
  using OCC.TopoDS;
  using OCC.Quantity;
  using OCC.Aspect;
  using OCC.Graphic3d;
  using OCC.Font;
  using OCC.TCollection;
  using OCC.Image;
  using OCC.OSD;
  using OCC.Resource;
  using OCC.Interface;
  using OCC.IFSelect;
  using OCC.IFSelect;
  using OCC.MoniTool;
  using OCC.MoniTool;
  using OCC.TDF;
  using OCC.TDF;
  using OCC.TDF;
  using OCC.Bnd;
  using OCC.BRep;
  using OCC.Poly;
  using OCC.GProp;
  using OCC.GProp;
  using OCC.Select3D;
  using OCC.Prs3d;
  
  
  /// <summary>
  /// Owns or borrows one native sequence; the same wrapper can stand for a sequence it created or
  /// one handed back by another call.
  /// </summary>
  public class TColStd_SequenceOfAsciiString : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<OCC.TCollection.TCollection_AsciiString> {
    /// <summary>
    /// Native address paired with this wrapper, so the wrapper stays alive for the length of each
    /// native call; a zero handle marks it as disposed.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when Dispose must delete the native sequence; false for borrowed pointers such as the
    /// result of Assign.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only for borrowed wrappers, so the owner of the native memory cannot be collected while
    /// this wrapper is still reachable.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Adopts an existing native pointer; with cMemoryOwn false nothing keeps the owner alive, so
    /// the caller must do that.
    /// </summary>
    public TColStd_SequenceOfAsciiString(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// The parent is stored only when the pointer is borrowed, because an owning wrapper already
    /// controls the native object's lifetime.
    /// </summary>
    public TColStd_SequenceOfAsciiString(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Lets callers pass null where a sequence is expected: null maps to a zero handle rather than
    /// throwing, and the native side receives that zero.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfAsciiString obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// A finalizer that reaches here frees the native sequence the same way an explicit Dispose
    /// would.
    /// </summary>
    ~TColStd_SequenceOfAsciiString() {
      Dispose();
    }

    /// <summary>
    /// Can be called more than once: after the first call the handle is zero, and later calls only
    /// suppress finalization again.
    /// </summary>
    public virtual void Dispose() {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            // The flag is cleared before the native delete, so the delete can run at most once for
            // this wrapper.
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfAsciiString(swigCPtr);
            }
            // Resetting the handle makes the wrapper unusable for later native calls instead of
            // leaving it pointing at freed memory.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          // Once the native side is released, or was never owned, the finalizer has nothing left
          // to do.
          global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Each call builds a new native iterator, so separate foreach loops over the same sequence do
    /// not share a position.
    /// </summary>
    public global::System.Collections.Generic.IEnumerator<OCC.TCollection.TCollection_AsciiString> GetEnumerator() {
      return new TColStd_SequenceOfAsciiString_Iterator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new TColStd_SequenceOfAsciiString_Iterator(this);
    }

    /// <summary>
    /// Copies the elements into a new managed list by enumeration. Each element comes from the
    /// iterator's Value(), so each is an owning wrapper the caller can dispose. An empty sequence
    /// yields an empty list.
    /// </summary>
    public global::System.Collections.Generic.List<OCC.TCollection.TCollection_AsciiString> elementsAsList {
      get {
        global::System.Collections.Generic.List<OCC.TCollection.TCollection_AsciiString> elems = new global::System.Collections.Generic.List<OCC.TCollection.TCollection_AsciiString>();
        foreach (OCC.TCollection.TCollection_AsciiString e in this) {
            elems.Add(e);
        }
        return elems;
      }
    }

    /// <summary>
    /// Each public constructor creates a native sequence this wrapper owns. The pending-exception
    /// check turns a failure recorded during the native call into a .NET exception.
    /// </summary>
    public TColStd_SequenceOfAsciiString() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfAsciiString__SWIG_0(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The allocator is passed as a Standard_Transient handle; a null allocator reaches the native
    /// side as a zero handle.
    /// </summary>
    public TColStd_SequenceOfAsciiString(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfAsciiString__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new, separately owned native sequence from theOther; a null theOther is passed on
    /// as a zero handle.
    /// </summary>
    public TColStd_SequenceOfAsciiString(TColStd_SequenceOfAsciiString theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfAsciiString__SWIG_2(TColStd_SequenceOfAsciiString.getCPtr(theOther)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Size, Length, Lower and Upper are separate native calls; the wrapper does not compute one
    /// from another.
    /// </summary>
    public int Size() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lower and Upper give the valid index range for the index-based methods below.
    /// </summary>
    public int Lower() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Lower(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Upper() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Upper(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Answered natively rather than derived from Size here.
    /// </summary>
    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_IsEmpty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Reverse(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both indices go straight to the native side, with no range check in the wrapper; a native
    /// error surfaces through the pending-exception check.
    /// </summary>
    public void Exchange(int I, int J) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Exchange(swigCPtr, I, J);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This overload passes an allocator handle to the native clear; the overload without one calls
    /// a different native entry point.
    /// </summary>
    public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Clear__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Clear__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result wraps the pointer returned by the native assign. It is borrowed, with this
    /// sequence as its parent, so disposing it never deletes native memory.
    /// </summary>
    public TColStd_SequenceOfAsciiString Assign(TColStd_SequenceOfAsciiString theOther) {
      TColStd_SequenceOfAsciiString ret = new TColStd_SequenceOfAsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Assign(swigCPtr, TColStd_SequenceOfAsciiString.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes the native position from an iterator wrapper; a null iterator is sent as a zero
    /// handle.
    /// </summary>
    public void Remove(TColStd_SequenceOfAsciiString_Iterator thePosition) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Remove__SWIG_0(swigCPtr, TColStd_SequenceOfAsciiString_Iterator.getCPtr(thePosition));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theIndex) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Remove__SWIG_1(swigCPtr, theIndex);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Remove(int theFromIndex, int theToIndex) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Remove__SWIG_2(swigCPtr, theFromIndex, theToIndex);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only the native handle of theItem is passed; the managed string wrapper keeps its own
    /// ownership.
    /// </summary>
    public void Append(OCC.TCollection.TCollection_AsciiString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Append__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The ref is used only to read the handle; this method never reassigns the caller's variable.
    /// The same holds for the other ref overloads.
    /// </summary>
    public void Append(ref TColStd_SequenceOfAsciiString theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Append__SWIG_1(swigCPtr, TColStd_SequenceOfAsciiString.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(OCC.TCollection.TCollection_AsciiString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Prepend__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(ref TColStd_SequenceOfAsciiString theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfAsciiString.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, OCC.TCollection.TCollection_AsciiString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_InsertBefore__SWIG_0(swigCPtr, theIndex, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertBefore(int theIndex, ref TColStd_SequenceOfAsciiString theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_InsertBefore__SWIG_1(swigCPtr, theIndex, TColStd_SequenceOfAsciiString.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(TColStd_SequenceOfAsciiString_Iterator thePosition, OCC.TCollection.TCollection_AsciiString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_InsertAfter__SWIG_0(swigCPtr, TColStd_SequenceOfAsciiString_Iterator.getCPtr(thePosition), OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, ref TColStd_SequenceOfAsciiString theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_InsertAfter__SWIG_1(swigCPtr, theIndex, TColStd_SequenceOfAsciiString.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertAfter(int theIndex, OCC.TCollection.TCollection_AsciiString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_InsertAfter__SWIG_2(swigCPtr, theIndex, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// theIndex and the handle of theSeq go to the native split unchanged; the C# reference in
    /// theSeq is not replaced.
    /// </summary>
    public void Split(int theIndex, ref TColStd_SequenceOfAsciiString theSeq) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Split(swigCPtr, theIndex, TColStd_SequenceOfAsciiString.getCPtr(theSeq));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a borrowed string wrapper tied to this sequence as parent, wrapped in CRef.
    /// Disposing it leaves the native element in place, and the sequence stays reachable while the
    /// reference is held.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString.CRef ChangeFirst() {
      OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_ChangeFirst(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TCollection.TCollection_AsciiString.CRef(ret);
    }

    public OCC.TCollection.TCollection_AsciiString.CRef ChangeLast() {
      OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_ChangeLast(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TCollection.TCollection_AsciiString.CRef(ret);
    }

    /// <summary>
    /// Unlike ChangeValue, the returned wrapper is marked as owning its native pointer, so
    /// disposing it frees that pointer.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString Value(int theIndex) {
      OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Value(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Borrowed, parent-linked element wrapper, as in ChangeFirst, rather than the owning result
    /// that Value returns.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString.CRef ChangeValue(int theIndex) {
      OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_ChangeValue(swigCPtr, theIndex), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TCollection.TCollection_AsciiString.CRef(ret);
    }

    /// <summary>
    /// Sends the index and the item's native handle; no range check happens on this side.
    /// </summary>
    public void SetValue(int theIndex, OCC.TCollection.TCollection_AsciiString theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_SetValue(swigCPtr, theIndex, OCC.TCollection.TCollection_AsciiString.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Adapts the native More/Next/Value iterator to IEnumerator, so a foreach over the sequence runs
  /// through this class.
  /// </summary>
  public class TColStd_SequenceOfAsciiString_Iterator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<OCC.TCollection.TCollection_AsciiString> {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;
    /// <summary>
    /// True until the first MoveNext. It records that the native iterator already sits on the first
    /// element and must not be advanced yet.
    /// </summary>
    private bool myIsPreFirst = true;

    public TColStd_SequenceOfAsciiString_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// As in the sequence wrapper, the parent is kept only for a borrowed pointer.
    /// </summary>
    public TColStd_SequenceOfAsciiString_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_SequenceOfAsciiString_Iterator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~TColStd_SequenceOfAsciiString_Iterator() {
      Dispose();
    }

    public virtual void Dispose() {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfAsciiString_Iterator(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Marking it obsolete as an error stops direct calls on this class at compile time. foreach
    /// still works, because it calls through the IEnumerator interface. For a two-element sequence
    /// the calls return true, true, then false. For an empty one, the first call returns false
    /// without calling Next.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual bool MoveNext() {
      // The first call only checks More(), because the native iterator already sits on the first
      // element; calling Next here would skip it.
      if (myIsPreFirst) {
        myIsPreFirst = false;
        return More();
      }
      // Later calls advance first and then report whether a valid element remains.
      Next();
      return More();
    }

    /// <summary>
    /// The native iterator cannot be rewound here; a new enumeration comes from calling
    /// GetEnumerator again.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    public virtual void Reset() {
      throw new global::System.InvalidOperationException("Not implemented");
    }

    /// <summary>
    /// Reading Current before the first MoveNext throws rather than calling the native Value at an
    /// undefined position.
    /// </summary>
    [Obsolete("Internal method for IEnumerator interface.", true)]
    object global::System.Collections.IEnumerator.Current {
      get {
        if (myIsPreFirst)
          throw new global::System.InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }

    [Obsolete("Internal method for IEnumerator interface.", true)]
    public OCC.TCollection.TCollection_AsciiString Current {
      get {
        if (myIsPreFirst)
          throw new global::System.InvalidOperationException("Enumerator at invalid position");
        return Value();
      }
    }

    /// <summary>
    /// Reads the element without the pre-first check that Current performs.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString value {
      get {
        return Value();
      }
    }

    /// <summary>
    /// Creates an owning native iterator over arg0; arg0 is not stored in swigParent.
    /// </summary>
    public TColStd_SequenceOfAsciiString_Iterator(TColStd_SequenceOfAsciiString arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfAsciiString_Iterator(TColStd_SequenceOfAsciiString.getCPtr(arg0)), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reports whether the current position holds an element; MoveNext returns this value directly.
    /// </summary>
    public bool More() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Next() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call wraps the native result in a new wrapper that owns its pointer, so repeated calls
    /// give separate objects to dispose.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString Value() {
      OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Iterator_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a borrowed wrapper whose parent is this iterator, not the sequence, wrapped in CRef.
    /// </summary>
    public OCC.TCollection.TCollection_AsciiString.CRef ChangeValue() {
      OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString(OCC.SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfAsciiString_Iterator_ChangeValue(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return new OCC.TCollection.TCollection_AsciiString.CRef(ret);
    }

  }
}
