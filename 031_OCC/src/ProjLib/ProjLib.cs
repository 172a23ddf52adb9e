/*
 * Projects 3D points, lines and conics onto planes and onto cylinder, cone, sphere and torus
 * surfaces, returning 2D geometry, by forwarding to native routines through the
 * OCCwrapCSharpPINVOKE layer. Each static Project overload turns its two arguments into native
 * handles and calls the matching native entry. It wraps the returned pointer in a new 2D object
 * that owns it, then rethrows any exception the native side left pending. An instance only carries
 * a native handle and an ownership flag. Dispose releases that handle once, and the finalizer goes
 * through the same path.
 */
namespace OCC.ProjLib {

using System;
using System.Runtime.InteropServices;
using OCC.Adaptor3d;
using OCC.gp;
using OCC.Standard;

public class ProjLib : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of each native call that receives it. It is reset to a zero handle after disposal, which later
  /// Dispose calls check.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; cleared before the delete so a second
  /// Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own its native memory, so the object given as Parent stays
  /// reachable as long as this one.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// With cMemoryOwn false, disposing this wrapper only forgets the pointer and leaves the native
  /// object in place.
  /// </summary>
  public ProjLib(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// An owning wrapper ignores Parent; only a non-owning one keeps a reference to it.
  /// </summary>
  public ProjLib(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle instead of throwing, so a null argument reaches the
  /// native call as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ProjLib obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; being virtual,
  /// Dispose may run a subclass override here.
  /// </summary>
  ~ProjLib() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps concurrent callers and the finalizer from both seeing a non-zero handle.
  /// Example: the first call on an owning wrapper deletes the native object and zeroes the handle;
  /// a second call finds IntPtr.Zero and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_ProjLib(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the memory, so getCPtr afterwards yields a zero
        // handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The result wrapper is flagged as owning the returned native point, so disposing it frees that
  /// memory. The pending-exception check runs after the wrapper is built, so a native failure
  /// surfaces as a .NET exception at this call instead of a returned value.
  /// </summary>
  public static gp_Pnt2d Project(gp_Pln Pl, gp_Pnt P) {
    gp_Pnt2d ret = new gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_0(gp_Pln.getCPtr(Pl), gp_Pnt.getCPtr(P)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Lin2d Project(gp_Pln Pl, gp_Lin L) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_1(gp_Pln.getCPtr(Pl), gp_Lin.getCPtr(L)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Circ2d Project(gp_Pln Pl, gp_Circ C) {
    gp_Circ2d ret = new gp_Circ2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_2(gp_Pln.getCPtr(Pl), gp_Circ.getCPtr(C)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Elips2d Project(gp_Pln Pl, gp_Elips E) {
    gp_Elips2d ret = new gp_Elips2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_3(gp_Pln.getCPtr(Pl), gp_Elips.getCPtr(E)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Parab2d Project(gp_Pln Pl, gp_Parab P) {
    gp_Parab2d ret = new gp_Parab2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_4(gp_Pln.getCPtr(Pl), gp_Parab.getCPtr(P)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Hypr2d Project(gp_Pln Pl, gp_Hypr H) {
    gp_Hypr2d ret = new gp_Hypr2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_5(gp_Pln.getCPtr(Pl), gp_Hypr.getCPtr(H)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Pnt2d Project(gp_Cylinder Cy, gp_Pnt P) {
    gp_Pnt2d ret = new gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_6(gp_Cylinder.getCPtr(Cy), gp_Pnt.getCPtr(P)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Lin2d Project(gp_Cylinder Cy, gp_Lin L) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_7(gp_Cylinder.getCPtr(Cy), gp_Lin.getCPtr(L)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the plane overload, projecting a circle onto a cylinder returns a 2D line, not a 2D
  /// circle; the cone, sphere and torus circle overloads below do the same.
  /// </summary>
  public static gp_Lin2d Project(gp_Cylinder Cy, gp_Circ Ci) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_8(gp_Cylinder.getCPtr(Cy), gp_Circ.getCPtr(Ci)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Pnt2d Project(gp_Cone Co, gp_Pnt P) {
    gp_Pnt2d ret = new gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_9(gp_Cone.getCPtr(Co), gp_Pnt.getCPtr(P)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Lin2d Project(gp_Cone Co, gp_Lin L) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_10(gp_Cone.getCPtr(Co), gp_Lin.getCPtr(L)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Lin2d Project(gp_Cone Co, gp_Circ Ci) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_11(gp_Cone.getCPtr(Co), gp_Circ.getCPtr(Ci)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Pnt2d Project(gp_Sphere Sp, gp_Pnt P) {
    gp_Pnt2d ret = new gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_12(gp_Sphere.getCPtr(Sp), gp_Pnt.getCPtr(P)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Lin2d Project(gp_Sphere Sp, gp_Circ Ci) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_13(gp_Sphere.getCPtr(Sp), gp_Circ.getCPtr(Ci)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Pnt2d Project(gp_Torus To, gp_Pnt P) {
    gp_Pnt2d ret = new gp_Pnt2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_14(gp_Torus.getCPtr(To), gp_Pnt.getCPtr(P)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static gp_Lin2d Project(gp_Torus To, gp_Circ Ci) {
    gp_Lin2d ret = new gp_Lin2d(OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_Project__SWIG_15(gp_Torus.getCPtr(To), gp_Circ.getCPtr(Ci)), true);
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The adaptor crosses to native code through its Standard_Transient handle, and the native
  /// answer comes back as a plain bool.
  /// </summary>
  public static bool IsAnaSurf(Adaptor3d_Surface theAS) {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ProjLib_IsAnaSurf(Standard_Transient.getCPtr(theAS));
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object that this wrapper owns; the pending-exception check runs after the
  /// chained constructor has already stored the pointer.
  /// </summary>
  public ProjLib() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ProjLib(), true) {
if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
