/*
 * Wraps a native cylinder object behind a managed handle. Each public constructor passes its
 * radius, height and optional placement to a native factory, then wraps the returned pointer as
 * owned. It then rethrows any pending native exception. Dispose deletes the native object at most
 * once, clears the handle, suppresses finalization and then chains to the base Dispose.
 */
using global::System;
using global::System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepPrim {
  public class BRepPrim_Cylinder : BRepPrim_Revolution {
    /// <summary>
    /// Pointer used for calls at this level. It is reset to a zero handle once Dispose has run.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base is given the pointer after BRepPrim_Cylinder_SWIGUpcast, while swigCPtr keeps cPtr
    /// unchanged.
    /// </summary>
    public BRepPrim_Cylinder(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepPrim_Cylinder_SWIGUpcast(cPtr), cMemoryOwn) {

		swigCPtr = new HandleRef(this, cPtr);

    }
	public BRepPrim_Cylinder(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepPrim_Cylinder_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
		swigCPtr = new HandleRef(this, cPtr);
	}

    public static HandleRef getCPtr(BRepPrim_Cylinder obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~BRepPrim_Cylinder() {
      Dispose();
    }

    /// <summary>
    /// Runs under a lock on this object, so a finalizer call and an explicit call cannot both reach
    /// the delete. The ownership flag is cleared first, so only one of them frees the native
    /// object.
    /// </summary>
    public override void Dispose() {
		lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
			  if (swigCMemOwn) {
				swigCMemOwn = false;
				OCCwrapCSharpPINVOKE.delete_BRepPrim_Cylinder(swigCPtr);
			  }
			  swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
			}
			global::System.GC.SuppressFinalize(this);
			base.Dispose();
		}
    }

    /// <summary>
    /// A null Position turns into a zero handle through gp_Ax2.getCPtr and reaches the native
    /// factory as a null pointer.
    /// </summary>
    public BRepPrim_Cylinder(OCC.gp.gp_Ax2 Position, double Radius, double Height) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cylinder__SWIG_0(OCC.gp.gp_Ax2.getCPtr(Position), Radius, Height), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrim_Cylinder(double Radius) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cylinder__SWIG_1(Radius), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrim_Cylinder(OCC.gp.gp_Pnt Center, double Radius) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cylinder__SWIG_2(OCC.gp.gp_Pnt.getCPtr(Center), Radius), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrim_Cylinder(OCC.gp.gp_Ax2 Axes, double Radius) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cylinder__SWIG_3(OCC.gp.gp_Ax2.getCPtr(Axes), Radius), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// R and H are positional doubles, so swapped arguments are not caught at compile time.
    /// </summary>
    public BRepPrim_Cylinder(double R, double H) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cylinder__SWIG_4(R, H), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrim_Cylinder(OCC.gp.gp_Pnt Center, double R, double H) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cylinder__SWIG_5(OCC.gp.gp_Pnt.getCPtr(Center), R, H), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
