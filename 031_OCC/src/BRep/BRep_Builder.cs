/*
 * Wraps a native boundary-representation builder so C# code can create and edit faces, edges and
 * vertices through their TopoDS wrappers. Every public method follows one path. It passes the
 * builder's own native handle and each argument's native handle, taken through that wrapper type's
 * getCPtr, to a matching entry point in OCCwrapCSharpPINVOKE. It then checks SWIGPendingException
 * and rethrows any error the native side recorded. Overloads map one-to-one onto separately
 * numbered native entry points, so C# overload resolution picks the native routine. The default
 * constructor allocates and owns a native builder, the other constructors adopt an existing
 * pointer, and Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC.BRep {
  /// <summary>
  /// This class provides an implementation of the abstract
  /// topology builder from TopoDS, to build Boundary
  /// Representation topological data structures, 
  /// which is the best fitted for modelling.
  /// These data structures are made of: <br />
  /// - vertex, <br />
  /// - edge, <br />
  /// - wire, <br />
  /// - face, <br />
  /// - shell, <br />
  /// - solid, <br />
  /// - compsolid,  <br />
  /// - compound. <br />
  /// Note: the <br />
  /// - connection between two faces along a common edge, and <br />
  /// - the connection between two edges through a common vertex, <br />
  /// is defined only in the 3d space as all other connections
  /// must be redundant with this basic connection..
  /// </summary>

public class BRep_Builder : OCC.TopoDS.TopoDS_Builder {
    /// <summary>
    /// Handle to the native builder as this derived type, kept apart from the upcast pointer held
    /// by the base class so every BRep call here passes a pointer of the right type. Wrapping it in
    /// a HandleRef tied to this keeps the managed object from being collected while a native call
    /// using it is still running. It becomes a zero handle after Dispose.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// Adopts an existing native builder: the base receives the pointer converted by
    /// BRep_Builder_SWIGUpcast while swigCPtr keeps the original, and cMemoryOwn decides whether
    /// Dispose will later delete the native object, so true should be passed only when no other
    /// wrapper deletes it.
    /// </summary>
    public BRep_Builder(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Same as the two-argument constructor, but Parent is also forwarded to the base constructor,
    /// which decides what to do with it.
    /// </summary>
    public BRep_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers hand this builder to native calls; a null builder maps to a HandleRef
    /// holding IntPtr.Zero, so a null argument reaches native code as a zero pointer instead of
    /// failing here.
    /// </summary>
    public static HandleRef getCPtr(BRep_Builder obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path for wrappers never disposed explicitly; it runs the same Dispose, which
    /// deletes the native builder only if this wrapper still owns it.
    /// </summary>
    ~BRep_Builder() {
      Dispose();
    }

    /// <summary>
    /// Releases the native builder at most once. Locking on this serialises an explicit call with
    /// the finalizer or another thread. The ownership flag is cleared before delete_BRep_Builder
    /// and the handle is zeroed afterwards, so a repeated Dispose skips the whole block.
    /// GC.SuppressFinalize then stops the finalizer from running it again.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // swigCMemOwn is inherited from the base class; a wrapper that adopted a pointer with
          // cMemoryOwn false skips deletion and only drops its handle.
          if(swigCMemOwn) {
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRep_Builder(swigCPtr);
          }
          // From here on, any method called on this wrapper sends a zero handle to native code.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        // base.Dispose runs inside the same lock and only after this class has dropped its own
        // handle.
        base.Dispose();
      }
    }

    /// <summary>
    /// Empty-face overload. F is passed by ref, but only its native handle is sent and the C#
    /// variable is never reassigned here, so the call acts on the native object behind the wrapper
    /// the caller already holds; a null F would send IntPtr.Zero.
    /// </summary>
    public void MakeFace(ref TopoDS.TopoDS_Face F) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeFace__SWIG_0(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
      // Native errors do not cross the boundary as exceptions; the native side records a pending
      // exception and this check turns it into a managed one right after the call. Every method
      // below repeats this check, and without it the recorded error would go unreported by the
      // call that caused it.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Sets <theFace> to be restricted by a given surface
/// and location with the given tolerance
/// </summary>
    public void MakeFace(ref TopoDS.TopoDS_Face F, OCC.Geom.Geom_Surface S, double Tol) {
      // The surface goes through Standard_Transient.getCPtr, the shared base of the handle-managed
      // types, so surfaces, curves, triangulations and polygons all travel to native code the same
      // way. Tol is forwarded unchanged, with no range check on the C# side.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeFace__SWIG_1(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(S), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Sets <theFace> to be restricted by a given surface
/// with the given location and tolerance
/// </summary>
    public void MakeFace(ref TopoDS.TopoDS_Face F, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, double Tol) {
      // Same as the previous overload plus an explicit TopLoc_Location; the two reach separate
      // native entry points, __SWIG_1 and __SWIG_2, chosen at compile time.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeFace__SWIG_2(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Sets <theFace> to be restricted by a given <theTriangulation>
/// with the default location and tolerance.
/// </summary>
    public void MakeFace(ref TopoDS.TopoDS_Face theFace, Poly.Poly_Triangulation theTriangulation) {
      // A triangulation takes the place of a surface; it goes through Standard_Transient.getCPtr
      // like the geometry types, and no location or tolerance is sent from this side.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeFace__SWIG_3(swigCPtr, TopoDS.TopoDS_Face.getCPtr(theFace), Standard.Standard_Transient.getCPtr(theTriangulation));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Sets <theFace> to own a list of <theTriangulation>. Make sure to set active triangulation too
/// </summary>
    public void MakeFace(ref TopoDS.TopoDS_Face theFace, Poly.Poly_ListOfTriangulation theTriangulations, Poly.Poly_Triangulation theActiveTriangulation) {
      // Poly_ListOfTriangulation uses its own getCPtr, unlike the handle types, while the active
      // triangulation goes through Standard_Transient.getCPtr; both reach native code in one call.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeFace__SWIG_4(swigCPtr, TopoDS.TopoDS_Face.getCPtr(theFace), Poly.Poly_ListOfTriangulation.getCPtr(theTriangulations), Standard.Standard_Transient.getCPtr(theActiveTriangulation));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Sets <theFace> to own a list of <theTriangulation>. The last one in the list is used as active triangulation
/// </summary>
    public void MakeFace(ref TopoDS.TopoDS_Face theFace, Poly.Poly_ListOfTriangulation theTriangulations) {
      // Same list without an active triangulation argument, mapped to __SWIG_5; which element
      // becomes active is decided by the native routine.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeFace__SWIG_5(swigCPtr, TopoDS.TopoDS_Face.getCPtr(theFace), Poly.Poly_ListOfTriangulation.getCPtr(theTriangulations));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    /// <summary>
    /// Edits an existing face rather than creating one, so F is taken by value: only its native
    /// handle matters and the native object is changed in place. Surface, location and tolerance
    /// are sent together in one call.
    /// </summary>
    public void UpdateFace(TopoDS.TopoDS_Face F, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, double Tol) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateFace__SWIG_0(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Update triangulation to a face
/// </summary>
    public void UpdateFace(TopoDS.TopoDS_Face theFace, Poly.Poly_Triangulation theTriangulation, bool theToReset) {
      // theToReset is forwarded as a plain bool; its effect is decided entirely by the native
      // routine.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateFace__SWIG_1(swigCPtr, TopoDS.TopoDS_Face.getCPtr(theFace), Standard.Standard_Transient.getCPtr(theTriangulation), theToReset);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Update triangulation to a face with new active all nodes mesh
/// </summary>
    public void UpdateFace(TopoDS.TopoDS_Face theFace, Poly.Poly_Triangulation theTriangulation) {
      // Two-argument form without the reset flag; it reaches its own entry point, __SWIG_2, rather
      // than calling the three-argument overload with a default value.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateFace__SWIG_2(swigCPtr, TopoDS.TopoDS_Face.getCPtr(theFace), Standard.Standard_Transient.getCPtr(theTriangulation));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateFace(TopoDS.TopoDS_Face F, double Tol) {
      // Tolerance-only update: the face handle and Tol are the only data sent, so no geometry is
      // passed from here.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateFace__SWIG_3(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void NaturalRestriction(TopoDS.TopoDS_Face F, bool N) {
      // Forwards N as a bool for face F; nothing is read back or returned.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_NaturalRestriction(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), N);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void MakeEdge(ref TopoDS.TopoDS_Edge E) {
      // Empty-edge counterpart of the empty MakeFace; as there, E is not reassigned and the call
      // works on the native edge behind it.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeEdge__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void MakeEdge(ref TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Curve C, double Tol) {
      // The curve and tolerance are forwarded; Geom_Curve travels through
      // Standard_Transient.getCPtr just as surfaces do.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeEdge__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void MakeEdge(ref TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Curve C, TopLoc.TopLoc_Location L, double Tol) {
      // Adds a TopLoc_Location between curve and tolerance, mapped to entry point __SWIG_2.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeEdge__SWIG_2(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), TopLoc.TopLoc_Location.getCPtr(L), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Makes an edghe referencing the polygon P
/// </summary>
    public void MakeEdge(ref TopoDS.TopoDS_Edge E, Poly.Poly_Polygon3D P) {
      // A 3D polygon takes the place of a curve; this form has no tolerance argument.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeEdge__SWIG_3(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(P));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void MakeEdge(ref TopoDS.TopoDS_Edge E, Poly.Poly_PolygonOnTriangulation N, Poly.Poly_Triangulation T) {
      // Sends polygon N and triangulation T, both through Standard_Transient.getCPtr, without a
      // location.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeEdge__SWIG_4(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(N), Standard.Standard_Transient.getCPtr(T));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Makes an edghe referencing the polygon N on the triangulation
/// T. The location l is that of the triangulation.
/// </summary>
    public void MakeEdge(ref TopoDS.TopoDS_Edge E, Poly.Poly_PolygonOnTriangulation N, Poly.Poly_Triangulation T, TopLoc.TopLoc_Location L) {
      // Argument order is fixed as N, T, L, matching native entry point __SWIG_5; swapping handles
      // of the same C# type would not be caught at compile time.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeEdge__SWIG_5(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(N), Standard.Standard_Transient.getCPtr(T), TopLoc.TopLoc_Location.getCPtr(L));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Curve C, double Tol) {
      // First of nineteen UpdateEdge overloads, __SWIG_0 through __SWIG_18, each forwarding its
      // exact argument set to its own native routine; this one attaches a 3D curve with a
      // tolerance to an existing edge.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Curve C, TopLoc.TopLoc_Location L, double Tol) {
      // Same as the previous overload with a location placed between curve and tolerance.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), TopLoc.TopLoc_Location.getCPtr(L), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, OCC.Geom2d.Geom2d_Curve C, TopoDS.TopoDS_Face F, double Tol) {
      // Pairs a 2D curve with a face; the Geom2d_Curve goes through Standard_Transient.getCPtr
      // while the face goes through TopoDS_Face.getCPtr.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_2(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), TopoDS.TopoDS_Face.getCPtr(F), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, OCC.Geom2d.Geom2d_Curve C1, OCC.Geom2d.Geom2d_Curve C2, TopoDS.TopoDS_Face F, double Tol) {
      // Two 2D curves on one face, sent as C1 then C2; swapping them swaps what the native routine
      // receives as first and second curve.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_3(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C1), Standard.Standard_Transient.getCPtr(C2), TopoDS.TopoDS_Face.getCPtr(F), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, OCC.Geom2d.Geom2d_Curve C, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, double Tol) {
      // Gives the surface and location directly instead of through a face, for a single 2D curve.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_4(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, OCC.Geom2d.Geom2d_Curve C, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, double Tol, gp.gp_Pnt2d Pf, gp.gp_Pnt2d Pl) {
      // Like the previous overload but adds two gp_Pnt2d values, Pf and Pl, after the tolerance,
      // each sent through gp_Pnt2d.getCPtr.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_5(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), Tol, gp.gp_Pnt2d.getCPtr(Pf), gp.gp_Pnt2d.getCPtr(Pl));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, OCC.Geom2d.Geom2d_Curve C1, OCC.Geom2d.Geom2d_Curve C2, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, double Tol) {
      // Two-curve counterpart of the surface-and-location form, mapped to __SWIG_6.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_6(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C1), Standard.Standard_Transient.getCPtr(C2), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, OCC.Geom2d.Geom2d_Curve C1, OCC.Geom2d.Geom2d_Curve C2, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, double Tol, gp.gp_Pnt2d Pf, gp.gp_Pnt2d Pl) {
      // Widest UpdateEdge form: two 2D curves, surface, location, tolerance and two 2D points,
      // eight values forwarded to __SWIG_7 in exactly this order.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_7(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C1), Standard.Standard_Transient.getCPtr(C2), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), Tol, gp.gp_Pnt2d.getCPtr(Pf), gp.gp_Pnt2d.getCPtr(Pl));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, Poly.Poly_Polygon3D P) {
      // Polygon forms start here: a Poly_Polygon3D with no location.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_8(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(P));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, Poly.Poly_Polygon3D P, TopLoc.TopLoc_Location L) {
      // Location form of the 3D polygon update.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_9(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(P), TopLoc.TopLoc_Location.getCPtr(L));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, Poly.Poly_PolygonOnTriangulation N, Poly.Poly_Triangulation T) {
      // Polygon N on triangulation T, mapped to __SWIG_10.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_10(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(N), Standard.Standard_Transient.getCPtr(T));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, Poly.Poly_PolygonOnTriangulation N, Poly.Poly_Triangulation T, TopLoc.TopLoc_Location L) {
      // Adds location L after T.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_11(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(N), Standard.Standard_Transient.getCPtr(T), TopLoc.TopLoc_Location.getCPtr(L));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, Poly.Poly_PolygonOnTriangulation N1, Poly.Poly_PolygonOnTriangulation N2, Poly.Poly_Triangulation T) {
      // Two polygons on one triangulation, N1 sent before N2.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_12(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(N1), Standard.Standard_Transient.getCPtr(N2), Standard.Standard_Transient.getCPtr(T));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, Poly.Poly_PolygonOnTriangulation N1, Poly.Poly_PolygonOnTriangulation N2, Poly.Poly_Triangulation T, TopLoc.TopLoc_Location L) {
      // Two polygons, triangulation and location, the five-argument form __SWIG_13.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_13(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(N1), Standard.Standard_Transient.getCPtr(N2), Standard.Standard_Transient.getCPtr(T), TopLoc.TopLoc_Location.getCPtr(L));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// supply parameters on curve
/// </summary>
    public void UpdateEdge(TopoDS.TopoDS_Edge E, Poly.Poly_Polygon2D P, TopoDS.TopoDS_Face S) {
      // The face parameter is named S here, yet it is a TopoDS_Face and goes through
      // TopoDS_Face.getCPtr.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_14(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(P), TopoDS.TopoDS_Face.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, Poly.Poly_Polygon2D P, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location T) {
      // The last parameter, named T, is a TopLoc_Location rather than a triangulation; it goes
      // through TopLoc_Location.getCPtr after the surface.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_15(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(P), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(T));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, Poly.Poly_Polygon2D P1, Poly.Poly_Polygon2D P2, TopoDS.TopoDS_Face S) {
      // Two 2D polygons on face S, P1 sent before P2.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_16(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(P1), Standard.Standard_Transient.getCPtr(P2), TopoDS.TopoDS_Face.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, Poly.Poly_Polygon2D P1, Poly.Poly_Polygon2D P2, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L) {
      // Two 2D polygons with an explicit surface and location instead of a face.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_17(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(P1), Standard.Standard_Transient.getCPtr(P2), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateEdge(TopoDS.TopoDS_Edge E, double Tol) {
      // Tolerance-only edge update, the edge counterpart of UpdateFace(F, Tol).
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateEdge__SWIG_18(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Specifies that the edge <E> is shared by the
/// faces <F1> and <F2> in repect to the corresponding
/// parametrisation and in a continuity <C>.
/// </summary>
    public void Continuity(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2, GeomAbs.GeomAbs_Shape C) {
      // GeomAbs_Shape is sent as its int value, so the C# enum members must keep the same numbers
      // as the native enumeration; renumbering them would pass a different continuity without any
      // error. Faces go as F1 then F2.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_Continuity__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F1), TopoDS.TopoDS_Face.getCPtr(F2), (int)C);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void Continuity(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S1, OCC.Geom.Geom_Surface S2, TopLoc.TopLoc_Location L1, TopLoc.TopLoc_Location L2, GeomAbs.GeomAbs_Shape C) {
      // Surface form: S1, S2, L1, L2 are sent in that order, and C is cast to int as in the face
      // form.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_Continuity__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(S1), Standard.Standard_Transient.getCPtr(S2), TopLoc.TopLoc_Location.getCPtr(L1), TopLoc.TopLoc_Location.getCPtr(L2), (int)C);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Specifies a SameParameter flag.
/// </summary>
    public void SameParameter(TopoDS.TopoDS_Edge E, bool S) {
      // Sets a bool on edge E only; nothing is read back.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_SameParameter(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), S);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void SameRange(TopoDS.TopoDS_Edge E, bool S) {
      // Same pattern as SameParameter, forwarding S as a bool to the SameRange entry point.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_SameRange(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), S);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// set degenerated edge flag
/// </summary>
    public void Degenerated(TopoDS.TopoDS_Edge E, bool D) {
      // D is forwarded as a bool; true and false go through the same native entry point.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_Degenerated(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), D);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void Range(TopoDS.TopoDS_Edge E, double First, double Last, bool Only3d) {
      // First and Last are sent unchanged, with no check here that First is below Last. For
      // example, Range(e, 0.0, 1.0, true) sends 0.0, 1.0 and true to __SWIG_0.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_Range__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), First, Last, Only3d);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Specifies the parameter range.
/// </summary>
    public void Range(TopoDS.TopoDS_Edge E, double First, double Last) {
      // Form without Only3d, a separate entry point __SWIG_1 rather than a call to the
      // four-argument overload.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_Range__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), First, Last);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void Range(TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, double First, double Last) {
      // First and Last follow surface S and location L in the native call.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_Range__SWIG_2(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), First, Last);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void Range(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, double First, double Last) {
      // Face-based counterpart of the surface-and-location Range overload.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_Range__SWIG_3(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F), First, Last);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Transfert of range information between edges
/// </summary>
    public void Transfert(TopoDS.TopoDS_Edge Ein, TopoDS.TopoDS_Edge Eout) {
      // Ein is sent first and Eout second; the native routine decides what moves between them.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_Transfert__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(Ein), TopoDS.TopoDS_Edge.getCPtr(Eout));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Make an empty vertex. Its geometry and its tolerance will be set <br />
/// by the builder methods. <br />
/// Make a vertex at the point <P> and with the tolerance <Tol>. <br />
/// Raises DomainError if tolerance has a negative value.
/// </summary>
    public void MakeVertex(ref TopoDS.TopoDS_Vertex V) {
      // Empty-vertex form; as with MakeFace and MakeEdge, V is not reassigned, and a null V would
      // send IntPtr.Zero.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeVertex__SWIG_0(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void MakeVertex(ref TopoDS.TopoDS_Vertex V, gp.gp_Pnt P, double Tol) {
      // The point goes through gp_Pnt.getCPtr; Tol is not checked on the C# side, so any rejection
      // comes from native code through the pending-exception check below.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_MakeVertex__SWIG_1(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), gp.gp_Pnt.getCPtr(P), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Change the geometry of the vertex <V>.
/// </summary>
    public void UpdateVertex(TopoDS.TopoDS_Vertex V, gp.gp_Pnt P, double Tol) {
      // V is taken by value because the native vertex is edited in place.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateVertex__SWIG_0(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), gp.gp_Pnt.getCPtr(P), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateVertex(TopoDS.TopoDS_Vertex V, double P, TopoDS.TopoDS_Edge E, double Tol) {
      // Here P is a double rather than a gp_Pnt; the native routine receives V, P, E, Tol in that
      // order.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateVertex__SWIG_1(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), P, TopoDS.TopoDS_Edge.getCPtr(E), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateVertex(TopoDS.TopoDS_Vertex V, double P, TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, double Tol) {
      // Adds face F after the edge, reaching the separate entry point __SWIG_2.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateVertex__SWIG_2(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), P, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateVertex(TopoDS.TopoDS_Vertex V, double P, TopoDS.TopoDS_Edge E, OCC.Geom.Geom_Surface S, TopLoc.TopLoc_Location L, double Tol) {
      // Surface-and-location form of the previous overload.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateVertex__SWIG_3(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), P, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateVertex(TopoDS.TopoDS_Vertex Ve, double U, double V, TopoDS.TopoDS_Face F, double Tol) {
      // The vertex is named Ve because V names the second double; U and V are sent in that order,
      // followed by the face.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateVertex__SWIG_4(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(Ve), U, V, TopoDS.TopoDS_Face.getCPtr(F), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

    public void UpdateVertex(TopoDS.TopoDS_Vertex V, double Tol) {
      // Tolerance-only vertex update.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_UpdateVertex__SWIG_5(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), Tol);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Transfert of vertex parameter information between edges
/// </summary>
    public void Transfert(TopoDS.TopoDS_Edge Ein, TopoDS.TopoDS_Edge Eout, TopoDS.TopoDS_Vertex Vin, TopoDS.TopoDS_Vertex Vout) {
      // Four-handle form: two edges then two vertices, sent as Ein, Eout, Vin, Vout.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_Transfert__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(Ein), TopoDS.TopoDS_Edge.getCPtr(Eout), TopoDS.TopoDS_Vertex.getCPtr(Vin), TopoDS.TopoDS_Vertex.getCPtr(Vout));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Creates an empty builder. 
/// </summary>
    public BRep_Builder() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRep_Builder(), true) {
      // new_BRep_Builder allocates a native builder that the chained constructor adopts with
      // ownership true, so Dispose or the finalizer will delete it. This check runs only after
      // both chained constructors, so a creation error is thrown once the wrapper already exists.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

  }

}
