/*
 * Wraps a native range, made of a Start and a Length, so managed code can create, read, merge and
 * copy it while controlling who deletes the native object. Each wrapper holds the native handle,
 * an ownership flag and, for non-owning wrappers, a reference to a parent object. Dispose, which
 * the finalizer also calls, deletes the native range only when the flag is set.
 * Graphic3d_Buffer.InvalidatedRange returns owning instances of this class.
 */
namespace OCC.Graphic3d {

using System;
using System.Runtime.InteropServices;

public class Graphic3d_BufferRange : IDisposable {
  /// <summary>
  /// Native address of the range; it is set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native range on Dispose.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the parent reachable for as long as this non-owning view lives.
  /// </summary>
  protected object swigParent;

  public Graphic3d_BufferRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// The parent is stored only when the wrapper does not own the native object; an owning wrapper
  /// ignores Parent.
  /// </summary>
  public Graphic3d_BufferRange(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) 
		swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls such as Unite receive a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_BufferRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_BufferRange() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locks on the instance so that an explicit Dispose and the finalizer cannot both delete the
    // same native range.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose finds nothing to free.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_BufferRange(swigCPtr);
        }
        // A zero handle makes later Dispose calls skip all work, so repeated disposal is harmless.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Start {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BufferRange_Start_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BufferRange_Start_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Length {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BufferRange_Length_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BufferRange_Length_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Graphic3d_BufferRange() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_BufferRange__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_BufferRange(int theStart, int theLength) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_BufferRange__SWIG_1(theStart, theLength), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BufferRange_IsEmpty(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Upper() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BufferRange_Upper(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BufferRange_Clear(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Unite(Graphic3d_BufferRange theRange) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BufferRange_Unite(swigCPtr, Graphic3d_BufferRange.getCPtr(theRange));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper that this object does not track; the caller must dispose it
  /// separately.
  /// </summary>
  public Graphic3d_BufferRange MakeCopy() {
    Graphic3d_BufferRange ret = new Graphic3d_BufferRange(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_BufferRange_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AsReference returns the same wrapper, sharing its native range, while AsCopy returns an
  /// independent owning copy. If Ptr is null, AsCopy throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public Graphic3d_BufferRange Ptr;
    public CRef(Graphic3d_BufferRange ptr) {
      Ptr = ptr;
    }
    public Graphic3d_BufferRange AsReference() { 
      return Ptr; 
    }
    public Graphic3d_BufferRange AsCopy() {
      return Ptr.MakeCopy(); 
    }
  }

}

}
