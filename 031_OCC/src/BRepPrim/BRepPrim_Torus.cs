/*
 * Wraps a native torus primitive in a disposable .NET object that carries the native pointer and
 * an ownership flag. Each of the three public constructors creates the native object with a
 * different placement (an axis system, none, or a centre point) and takes ownership. Dispose
 * releases the native torus once, then lets the base release its part.
 */
namespace OCC.BRepPrim {
using System;
using System.Runtime.InteropServices;

public class BRepPrim_Torus : BRepPrim_Revolution {
  /// <summary>
  /// Stays a zero handle after Dispose, which is how later Dispose calls know there is nothing left
  /// to free.
  /// </summary>
  private HandleRef swigCPtr;

  public BRepPrim_Torus(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Torus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public BRepPrim_Torus(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepPrim_Torus_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BRepPrim_Torus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrim_Torus() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed or never wrapped, so only GC
      // suppression and the base Dispose run.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrim_Torus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// The constructor chain passes true for ownership, so this wrapper deletes the native torus when
  /// disposed.
  /// </summary>
  public BRepPrim_Torus(OCC.gp.gp_Ax2 Position, double Major, double Minor) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Torus__SWIG_0(OCC.gp.gp_Ax2.getCPtr(Position), Major, Minor), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepPrim_Torus(double Major, double Minor) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Torus__SWIG_1(Major, Minor), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr on a null Center yields a zero handle, so a null point reaches the native side as a
  /// null pointer.
  /// </summary>
  public BRepPrim_Torus(OCC.gp.gp_Pnt Center, double Major, double Minor) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepPrim_Torus__SWIG_2(OCC.gp.gp_Pnt.getCPtr(Center), Major, Minor), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
