/*
 * Wraps a native compound shape on the TopoDS_Shape wrapper. It passes an upcast pointer to the
 * base and keeps the original pointer for its own release and copying. MakeCopy wraps a native
 * duplicate that the new wrapper owns. CRef packages a wrapper so the receiver can either use it
 * directly or take a copy.
 */
namespace OCC.TopoDS
{

using System;
using System.Runtime.InteropServices;

public class TopoDS_Compound : TopoDS_Shape {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base and this class each store a handle: the upcast pointer below, the unconverted cPtr
  /// here.
  /// </summary>
  public TopoDS_Compound(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Compound_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public TopoDS_Compound(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Compound_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(TopoDS_Compound obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Compound() {
    Dispose();
  }

  /// <summary>
  /// The flag being cleared is the one inherited from the base, so base.Dispose afterwards does not
  /// see ownership again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Compound(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS_Compound() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Compound(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership is passed as true, so disposing the copy deletes only the duplicate, not this
  /// compound.
  /// </summary>
  public TopoDS_Compound MakeCopy() {
    TopoDS_Compound ret = new TopoDS_Compound(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Compound_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// AsCopy goes through MakeCopy and so needs a non-null Ptr. AsReference hands back Ptr even when
  /// it is null.
  /// </summary>
  public struct CRef {
    public TopoDS_Compound Ptr;
    public CRef(TopoDS_Compound ptr) {
      Ptr = ptr;
    }
    public TopoDS_Compound AsReference() {
      return Ptr;
    }
    public TopoDS_Compound AsCopy() {
      return Ptr.MakeCopy();
    }
  }

}

}
