namespace OCC.BRepOffsetAPI {
  /// <summary>Describes functions to build a free form surface from curves or points and constraints. The curves and the points are optional. The curves can be 3D curves, curves on surface or boundaries of faces. The constraints can be a surface, edge continuity along a surface, a point or a curve.</summary>
  public class BRepOffsetAPI_MakeFilling : OCC.BRepBuilderAPI.BRepBuilderAPI_MakeShape {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    public BRepOffsetAPI_MakeFilling(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SWIGUpcast(cPtr), cMemoryOwn) {
      // The base class receives the pointer converted by the upcast helper, while this class keeps
      // the original pointer for its own native calls. The two handles may differ, so neither may
      // stand in for the other.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    public BRepOffsetAPI_MakeFilling(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
      // Same split as the two-argument constructor. Parent is only forwarded to the base class;
      // this class stores nothing extra for it.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepOffsetAPI_MakeFilling obj) {
      // A null wrapper maps to a zero handle, so native calls can receive "no object" instead of a
      // null reference exception on the managed side.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~BRepOffsetAPI_MakeFilling() {
      // The finalizer disposes through the same path as an explicit call, so an owned native
      // object is freed even if the caller never disposes.
      Dispose();
    }

    /// <summary>Dispose calls C++ destructor.</summary>
    public override void Dispose() {
      // Locking on the instance serializes an explicit Dispose with the finalizer's call. The
      // check-then-clear of the handle and ownership flag therefore happens only once.
      lock(this) {
        // A zero handle means this wrapper was already disposed or never pointed at anything;
        // nothing native is deleted then, but the base class is still disposed below.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Only a wrapper built with cMemoryOwn true deletes the native object. A non-owning
          // wrapper just drops its handle and leaves the native object to whoever owns it.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The flag is cleared before the native delete, so a second Dispose, or the finalizer
            // running after an explicit Dispose, cannot free the same native object twice.
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffsetAPI_MakeFilling(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the memory, so any later call
          // on this instance passes a null native pointer.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Finalization is suppressed on every path through Dispose, including an instance that was
        // already disposed.
        global::System.GC.SuppressFinalize(this);
        // The base wrapper keeps its own upcast handle and ownership state, so it must be disposed
        // as well. This happens inside the same lock, after the derived pointer is cleared.
        base.Dispose();
      }
    }

    /// <summary>Initializes the constructor with the main constraints of the resulting surface.</summary>
    public BRepOffsetAPI_MakeFilling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d, double Tol3d, double TolAng, double TolCurv, int MaxDeg, int MaxSegments) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeFilling__SWIG_0(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d, Tol3d, TolAng, TolCurv, MaxDeg, MaxSegments), true) {
      // Native errors are not thrown across the interop boundary. They are recorded as a pending
      // exception and rethrown here after the call returns. By then this(...) has already stored
      // the pointer with ownership true, so if this throws, the half-built wrapper is still freed
      // by its finalizer.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Initializes the constructor with the main constraints of the resulting surface.</summary>
    public BRepOffsetAPI_MakeFilling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d, double Tol3d, double TolAng, double TolCurv, int MaxDeg) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeFilling__SWIG_1(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d, Tol3d, TolAng, TolCurv, MaxDeg), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Initializes the constructor with the main constraints of the resulting surface.</summary>
    public BRepOffsetAPI_MakeFilling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d, double Tol3d, double TolAng, double TolCurv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeFilling__SWIG_2(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d, Tol3d, TolAng, TolCurv), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Initializes the constructor with the main constraints of the resulting surface.</summary>
    public BRepOffsetAPI_MakeFilling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d, double Tol3d, double TolAng) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeFilling__SWIG_3(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d, Tol3d, TolAng), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Initializes the constructor with the main constraints of the resulting surface.</summary>
    public BRepOffsetAPI_MakeFilling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d, double Tol3d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeFilling__SWIG_4(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d, Tol3d), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Initializes the constructor with the main constraints of the resulting surface.</summary>
    public BRepOffsetAPI_MakeFilling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeFilling__SWIG_5(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Initializes the constructor with the main constraints of the resulting surface.</summary>
    public BRepOffsetAPI_MakeFilling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeFilling__SWIG_6(Degree, NbPtsOnCur, NbIter, Anisotropie), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Initializes the constructor with the main constraints of the resulting surface.</summary>
    public BRepOffsetAPI_MakeFilling(int Degree, int NbPtsOnCur, int NbIter) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeFilling__SWIG_7(Degree, NbPtsOnCur, NbIter), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Initializes the constructor with the main constraints of the resulting surface.</summary>
    public BRepOffsetAPI_MakeFilling(int Degree, int NbPtsOnCur) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeFilling__SWIG_8(Degree, NbPtsOnCur), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Initializes the constructor with the main constraints of the resulting surface.</summary>
    public BRepOffsetAPI_MakeFilling(int Degree) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeFilling__SWIG_9(Degree), true) {
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Create an empty framework to build the surface.</summary>
    public BRepOffsetAPI_MakeFilling() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepOffsetAPI_MakeFilling__SWIG_10(), true) {
      // Every constructor uses the same pattern: create natively, take ownership, then rethrow any
      // pending native error.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets tolerances used for the curve's edition algorithms used when the initial frame is constructed.All curves for which these tolerances are already achieved do not try to be edited by approximation.Tol2d is the 2D tolerance used for the edition algorithm of curves.These tolerances are used:  - to ensure the curves are G1 or G2 (during edition), - in case of approximation, as tolerance for approximation.Tol3d is the 3D tolerance used for the edition algorithm of curves. It is also used to check the 3D gap between curves.TolAng is the angular tolerance associated for the 3D tolerance Tol3d.TolCurv is the curvature tolerance associated for the 3D tolerance Tol3d.</summary>
    public void SetConstrParam(double Tol2d, double Tol3d, double TolAng, double TolCurv) {
      // Each shorter SetConstrParam overload calls a separate native entry point. The omitted
      // trailing tolerances are left to the native defaults, not to values chosen here. Keep the
      // argument order aligned with the native signature, because all of them are plain doubles
      // and a swap would not be caught at compile time.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_0(swigCPtr, Tol2d, Tol3d, TolAng, TolCurv);
      // This check must come right after the native call. Otherwise an error from this call would
      // surface on some later, unrelated call.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets tolerances used for the curve's edition algorithms used when the initial frame is constructed.All curves for which these tolerances are already achieved do not try to be edited by approximation.Tol2d is the 2D tolerance used for the edition algorithm of curves.These tolerances are used:  - to ensure the curves are G1 or G2 (during edition), - in case of approximation, as tolerance for approximation.Tol3d is the 3D tolerance used for the edition algorithm of curves. It is also used to check the 3D gap between curves.TolAng is the angular tolerance associated for the 3D tolerance Tol3d.</summary>
    public void SetConstrParam(double Tol2d, double Tol3d, double TolAng) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_1(swigCPtr, Tol2d, Tol3d, TolAng);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets tolerances used for the curve's edition algorithms used when the initial frame is constructed.All curves for which these tolerances are already achieved do not try to be edited by approximation.Tol2d is the 2D tolerance used for the edition algorithm of curves.These tolerances are used:  - to ensure the curves are G1 or G2 (during edition), - in case of approximation, as tolerance for approximation.Tol3d is the 3D tolerance used for the edition algorithm of curves. It is also used to check the 3D gap between curves.TolAng is the angular tolerance associated for the 3D tolerance Tol3d.</summary>
    public void SetConstrParam(double Tol2d, double Tol3d) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_2(swigCPtr, Tol2d, Tol3d);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets tolerances used for the curve's edition algorithms used when the initial frame is constructed.All curves for which these tolerances are already achieved do not try to be edited by approximation.Tol2d is the 2D tolerance used for the edition algorithm of curves.These tolerances are used:  - to ensure the curves are G1 or G2 (during edition), - in case of approximation, as tolerance for approximation.Tol3d is the 3D tolerance used for the edition algorithm of curves. It is also used to check the 3D gap between curves.TolAng is the angular tolerance associated for the 3D tolerance Tol3d.</summary>
    public void SetConstrParam(double Tol2d) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_3(swigCPtr, Tol2d);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets tolerances used for the curve's edition algorithms used when the initial frame is constructed.All curves for which these tolerances are already achieved do not try to be edited by approximation.Tol2d is the 2D tolerance used for the edition algorithm of curves.These tolerances are used:  - to ensure the curves are G1 or G2 (during edition), - in case of approximation, as tolerance for approximation.Tol3d is the 3D tolerance used for the edition algorithm of curves. It is also used to check the 3D gap between curves.TolAng is the angular tolerance associated for the 3D tolerance Tol3d.</summary>
    public void SetConstrParam() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetConstrParam__SWIG_4(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets parameters used for the resolution algorithm.  NbIter is this maximum number of edition iterations.</summary>
    public void SetResolParam(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie) {
      // The shorter overloads leave the omitted trailing parameters at native defaults, as with
      // SetConstrParam.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_0(swigCPtr, Degree, NbPtsOnCur, NbIter, Anisotropie);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets parameters used for the resolution algorithm.  NbIter is this maximum number of edition iterations.</summary>
    public void SetResolParam(int Degree, int NbPtsOnCur, int NbIter) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_1(swigCPtr, Degree, NbPtsOnCur, NbIter);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets parameters used for the resolution algorithm.  NbIter is this maximum number of edition iterations.</summary>
    public void SetResolParam(int Degree, int NbPtsOnCur) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_2(swigCPtr, Degree, NbPtsOnCur);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets parameters used for the resolution algorithm.  NbIter is this maximum number of edition iterations.</summary>
    public void SetResolParam(int Degree) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_3(swigCPtr, Degree);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets parameters used for the resolution algorithm.  NbIter is this maximum number of edition iterations.</summary>
    public void SetResolParam() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetResolParam__SWIG_4(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets parameters used to compute the approximations.</summary>
    public void SetApproxParam(int MaxDeg, int MaxSegments) {
      // Omitting MaxSegments, or both values, uses the native defaults for the missing arguments.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetApproxParam__SWIG_0(swigCPtr, MaxDeg, MaxSegments);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets parameters used to compute the approximations.</summary>
    public void SetApproxParam(int MaxDeg) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetApproxParam__SWIG_1(swigCPtr, MaxDeg);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Sets parameters used to compute the approximations.</summary>
    public void SetApproxParam() {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_SetApproxParam__SWIG_2(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Initializes a loadsurface.</summary>
    public void LoadInitSurface(OCC.TopoDS.TopoDS_Face Surf) {
      // The face is passed by native pointer through getCPtr. A null face becomes a zero pointer
      // on the native side, and this wrapper does not check for it.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_LoadInitSurface(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(Surf));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Adds a new constraint, Warning the given  boundary is cloned and reoriented (the clone is stored).Constr is a boundary build of:  - 3d curves  - Curves on surface  - Boundaries of faces.Returns the index of the constraint in myConstraints.</summary>
    public int Add(OCC.TopoDS.TopoDS_Edge Constr, OCC.GeomAbs.GeomAbs_Shape Order, bool IsBound) {
      // The continuity enum is marshalled as its integer value, so the managed enum values must
      // match the native enumeration one to one. The returned int is the constraint's index, which
      // the per-index error queries later take as their argument.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_Add__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(Constr), (int)Order, IsBound);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Adds a new constraint, Warning the given  boundary is cloned and reoriented (the clone is stored).Constr is a boundary build of:  - 3d curves  - Curves on surface  - Boundaries of faces.Returns the index of the constraint in myConstraints.</summary>
    public int Add(OCC.TopoDS.TopoDS_Edge Constr, OCC.GeomAbs.GeomAbs_Shape Order) {
      // Calling this overload without IsBound uses the native default for that flag.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_Add__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(Constr), (int)Order);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Adds a new constraint, Warning the given  boundary is cloned and reoriented (the clone is stored).Constr is a boundary build of:  - 3d curves  - Curves on surface  - Boundaries of faces.Returns the index of the constraint in myConstraints.</summary>
    public int Add(OCC.TopoDS.TopoDS_Edge Constr, OCC.TopoDS.TopoDS_Face Support, OCC.GeomAbs.GeomAbs_Shape Order, bool IsBound) {
      // The support face is passed alongside the edge, and both go through getCPtr. A null
      // argument arrives natively as a zero pointer.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_Add__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(Constr), OCC.TopoDS.TopoDS_Face.getCPtr(Support), (int)Order, IsBound);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Adds a new constraint, Warning the given  boundary is cloned and reoriented (the clone is stored).Constr is a boundary build of:  - 3d curves  - Curves on surface  - Boundaries of faces.Returns the index of the constraint in myConstraints.</summary>
    public int Add(OCC.TopoDS.TopoDS_Edge Constr, OCC.TopoDS.TopoDS_Face Support, OCC.GeomAbs.GeomAbs_Shape Order) {
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_Add__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(Constr), OCC.TopoDS.TopoDS_Face.getCPtr(Support), (int)Order);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Adds a new constraint.Returns the index of the constraint in myConstraints.</summary>
    public int Add(OCC.TopoDS.TopoDS_Face Support, OCC.GeomAbs.GeomAbs_Shape Order) {
      // A face constraint without an edge.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_Add__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(Support), (int)Order);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Adds a new constraint.Returns the index of the constraint in myConstraints.</summary>
    public int Add(OCC.gp.gp_Pnt Point) {
      // The point is passed by pointer. Whether it is copied is decided natively.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_Add__SWIG_5(swigCPtr, OCC.gp.gp_Pnt.getCPtr(Point));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Adds a new constraint.Returns the index of the constraint in myConstraints.</summary>
    public int Add(double U, double V, OCC.TopoDS.TopoDS_Face Support, OCC.GeomAbs.GeomAbs_Shape Order) {
      // U and V are passed unchanged as parameters on the support face. No range check is made
      // here.
      int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_Add__SWIG_6(swigCPtr, U, V, OCC.TopoDS.TopoDS_Face.getCPtr(Support), (int)Order);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Computes the resulting surface.</summary>
    public override void Build(OCC.Message.Message_ProgressRange theRange) {
      // Build overrides the base class version, so calling it through a base reference still runs
      // the filling computation. A native failure surfaces as the rethrown exception below, not as
      // a return value.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_Build__SWIG_0(swigCPtr, OCC.Message.Message_ProgressRange.getCPtr(theRange));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Computes the resulting surface.</summary>
    public override void Build() {
      // The overload without a progress range calls a distinct native entry point instead of
      // passing a default range from managed code.
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_Build__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>Returns the maximum error in G0 of the resulting surface to the constraints.</summary>
    public double G0Error() {
      // Nothing here enforces that Build has run first. The value is whatever the native side
      // reports at the time of the call.
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_G0Error__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Returns the maximum error in G1 of the resulting surface to the constraints.</summary>
    public double G1Error() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_G1Error__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Returns the maximum error in G2 of the resulting surface to the constraints.</summary>
    public double G2Error() {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_G2Error__SWIG_0(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Returns the maximum error in G0 of the resulting surface to the constraint <Index>.</summary>
    public double G0Error(int Index) {
      // Index should be a value returned by one of the Add overloads. It is forwarded without any
      // check, so an out-of-range index is handled, or rejected, natively and can surface as a
      // pending exception.
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_G0Error__SWIG_1(swigCPtr, Index);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Returns the maximum error in G1 of the resulting surface to the constraint <Index>.</summary>
    public double G1Error(int Index) {
      // Same indexing rule as the per-constraint G0 query.
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_G1Error__SWIG_1(swigCPtr, Index);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>Returns the maximum error in G2 of the resulting surface to the constraint <Index>.</summary>
    public double G2Error(int Index) {
      // Same indexing rule as the per-constraint G0 query.
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepOffsetAPI_MakeFilling_G2Error__SWIG_1(swigCPtr, Index);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
