/*
 * Wraps a native sphere primitive behind a .NET object that holds the native pointer and may own
 * it. Each public constructor asks the P/Invoke layer to create the native object, wraps the
 * result with ownership, then rethrows any error the native call recorded. Dispose, or the
 * finalizer if Dispose is never called, deletes the native object once, only when this wrapper
 * owns it.
 */
namespace OCC.BRepPrim {
using System;
using System.Runtime.InteropServices;

public class BRepPrim_Sphere : BRepPrim_Revolution {
  /// <summary>
  /// Pointer as this class's own type, kept beside the base's upcast pointer; pairing it with this
  /// wrapper in a HandleRef keeps the wrapper reachable while a native call uses it.
  /// </summary>
  private HandleRef swigCPtr;

  public BRepPrim_Sphere(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Sphere_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepPrim_Sphere(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Sphere_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepPrim_Sphere obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrim_Sphere() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated or concurrent
          // Dispose cannot free the same native object twice.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrim_Sphere(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public BRepPrim_Sphere(double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Sphere__SWIG_0(Radius), true) {
    // Native errors are not thrown across the P/Invoke boundary; they are parked as pending and
    // must be checked right after each call.
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrim_Sphere(OCC.gp.gp_Pnt Center, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Sphere__SWIG_1(OCC.gp.gp_Pnt.getCPtr(Center), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrim_Sphere(OCC.gp.gp_Ax2 Axes, double Radius) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Sphere__SWIG_2(OCC.gp.gp_Ax2.getCPtr(Axes), Radius), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
