/*
 * Wraps a native topological shape behind a managed handle and forwards each method and property
 * to an entry point in OCC.SWIG.OCCwrapCSharpPINVOKE, passing the swigCPtr handle. Every
 * forwarding call is followed by a SWIGPendingException check, so an error raised on the native
 * side surfaces as a managed exception from that same call. Methods that produce a shape wrap the
 * returned pointer in a new owning TopoDS_Shape, while void methods act on the native object
 * behind this wrapper. The ownership flag decides whether Dispose, reached directly or from the
 * finalizer, deletes the native object. Enumeration goes through TopoDS_Iterator.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace OCC.TopoDS {
/// <summary>
/// Enumerating a shape yields TopoDS_Shape values from a TopoDS_Iterator, so a shape can be used
/// directly in foreach.
/// </summary>
public class TopoDS_Shape : global::System.IDisposable, global::System.Collections.Generic.IEnumerable<OCC.TopoDS.TopoDS_Shape>, global::System.Collections.IEnumerable {
  /// <summary>
  /// Pairs the native pointer with this wrapper. HandleRef keeps the wrapper reachable until a
  /// P/Invoke call that uses it returns, so the finalizer cannot run Dispose in the middle of a
  /// call. It is reset to a zero pointer by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose clears it before
  /// deleting.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Holding the owner here keeps it reachable by the garbage
  /// collector for as long as this wrapper is reachable.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn true, Dispose deletes the native object; with
  /// false, Dispose only clears the handle and never deletes.
  /// </summary>
  public TopoDS_Shape(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public TopoDS_Shape(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owning wrapper ignores Parent; only a borrowed pointer stores it.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Used whenever a shape is passed to native code. A null wrapper becomes a handle with a zero
  /// pointer, so calls such as IsSame(null) send a null pointer instead of throwing in managed
  /// code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TopoDS_Shape obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs on the finalizer thread only if Dispose was never called, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~TopoDS_Shape() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locks on this instance so that two threads calling Dispose at once cannot both pass the zero
    // check and delete the native object twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete. Example: an owning wrapper disposed twice
          // deletes on the first call; the second call finds a zero handle and only suppresses
          // finalization.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Shape(swigCPtr);
        }
        // Resetting to zero turns later Dispose calls into no-ops. Other methods still pass this
        // zero handle, so using a shape after Dispose hands native code a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even for non-owning or already-cleared wrappers, so the finalizer never calls Dispose
      // again after an explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

/// <summary>
/// Each call creates a fresh TopoDS_Iterator over this shape, so each foreach loop gets its own
/// iterator object.
/// </summary>
public global::System.Collections.Generic.IEnumerator<TopoDS_Shape> GetEnumerator()
  {
    return new OCC.TopoDS.TopoDS_Iterator(this);
  }

  /// <summary>
  /// This is the non-generic IEnumerable path; it builds the same iterator type as the generic
  /// path.
  /// </summary>
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new OCC.TopoDS.TopoDS_Iterator(this);
  }

  /// <summary>
  /// Rebuilt on every read by running the enumerator to completion, so each access makes a new list
  /// and calls into native code again. Keep the list if you need it more than once. If the iterator
  /// yields nothing, the list is empty.
  /// </summary>
  public global::System.Collections.Generic.List<TopoDS_Shape> elementsAsList {
    get {
        global::System.Collections.Generic.List<TopoDS_Shape> resolved = new global::System.Collections.Generic.List<TopoDS_Shape>();
        foreach(OCC.TopoDS.TopoDS_Shape shape in this) {
            resolved.Add(shape);
        }
        return resolved;
    }
  }

  /// <summary>
  /// Creates a new native shape and takes ownership of it. If the native side reports an error, the
  /// exception is thrown after the wrapper exists; that wrapper is then unreachable, and its
  /// finalizer runs Dispose.
  /// </summary>
  public TopoDS_Shape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Shape(), true) {
	if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code about the shape it points at. This is unrelated to whether swigCPtr is zero,
  /// which is what Dispose checks.
  /// </summary>
  public bool IsNull() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_IsNull(swigCPtr);
    // This check must stay directly after the native call: native code records an error in
    // SWIGPendingException, and Retrieve hands it back to be thrown here before the result is
    // returned.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on the native object in place. The wrapper keeps its handle and ownership, so Dispose
  /// still deletes the object afterwards if this wrapper owns it.
  /// </summary>
  public void Nullify() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Nullify(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The location wrapper is created as owning, so disposing or finalizing it deletes the native
  /// object it wraps.
  /// </summary>
  public OCC.TopLoc.TopLoc_Location Location() {
    OCC.TopLoc.TopLoc_Location ret = new OCC.TopLoc.TopLoc_Location(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Location__SWIG_0(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theRaiseExc is forwarded unchanged, and any native error comes back through the pending check.
  /// getCPtr sends a null theLoc as a zero pointer.
  /// </summary>
  public void Location(OCC.TopLoc.TopLoc_Location theLoc, bool theRaiseExc) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Location__SWIG_1(swigCPtr, OCC.TopLoc.TopLoc_Location.getCPtr(theLoc), theRaiseExc);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload without theRaiseExc reaches a separate native entry point, so its default
  /// behaviour is decided on the native side.
  /// </summary>
  public void Location(OCC.TopLoc.TopLoc_Location theLoc) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Location__SWIG_2(swigCPtr, OCC.TopLoc.TopLoc_Location.getCPtr(theLoc));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Location(theLoc), which returns nothing, this method wraps the pointer native code
  /// returns in a new owning TopoDS_Shape.
  /// </summary>
  public TopoDS_Shape Located(OCC.TopLoc.TopLoc_Location theLoc, bool theRaiseExc) {
    TopoDS_Shape ret = new TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Located__SWIG_0(swigCPtr, OCC.TopLoc.TopLoc_Location.getCPtr(theLoc), theRaiseExc), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS_Shape Located(OCC.TopLoc.TopLoc_Location theLoc) {
    TopoDS_Shape ret = new TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Located__SWIG_1(swigCPtr, OCC.TopLoc.TopLoc_Location.getCPtr(theLoc)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to TopAbs_Orientation, so the enum's numbers must match the
  /// native ones. An unmatched value passes through as an undefined enum value instead of failing.
  /// </summary>
  public OCC.TopAbs.TopAbs_Orientation Orientation() {
    OCC.TopAbs.TopAbs_Orientation ret = (OCC.TopAbs.TopAbs_Orientation)OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Orientation__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast back to int for the native call; the same numbering rule applies as for the
  /// getter.
  /// </summary>
  public void Orientation(OCC.TopAbs.TopAbs_Orientation theOrient) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Orientation__SWIG_1(swigCPtr, (int)theOrient);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Oriented returns a new owning wrapper, whereas Orientation(theOrient) changes the native
  /// object behind this wrapper.
  /// </summary>
  public TopoDS_Shape Oriented(OCC.TopAbs.TopAbs_Orientation theOrient) {
    TopoDS_Shape ret = new TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Oriented(swigCPtr, (int)theOrient), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same int-to-enum cast as Orientation(). The shapeType property further down reads
  /// through a different native entry point.
  /// </summary>
  public OCC.TopAbs.TopAbs_ShapeEnum ShapeType() {
    OCC.TopAbs.TopAbs_ShapeEnum ret = (OCC.TopAbs.TopAbs_ShapeEnum)OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_ShapeType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag methods from here on come in same-named pairs: the no-argument overload reads through
  /// a __SWIG_0 entry point, and the bool overload writes through a __SWIG_1 entry point. The is*
  /// properties below use yet other entry points.
  /// </summary>
  public bool Free() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Free__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Free(bool theIsFree) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Free__SWIG_1(swigCPtr, theIsFree);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Locked() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Locked__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Locked(bool theIsLocked) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Locked__SWIG_1(swigCPtr, theIsLocked);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Modified() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Modified__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Modified(bool theIsModified) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Modified__SWIG_1(swigCPtr, theIsModified);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Checked() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Checked__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Checked(bool theIsChecked) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Checked__SWIG_1(swigCPtr, theIsChecked);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Orientable() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Orientable__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Orientable(bool theIsOrientable) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Orientable__SWIG_1(swigCPtr, theIsOrientable);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Closed() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Closed__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Closed(bool theIsClosed) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Closed__SWIG_1(swigCPtr, theIsClosed);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Infinite() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Infinite__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Infinite(bool theIsInfinite) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Infinite__SWIG_1(swigCPtr, theIsInfinite);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Convex() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Convex__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Convex(bool theIsConvex) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Convex__SWIG_1(swigCPtr, theIsConvex);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Move acts on this shape's native object and returns nothing; Moved returns a new owning
  /// wrapper instead. theRaiseExc is forwarded unchanged in both.
  /// </summary>
  public void Move(OCC.TopLoc.TopLoc_Location thePosition, bool theRaiseExc) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Move__SWIG_0(swigCPtr, OCC.TopLoc.TopLoc_Location.getCPtr(thePosition), theRaiseExc);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Move(OCC.TopLoc.TopLoc_Location thePosition) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Move__SWIG_1(swigCPtr, OCC.TopLoc.TopLoc_Location.getCPtr(thePosition));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// If native code reports an error, ret already wraps the returned pointer when the throw
  /// happens. It then becomes unreachable and is disposed by its finalizer.
  /// </summary>
  public TopoDS_Shape Moved(OCC.TopLoc.TopLoc_Location thePosition, bool theRaiseExc) {
    TopoDS_Shape ret = new TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Moved__SWIG_0(swigCPtr, OCC.TopLoc.TopLoc_Location.getCPtr(thePosition), theRaiseExc), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS_Shape Moved(OCC.TopLoc.TopLoc_Location thePosition) {
    TopoDS_Shape ret = new TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Moved__SWIG_1(swigCPtr, OCC.TopLoc.TopLoc_Location.getCPtr(thePosition)), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse, Complement and Compose act in place and return nothing. Each has an -ed counterpart
  /// that returns a new owning wrapper instead.
  /// </summary>
  public void Reverse() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Reverse(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Shape Reversed() {
    TopoDS_Shape ret = new TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Reversed(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Complement() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Complement(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Shape Complemented() {
    TopoDS_Shape ret = new TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Complemented(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The orientation is passed as its int value, as in Orientation(theOrient).
  /// </summary>
  public void Compose(OCC.TopAbs.TopAbs_Orientation theOrient) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Compose(swigCPtr, (int)theOrient);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Shape Composed(OCC.TopAbs.TopAbs_Orientation theOrient) {
    TopoDS_Shape ret = new TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Composed(swigCPtr, (int)theOrient), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes from native code. The separate nbChildren property reads through its own entry
  /// point.
  /// </summary>
  public int NbChildren() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_NbChildren(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each comparison passes theOther through getCPtr, so a null argument reaches native code as a
  /// zero pointer instead of raising a managed NullReferenceException.
  /// </summary>
  public bool IsPartner(OCC.TopoDS.TopoDS_Shape theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_IsPartner(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSame(OCC.TopoDS.TopoDS_Shape theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_IsSame(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OCC.TopoDS.TopoDS_Shape theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_IsEqual(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls its own native entry point instead of negating IsEqual here, so the two results come
  /// from separate native calls.
  /// </summary>
  public bool IsNotEqual(OCC.TopoDS.TopoDS_Shape theOther) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_IsNotEqual(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theOther));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// EmptyCopy is void and acts on this shape; EmptyCopied returns its result as a new owning
  /// wrapper.
  /// </summary>
  public void EmptyCopy() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_EmptyCopy(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS_Shape EmptyCopied() {
    TopoDS_Shape ret = new TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_EmptyCopied(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theOStream is an opaque wrapper around a native stream pointer. The method returns nothing, so
  /// any result must come through that stream. theDepth is forwarded unchanged.
  /// </summary>
  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only: there is no setter, so the shape kind cannot be assigned through this property.
  /// </summary>
  public OCC.TopAbs.TopAbs_ShapeEnum shapeType {
    get {
      OCC.TopAbs.TopAbs_ShapeEnum ret = (OCC.TopAbs.TopAbs_ShapeEnum)OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_shapeType_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter and getter use the orientation_set and orientation_get entry points and the same
  /// int cast as Orientation().
  /// </summary>
  public OCC.TopAbs.TopAbs_Orientation orientation {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_orientation_set(swigCPtr, (int)value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OCC.TopAbs.TopAbs_Orientation ret = (OCC.TopAbs.TopAbs_Orientation)OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_orientation_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int nbChildren {
    get {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_nbChildren_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each is* property pairs a native _set entry point with a _get entry point. A native error in
  /// either accessor is rethrown by the pending check inside that accessor.
  /// </summary>
  public bool isFree {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isFree_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isFree_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool isLocked {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isLocked_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isLocked_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool isModified {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isModified_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isModified_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool isChecked {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isChecked_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isChecked_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool isOrientable {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isOrientable_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isOrientable_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool isClosed {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isClosed_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isClosed_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool isInfinite {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isInfinite_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isInfinite_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool isConvex {
    set {
      OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isConvex_set(swigCPtr, value);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_isConvex_get(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Returns a new owning wrapper for the native result, so disposing the result leaves this
  /// wrapper's handle and ownership unchanged.
  /// </summary>
  public OCC.TopoDS.TopoDS_Shape MakeCopy() {
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Carries a shape wrapper and lets the caller choose between sharing it and taking a MakeCopy
  /// result. A default CRef has a null Ptr.
  /// </summary>
  public struct CRef {
    public TopoDS_Shape Ptr;

    public CRef(TopoDS_Shape ptr) {
      Ptr = ptr;
    }

    /// <summary>
    /// Returns the very same wrapper, so disposing the result also disposes the wrapper held in
    /// Ptr.
    /// </summary>
    public TopoDS_Shape AsReference() {
      return Ptr;
    }

    /// <summary>
    /// Calls MakeCopy, giving a separate owning wrapper. Throws NullReferenceException when Ptr is
    /// null, whereas AsReference would return null in that case.
    /// </summary>
    public TopoDS_Shape AsCopy() {
      return Ptr.MakeCopy();
    }
  }
}
}
