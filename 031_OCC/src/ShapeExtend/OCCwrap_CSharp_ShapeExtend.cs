/*
 * Wraps native map iterators, a map from Standard_Transient keys to message lists, and a shape
 * explorer, so that C# code can reach them through the OCC.SWIG.OCCwrapCSharpPINVOKE entry points.
 * Every wrapper holds a HandleRef to a native object and an ownership flag, and deletes the native
 * object in Dispose only when it owns it. Non-owning wrappers returned from accessors keep their
 * source wrapper referenced, so the source stays reachable while the view is in use. After each
 * native call the code checks SWIGPendingException and rethrows any exception the native side
 * recorded. Iterators are built from a map and stepped with More and Next, while Key and Value
 * read the current entry.
 */
namespace OCC.ShapeExtend {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Walks a native map whose keys come back as TopoDS_Shape and whose values come back as
/// Message_ListOfMsg; the map is reached only through its native pointer.
/// </summary>
public class ShapeExtend_DataMapOfShapeListOfMsg_Iterator : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper alive for the duration of
  /// each P/Invoke call. It is reset to IntPtr.Zero on Dispose, which turns later Dispose calls
  /// into no-ops.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; false for views handed out by another
  /// wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the wrapper that owns the native memory. It is set only for non-owning instances, so the
  /// owner stays reachable for as long as this view is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing pointer without a parent; with cMemoryOwn true, the native object is deleted
  /// on Dispose or finalization.
  /// </summary>
  public ShapeExtend_DataMapOfShapeListOfMsg_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only when cMemoryOwn is false; an owning wrapper has nothing to keep alive,
  /// so Parent is ignored in that case.
  /// </summary>
  public ShapeExtend_DataMapOfShapeListOfMsg_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(ShapeExtend_DataMapOfShapeListOfMsg_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Covers wrappers that were never disposed explicitly by running the same Dispose logic.
  /// </summary>
  ~ShapeExtend_DataMapOfShapeListOfMsg_Iterator() {
    Dispose();
  }
  
  /// <summary>
  /// Locks on the instance so that an explicit Dispose and the finalizer cannot both delete.
  /// Example: an owned wrapper disposed twice: the first call deletes and zeroes the handle, and
  /// the second finds IntPtr.Zero and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so even if delete throws, no later call
          // deletes the same pointer again.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend_DataMapOfShapeListOfMsg_Iterator(swigCPtr);
        }
        // Non-owned handles are zeroed as well, which drops the link to the native memory without
        // freeing it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the handle is handled, the finalizer has nothing left to do, so the object is removed
      // from the finalization queue.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owning native iterator from arg0's pointer; a null map reaches the native
  /// constructor as a zero pointer through getCPtr.
  /// </summary>
  public ShapeExtend_DataMapOfShapeListOfMsg_Iterator(OCC.ShapeExtend.ShapeExtend_DataMapOfShapeListOfMsg arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfShapeListOfMsg_Iterator(OCC.ShapeExtend.ShapeExtend_DataMapOfShapeListOfMsg.getCPtr(arg0)), true) {
    // Native code records failures instead of throwing across the boundary; this check turns a
    // recorded failure into a managed exception right after construction.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer on whether an entry is current; callers test it before Key, Value or
  /// ChangeValue and again after each Next.
  /// </summary>
  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Advances the native iterator and returns nothing, so More must be called again to learn
  /// whether an entry remains.
  /// </summary>
  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shape wrapper is marked as owning its pointer, so disposing or finalizing it deletes that
  /// native shape independently of this iterator.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape Key() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper with this iterator as its parent, which keeps the iterator
  /// reachable while the list wrapper is used; disposing the list wrapper deletes nothing.
  /// </summary>
  public OCC.Message.Message_ListOfMsg Value() {
    OCC.Message.Message_ListOfMsg ret = new OCC.Message.Message_ListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the same parent-held, non-owning wrapper as Value; only the native entry point differs.
  /// </summary>
  public OCC.Message.Message_ListOfMsg ChangeValue() {
    OCC.Message.Message_ListOfMsg ret = new OCC.Message.Message_ListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace OCC.ShapeExtend {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A map from Standard_Transient keys to Message_ListOfMsg values, held entirely in native memory;
/// every operation forwards this map's pointer together with the argument handles.
/// </summary>
public class ShapeExtend_DataMapOfTransientListOfMsg : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public ShapeExtend_DataMapOfTransientListOfMsg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ShapeExtend_DataMapOfTransientListOfMsg(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  
  public static HandleRef getCPtr(ShapeExtend_DataMapOfTransientListOfMsg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~ShapeExtend_DataMapOfTransientListOfMsg() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend_DataMapOfTransientListOfMsg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Default native map, owned and deleted by this wrapper.
  /// </summary>
  public ShapeExtend_DataMapOfTransientListOfMsg() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfTransientListOfMsg__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bucket count and allocator are forwarded as given; the allocator goes through
  /// Standard_Transient.getCPtr, so a null allocator arrives as a zero pointer.
  /// </summary>
  public ShapeExtend_DataMapOfTransientListOfMsg(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfTransientListOfMsg__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native overload that takes only the bucket count.
  /// </summary>
  public ShapeExtend_DataMapOfTransientListOfMsg(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfTransientListOfMsg__SWIG_2(theNbBuckets), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The map built from theOther is owned by this wrapper and is deleted by its Dispose,
  /// independently of theOther's wrapper.
  /// </summary>
  public ShapeExtend_DataMapOfTransientListOfMsg(OCC.ShapeExtend.ShapeExtend_DataMapOfTransientListOfMsg theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfTransientListOfMsg__SWIG_3(OCC.ShapeExtend.ShapeExtend_DataMapOfTransientListOfMsg.getCPtr(theOther)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both native pointers go to the native Exchange call. The ref variable is never reassigned, so
  /// afterwards theOther still names the same wrapper, and any change lies in the native objects.
  /// </summary>
  public void Exchange(ref OCC.ShapeExtend.ShapeExtend_DataMapOfTransientListOfMsg theOther) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Exchange(swigCPtr, OCC.ShapeExtend.ShapeExtend_DataMapOfTransientListOfMsg.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a non-owning wrapper with this map as its parent; disposing it deletes no native
  /// object, and it keeps this map reachable.
  /// </summary>
  public OCC.ShapeExtend.ShapeExtend_DataMapOfTransientListOfMsg Assign(OCC.ShapeExtend.ShapeExtend_DataMapOfTransientListOfMsg theOther) {
    OCC.ShapeExtend.ShapeExtend_DataMapOfTransientListOfMsg ret = new OCC.ShapeExtend.ShapeExtend_DataMapOfTransientListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Assign(swigCPtr, OCC.ShapeExtend.ShapeExtend_DataMapOfTransientListOfMsg.getCPtr(theOther)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// N is forwarded unchanged; the managed side does no range check.
  /// </summary>
  public void ReSize(int N) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_ReSize(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the key and item handles and returns the native Bind result as given; null arguments
  /// travel as zero pointers.
  /// </summary>
  public bool Bind(OCC.Standard.Standard_Transient theKey, OCC.Message.Message_ListOfMsg theItem) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Bind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey), OCC.Message.Message_ListOfMsg.getCPtr(theItem));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(OCC.Standard.Standard_Transient theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_IsBound(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Bind and IsBound, returns the native boolean unchanged after the pending-exception check.
  /// </summary>
  public bool UnBind(OCC.Standard.Standard_Transient theKey) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_UnBind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped as is, as a non-owning view parented to this map; only the
  /// pending-exception check can report a failed lookup here.
  /// </summary>
  public OCC.Message.Message_ListOfMsg Find(OCC.Standard.Standard_Transient theKey) {
    OCC.Message.Message_ListOfMsg ret = new OCC.Message.Message_ListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Find__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the outcome as a bool; theValue's native list is passed by pointer to the native Find,
  /// and the ref variable itself is not reassigned.
  /// </summary>
  public bool Find(OCC.Standard.Standard_Transient theKey, ref OCC.Message.Message_ListOfMsg theValue) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Find__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey), OCC.Message.Message_ListOfMsg.getCPtr(theValue));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the same non-owning, parent-held wrapper as the single-argument Find, through the native
  /// ChangeFind entry point.
  /// </summary>
  public OCC.Message.Message_ListOfMsg ChangeFind(OCC.Standard.Standard_Transient theKey) {
    OCC.Message.Message_ListOfMsg ret = new OCC.Message.Message_ListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_ChangeFind(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theKey)), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the three Clear overloads maps to its own native entry point; doReleaseMemory is
  /// forwarded as given.
  /// </summary>
  public void Clear(bool doReleaseMemory) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Clear__SWIG_0(swigCPtr, doReleaseMemory);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Clear__SWIG_1(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocator travels as a Standard_Transient handle, as in the allocator constructor.
  /// </summary>
  public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the entry count from the native map on each call; the wrapper caches nothing.
  /// </summary>
  public int Size() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Size(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace OCC.ShapeExtend {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Iterator over the transient-keyed map, with the same lifetime rules as the shape-keyed iterator;
/// only the key type differs.
/// </summary>
public class ShapeExtend_DataMapOfTransientListOfMsg_Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public ShapeExtend_DataMapOfTransientListOfMsg_Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ShapeExtend_DataMapOfTransientListOfMsg_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  
  public static HandleRef getCPtr(ShapeExtend_DataMapOfTransientListOfMsg_Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~ShapeExtend_DataMapOfTransientListOfMsg_Iterator() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend_DataMapOfTransientListOfMsg_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds an owning native iterator from arg0's pointer; this wrapper is deleted through its own
  /// Dispose, separately from the map wrapper.
  /// </summary>
  public ShapeExtend_DataMapOfTransientListOfMsg_Iterator(OCC.ShapeExtend.ShapeExtend_DataMapOfTransientListOfMsg arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfTransientListOfMsg_Iterator(OCC.ShapeExtend.ShapeExtend_DataMapOfTransientListOfMsg.getCPtr(arg0)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Iterator_More(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Next() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Iterator_Next(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The key comes back as an owning Standard_Transient wrapper, unlike Value, whose wrapper is
  /// parent-held and non-owning.
  /// </summary>
  public OCC.Standard.Standard_Transient Key() {
    OCC.Standard.Standard_Transient ret = new OCC.Standard.Standard_Transient(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Iterator_Key(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning list wrapper tied to this iterator through its parent reference.
  /// </summary>
  public OCC.Message.Message_ListOfMsg Value() {
    OCC.Message.Message_ListOfMsg ret = new OCC.Message.Message_ListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Iterator_Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Message.Message_ListOfMsg ChangeValue() {
    OCC.Message.Message_ListOfMsg ret = new OCC.Message.Message_ListOfMsg(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Iterator_ChangeValue(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace OCC.ShapeExtend {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native explorer whose methods take and return shapes, shape sequences and shape lists;
/// it holds no managed state beyond its native pointer.
/// </summary>
public class ShapeExtend_Explorer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public ShapeExtend_Explorer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ShapeExtend_Explorer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }
  
  public static HandleRef getCPtr(ShapeExtend_Explorer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~ShapeExtend_Explorer() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ShapeExtend_Explorer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Default native explorer, owned and deleted by this wrapper.
  /// </summary>
  public ShapeExtend_Explorer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeExtend_Explorer(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sequence handle goes through Standard_Transient.getCPtr; the returned shape wrapper owns
  /// its pointer.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape CompoundFromSeq(OCC.TopTools.TopTools_HSequenceOfShape seqval) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_CompoundFromSeq(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(seqval)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// expcomp is forwarded as given, and the new sequence wrapper owns its native pointer.
  /// </summary>
  public OCC.TopTools.TopTools_HSequenceOfShape SeqFromCompound(OCC.TopoDS.TopoDS_Shape comp, bool expcomp) {
    OCC.TopTools.TopTools_HSequenceOfShape ret = new OCC.TopTools.TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_SeqFromCompound(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(comp), expcomp), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// lisval is passed by pointer and the ref variable is not reassigned; clear is forwarded to the
  /// native overload.
  /// </summary>
  public void ListFromSeq(OCC.TopTools.TopTools_HSequenceOfShape seqval, ref OCC.TopTools.TopTools_ListOfShape lisval, bool clear) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_ListFromSeq__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(seqval), OCC.TopTools.TopTools_ListOfShape.getCPtr(lisval), clear);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native overload that takes no clear argument.
  /// </summary>
  public void ListFromSeq(OCC.TopTools.TopTools_HSequenceOfShape seqval, ref OCC.TopTools.TopTools_ListOfShape lisval) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_ListFromSeq__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(seqval), OCC.TopTools.TopTools_ListOfShape.getCPtr(lisval));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned sequence is owned by its new wrapper and deleted on its Dispose.
  /// </summary>
  public OCC.TopTools.TopTools_HSequenceOfShape SeqFromList(OCC.TopTools.TopTools_ListOfShape lisval) {
    OCC.TopTools.TopTools_HSequenceOfShape ret = new OCC.TopTools.TopTools_HSequenceOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_SeqFromList(swigCPtr, OCC.TopTools.TopTools_ListOfShape.getCPtr(lisval)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer result is cast directly to TopAbs_ShapeEnum; compound is forwarded as
  /// given.
  /// </summary>
  public OCC.TopAbs.TopAbs_ShapeEnum ShapeType(OCC.TopoDS.TopoDS_Shape shape, bool compound) {
    OCC.TopAbs.TopAbs_ShapeEnum ret = (OCC.TopAbs.TopAbs_ShapeEnum)OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_ShapeType(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), compound);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// type is cast to int for the native call, explore and compound pass through unchanged, and the
  /// result wrapper owns its shape.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape SortedCompound(OCC.TopoDS.TopoDS_Shape shape, OCC.TopAbs.TopAbs_ShapeEnum type, bool explore, bool compound) {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_SortedCompound(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(shape), (int)type, explore, compound), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All nine sequences are passed as Standard_Transient handles; a null argument becomes a zero
  /// pointer through getCPtr instead of causing a managed exception here.
  /// </summary>
  public void DispatchList(OCC.TopTools.TopTools_HSequenceOfShape list, OCC.TopTools.TopTools_HSequenceOfShape vertices, OCC.TopTools.TopTools_HSequenceOfShape edges, OCC.TopTools.TopTools_HSequenceOfShape wires, OCC.TopTools.TopTools_HSequenceOfShape faces, OCC.TopTools.TopTools_HSequenceOfShape shells, OCC.TopTools.TopTools_HSequenceOfShape solids, OCC.TopTools.TopTools_HSequenceOfShape compsols, OCC.TopTools.TopTools_HSequenceOfShape compounds) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_Explorer_DispatchList(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(list), OCC.Standard.Standard_Transient.getCPtr(vertices), OCC.Standard.Standard_Transient.getCPtr(edges), OCC.Standard.Standard_Transient.getCPtr(wires), OCC.Standard.Standard_Transient.getCPtr(faces), OCC.Standard.Standard_Transient.getCPtr(shells), OCC.Standard.Standard_Transient.getCPtr(solids), OCC.Standard.Standard_Transient.getCPtr(compsols), OCC.Standard.Standard_Transient.getCPtr(compounds));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
