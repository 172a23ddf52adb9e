/*
 * Wraps a native shape-info record in a disposable managed object that holds the native pointer,
 * an ownership flag and an optional parent. Every method passes swigCPtr to the matching
 * OCCwrapCSharpPINVOKE entry point and rethrows any pending native error afterwards. Getters
 * differ in ownership: Shape and Box return wrappers that own their pointer, while ChangeBox,
 * SubShapes and ChangeSubShapes return non-owning wrappers that keep this object as parent.
 * Dispose, called directly or by the finalizer, deletes the native object only when this wrapper
 * owns it.
 */
namespace OCC.BOPDS {

using System;
using System.Runtime.InteropServices;

public class BOPDS_ShapeInfo : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. Dispose resets it to a zero handle, and once that has
  /// happened every later native call receives a null pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; Dispose clears it
  /// before deleting.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object whose native memory a non-owning wrapper points into, so that object stays
  /// reachable from the garbage collector's view while this wrapper is alive.
  /// </summary>
  protected object swigParent;

  public BOPDS_ShapeInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BOPDS_ShapeInfo(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is kept only for non-owning wrappers. When cMemoryOwn is true the Parent argument
    // is ignored.
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(BOPDS_ShapeInfo obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose from the finalizer, so an owned native object is still deleted if the caller
  /// never disposes the wrapper.
  /// </summary>
  ~BOPDS_ShapeInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this keeps a direct Dispose and the finalizer's Dispose from running these steps
    // on the same wrapper at the same time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. A second Dispose, for example from the
          // finalizer after an explicit call, therefore cannot delete the same native object
          // twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BOPDS_ShapeInfo(swigCPtr);
        }
        // After this a repeated Dispose skips all native work, because the handle check fails.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed on every path, even when the handle was already zero.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns a new native record. The pending-exception check runs only after the chained
  /// constructor has stored the pointer.
  /// </summary>
  public BOPDS_ShapeInfo() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_ShapeInfo__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the default constructor, except the native record is built with the allocator's native
  /// pointer.
  /// </summary>
  public BOPDS_ShapeInfo(OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BOPDS_ShapeInfo__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShape(OCC.TopoDS.TopoDS_Shape theS) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_SetShape(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theS));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopoDS.TopoDS_Shape Shape() {
    // Wrapped with ownership true, so this wrapper's lifetime is independent of this object's;
    // ChangeBox below takes the opposite approach.
    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_Shape(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShapeType(OCC.TopAbs.TopAbs_ShapeEnum theType) {
    // The enum crosses as its int value, and ShapeType casts the returned int back. Both sides
    // must therefore use the same numbering for TopAbs_ShapeEnum.
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_SetShapeType(swigCPtr, (int)theType);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.TopAbs.TopAbs_ShapeEnum ShapeType() {
    OCC.TopAbs.TopAbs_ShapeEnum ret = (OCC.TopAbs.TopAbs_ShapeEnum)OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_ShapeType(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBox(OCC.Bnd.Bnd_Box theBox) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_SetBox(swigCPtr, OCC.Bnd.Bnd_Box.getCPtr(theBox));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.Bnd.Bnd_Box Box() {
    OCC.Bnd.Bnd_Box ret = new OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_Box(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.Bnd.Bnd_Box.CRef ChangeBox() {
    // The box is wrapped without ownership and with this object as parent, then handed back inside
    // Bnd_Box.CRef. By contrast, Box returns an owning wrapper.
    OCC.Bnd.Bnd_Box retVal = new OCC.Bnd.Bnd_Box(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_ChangeBox(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new OCC.Bnd.Bnd_Box.CRef(retVal);
  }

  public OCC.TColStd.TColStd_ListOfInteger SubShapes() {
    // Non-owning list wrapper kept alive through this object as parent. ChangeSubShapes below
    // builds its wrapper the same way but calls a different native entry point.
    OCC.TColStd.TColStd_ListOfInteger ret = new OCC.TColStd.TColStd_ListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_SubShapes(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OCC.TColStd.TColStd_ListOfInteger ChangeSubShapes() {
    OCC.TColStd.TColStd_ListOfInteger ret = new OCC.TColStd.TColStd_ListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_ChangeSubShapes(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasSubShape(int theI) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_HasSubShape(swigCPtr, theI);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasReference() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_HasReference(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReference(int theI) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_SetReference(swigCPtr, theI);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Reference() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_Reference(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasBRep() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_HasBRep(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInterfering() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_IsInterfering(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasFlag() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_HasFlag__SWIG_0(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasFlag(ref int theFlag) {
    // theFlag is passed by ref so the native call can write a value into it as well as returning
    // the bool.
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_HasFlag__SWIG_1(swigCPtr, ref theFlag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFlag(int theI) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_SetFlag(swigCPtr, theI);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Flag() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_Flag(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Dump() {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BOPDS_ShapeInfo_Dump(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
