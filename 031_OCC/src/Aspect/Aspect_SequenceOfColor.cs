/*
 * Wraps a native sequence of Quantity_Color values and forwards list operations to native code
 * through a HandleRef, rethrowing any SWIGPendingException after each call. Items go in through
 * Append, Prepend and SetValue as native handles of the given colours. They come out of Value,
 * First and Last as new Quantity_Color wrappers, each owning its returned native object. Indices
 * are passed to native code unchanged, so callers must use the native range. The wrapper deletes
 * the sequence on Dispose or finalization only if it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.Aspect {

  /// <summary>
  /// Managed handle over a native sequence of colours (indices from 1).
  /// </summary>
  public class Aspect_SequenceOfColor : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    protected object swigParent;

    public Aspect_SequenceOfColor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Parent is kept only when this wrapper does not own the native sequence, so Parent stays
    /// reachable while this wrapper lives.
    /// </summary>
    public Aspect_SequenceOfColor(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    public static HandleRef getCPtr(Aspect_SequenceOfColor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Aspect_SequenceOfColor() {
      Dispose();
    }

    /// <summary>
    /// lock(this) serialises concurrent Dispose calls on the same object; GC.SuppressFinalize runs
    /// even when the handle was already zero.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Aspect_SequenceOfColor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Carries a wrapper and lets the caller choose between sharing the same native object and
    /// taking an independent copy.
    /// </summary>
    public struct CRef {
      public Aspect_SequenceOfColor Ptr;
      public CRef(Aspect_SequenceOfColor ptr) {
        Ptr = ptr;
      }
      public Aspect_SequenceOfColor AsReference() {
        return Ptr;
      }
      public Aspect_SequenceOfColor AsCopy() {
        // Gives a new owning wrapper from Ptr.MakeCopy that is disposed separately from Ptr; a
        // null Ptr throws NullReferenceException.
        return Ptr.MakeCopy();
      }
    }

    public Aspect_SequenceOfColor MakeCopy() {
      Aspect_SequenceOfColor ret = new Aspect_SequenceOfColor(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_MakeCopy(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Aspect_SequenceOfColor() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Aspect_SequenceOfColor(), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Length and Size each make their own native call and return its int result unchanged.
    /// </summary>
    public int Length() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_Length(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Size() {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IsEmpty makes its own native call instead of comparing Length with zero.
    /// </summary>
    public bool IsEmpty() {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_IsEmpty(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Clear() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_Clear(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the colour's native handle; this method neither takes over nor disposes the managed
    /// theItem.
    /// </summary>
    public void Append(OCC.Quantity.Quantity_Color theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_Append(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Prepend(OCC.Quantity.Quantity_Color theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_Prepend(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call returns a fresh wrapper marked as owning, so calling Value(1) twice gives two
    /// wrappers that must each be disposed.
    /// </summary>
    public OCC.Quantity.Quantity_Color Value(int theIndex) {
      OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_Value(swigCPtr, theIndex), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Replaces the item at theIndex by passing theItem's native handle; theItem itself is neither
    /// taken over nor disposed here.
    /// </summary>
    public void SetValue(int theIndex, OCC.Quantity.Quantity_Color theItem) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_SetValue(swigCPtr, theIndex, OCC.Quantity.Quantity_Color.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public OCC.Quantity.Quantity_Color First() {
      OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_First(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OCC.Quantity.Quantity_Color Last() {
      OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_Last(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Remove(int theIndex) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Aspect_SequenceOfColor_Remove(swigCPtr, theIndex);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
