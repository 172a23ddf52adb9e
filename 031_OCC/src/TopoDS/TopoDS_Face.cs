/*
 * Wraps a native face on the TopoDS_Shape wrapper. The base stores an upcast pointer, while this
 * class stores the face pointer it uses for deletion, copying and handle lookup. Every native call
 * is checked for a pending exception, which is rethrown in managed code. CRef lets code pass a
 * face either as the same wrapper or as a fresh copy.
 */
namespace OCC.TopoDS
{

using System;
using System.Runtime.InteropServices;

public class TopoDS_Face : TopoDS_Shape {
  private HandleRef swigCPtr;

  public TopoDS_Face(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Face_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The Parent overload forwards Parent to the base, which keeps it alongside the borrowed
  /// pointer.
  /// </summary>
  public TopoDS_Face(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Face_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(TopoDS_Face obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Face() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag lives in the base, so resetting it here keeps base.Dispose from treating
  /// the object as still owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Face(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TopoDS_Face() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Face(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns the native copy, so it must be disposed or finalized separately from this
  /// one.
  /// </summary>
  public TopoDS_Face MakeCopy() {
    TopoDS_Face ret = new TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.TopoDS_Face_MakeCopy(swigCPtr), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// AsReference shares Ptr, and AsCopy allocates a new native face. With a null Ptr, only AsCopy
  /// fails.
  /// </summary>
  public struct CRef {
    public TopoDS_Face Ptr;
    public CRef(TopoDS_Face ptr) {
      Ptr = ptr;
    }
    public TopoDS_Face AsReference() {
      return Ptr;
    }
    public TopoDS_Face AsCopy() {
      return Ptr.MakeCopy();
    }
  }

}

}
