/*
 * Exposes a native set of structures to managed code through a thin wrapper. Each method hands its
 * own stored pointer, plus the pointers of any argument maps or keys, to a P/Invoke entry point,
 * and rethrows a pending native exception before returning. The wrapper either owns its native map
 * and deletes it on Dispose, or borrows one and keeps a parent object referenced. Set algebra
 * comes in two shapes: methods that take two operand maps, pass this map first and return nothing,
 * and methods that take one operand map and return the native boolean.
 */
namespace OCC.Graphic3d
{

using System;
using System.Runtime.InteropServices;

public class Graphic3d_Map_Graphic3d_Structure : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native map. The constructors that create a native map pass
  /// true, while the wrapper made by Assign passes false.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed pointers, so the owning wrapper stays reachable and is not finalized,
  /// which would delete the native map, while this view is still in use.
  /// </summary>
  protected object swigParent;

  public Graphic3d_Map_Graphic3d_Structure(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public Graphic3d_Map_Graphic3d_Structure(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so passing null to any method hands the native side a
  /// null pointer rather than throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(Graphic3d_Map_Graphic3d_Structure obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_Map_Graphic3d_Structure() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zero-handle check make a second call, or the finalizer after a manual call,
  /// do nothing. The ownership flag is cleared before deletion so the native map is deleted at most
  /// once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Map_Graphic3d_Structure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Graphic3d_Map_Graphic3d_Structure() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Map_Graphic3d_Structure__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator goes through the Standard_Transient pointer accessor like any transient, so a
  /// null allocator becomes a zero pointer.
  /// </summary>
  public Graphic3d_Map_Graphic3d_Structure(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Map_Graphic3d_Structure__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Map_Graphic3d_Structure(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Map_Graphic3d_Structure__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is an owning wrapper of its own and is disposed independently of theOther.
  /// </summary>
  public Graphic3d_Map_Graphic3d_Structure(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Map_Graphic3d_Structure__SWIG_3(Graphic3d_Map_Graphic3d_Structure.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Although theOther is passed by ref, the variable itself is never reassigned; only its native
  /// pointer reaches the call, so both C# wrappers keep the same handles as before.
  /// </summary>
  public void Exchange(ref OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Exchange(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_Map_Graphic3d_Structure Assign(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theOther) {
    // Wraps the returned pointer without ownership and with this map as parent. Disposing the
    // result never deletes a native map, and this map stays alive while the result is referenced.
    Graphic3d_Map_Graphic3d_Structure ret = new Graphic3d_Map_Graphic3d_Structure(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Assign(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keys go through the Standard_Transient pointer accessor, so a null key reaches the native side
  /// as a zero pointer. The boolean comes straight from the native call.
  /// </summary>
  public bool Add(OCC.Graphic3d.Graphic3d_Structure theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Add(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Graphic3d.Graphic3d_Structure Added(OCC.Graphic3d.Graphic3d_Structure theKey) {
    global::System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Added(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    // A zero pointer becomes null. Otherwise the structure is wrapped without ownership, so
    // disposing it does not delete the native object.
    Graphic3d_Structure ret = (cPtr == global::System.IntPtr.Zero) ? null : new Graphic3d_Structure(cPtr, false);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(OCC.Graphic3d.Graphic3d_Structure theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Contains__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OCC.Graphic3d.Graphic3d_Structure K) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Remove(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(K));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Clear overloads go to three different native entry points: one takes the flag, one
  /// takes no argument and one takes an allocator.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native count directly; no count is cached on the managed side.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_IsEqual(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload of Contains takes a whole map. It is chosen only when the argument's static type
  /// is the map type, and a bare null argument is ambiguous between the two overloads without a
  /// cast.
  /// </summary>
  public bool Contains(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Contains__SWIG_1(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-operand form: this map's pointer is passed first, then theLeft and theRight, and nothing
  /// is returned. Intersection, Subtraction and Difference below follow the same shape.
  /// </summary>
  public void Union(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theLeft, OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Union(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theLeft), Graphic3d_Map_Graphic3d_Structure.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One-operand form paired with Union. Intersect, Subtract and Differ below follow the same shape
  /// and return the native boolean unchanged.
  /// </summary>
  public bool Unite(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Unite(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasIntersection(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theMap) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_HasIntersection(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theMap));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Intersection(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theLeft, OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Intersection(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theLeft), Graphic3d_Map_Graphic3d_Structure.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Intersect(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Intersect(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtraction(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theLeft, OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Subtraction(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theLeft), Graphic3d_Map_Graphic3d_Structure.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Subtract(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Subtract(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Difference(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theLeft, OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theRight) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Difference(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theLeft), Graphic3d_Map_Graphic3d_Structure.getCPtr(theRight));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Differ(OCC.Graphic3d.Graphic3d_Map_Graphic3d_Structure theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Map_Graphic3d_Structure_Differ(swigCPtr, Graphic3d_Map_Graphic3d_Structure.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
