/*
 * Wraps a native cone object behind a managed handle. Each public constructor calls a native
 * factory with its arguments and hands the returned pointer to the pointer constructor with
 * ownership set. It then rethrows any exception the native side left pending. The pointer
 * constructor passes an upcast pointer to the base class but keeps the raw pointer in swigCPtr for
 * calls at this level. Dispose, called directly or from the finalizer, frees the native object at
 * most once while this wrapper owns it, then lets the base release its part.
 */
using global::System;
using global::System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC.BRepPrim {
  public class BRepPrim_Cone : BRepPrim_Revolution {
    /// <summary>
    /// Pointer used for calls at this level. It becomes a zero handle after disposal, so later
    /// Dispose calls skip the delete.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base gets the pointer after BRepPrim_Cone_SWIGUpcast, so the base and this class may
    /// hold different addresses for the same native object.
    /// </summary>
    public BRepPrim_Cone(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.BRepPrim_Cone_SWIGUpcast(cPtr), cMemoryOwn) {

		swigCPtr = new HandleRef(this, cPtr);

    }
	public BRepPrim_Cone(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.BRepPrim_Cone_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
		swigCPtr = new HandleRef(this, cPtr);
	}

    /// <summary>
    /// A null wrapper maps to a zero handle, so callers pass a null native pointer instead of
    /// getting a NullReferenceException from reading obj.swigCPtr.
    /// </summary>
    public static HandleRef getCPtr(BRepPrim_Cone obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~BRepPrim_Cone() {
      Dispose();
    }

    /// <summary>
    /// swigCMemOwn is declared in a base class. Clearing it before the delete means a repeated
    /// Dispose, and the base Dispose that follows, find the flag already false.
    /// </summary>
    public override void Dispose() {
		lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
			  if (swigCMemOwn) {
				swigCMemOwn = false;
				OCCwrapCSharpPINVOKE.delete_BRepPrim_Cone(swigCPtr);
			  }
			  swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
			}
			// Called even when the handle was already zero, so a repeated Dispose still leaves
			// finalization suppressed.
			global::System.GC.SuppressFinalize(this);
			base.Dispose();
		}
    }

    /// <summary>
    /// The chained constructor runs the native factory before this check. If an exception is thrown
    /// here, the wrapper already owns the pointer, and its finalizer still calls Dispose.
    /// </summary>
    public BRepPrim_Cone(double Angle, OCC.gp.gp_Ax2 Position, double Height, double Radius) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cone__SWIG_0(Angle, OCC.gp.gp_Ax2.getCPtr(Position), Height, Radius), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrim_Cone(double Angle, OCC.gp.gp_Ax2 Position, double Height) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cone__SWIG_1(Angle, OCC.gp.gp_Ax2.getCPtr(Position), Height), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrim_Cone(double Angle) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cone__SWIG_2(Angle), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrim_Cone(double Angle, OCC.gp.gp_Pnt Apex) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cone__SWIG_3(Angle, OCC.gp.gp_Pnt.getCPtr(Apex)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrim_Cone(double Angle, OCC.gp.gp_Ax2 Axes) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cone__SWIG_4(Angle, OCC.gp.gp_Ax2.getCPtr(Axes)), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// R1, R2 and H are all plain doubles passed in position order, so the compiler does not catch
    /// swapped arguments.
    /// </summary>
    public BRepPrim_Cone(double R1, double R2, double H) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cone__SWIG_5(R1, R2, H), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrim_Cone(OCC.gp.gp_Pnt Center, double R1, double R2, double H) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cone__SWIG_6(OCC.gp.gp_Pnt.getCPtr(Center), R1, R2, H), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public BRepPrim_Cone(OCC.gp.gp_Ax2 Axes, double R1, double R2, double H) : this(OCCwrapCSharpPINVOKE.new_BRepPrim_Cone__SWIG_7(OCC.gp.gp_Ax2.getCPtr(Axes), R1, R2, H), true) {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
