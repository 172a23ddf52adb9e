/*
 * Wraps a native surface-filling object behind a managed class: each constructor creates the
 * native instance through the OCCwrapCSharpPINVOKE class and marks this wrapper as its owner, and
 * every other method forwards the shared handle swigCPtr, plus its arguments, to a matching native
 * entry point. The setter groups pass tolerance, resolution and approximation settings, the Add
 * overloads register edges, faces, points or surface parameters and return the native int
 * unchanged, Build runs the native computation, and IsDone, Face, Generated and the G0/G1/G2 error
 * queries read results back. After each native call a pending exception recorded on the native
 * side is checked and rethrown as a managed exception. Dispose and the finalizer release the
 * native object only when swigCMemOwn is set. The wrapper itself keeps no other state and checks
 * no call order.
 */
namespace OCC.BRepFill {
    
  using System;
  using System.Runtime.InteropServices;
  
      public class BRepFill_Filling : IDisposable {
        /// <summary>
        /// Native pointer to the wrapped object, paired with this wrapper so the garbage collector
        /// cannot reclaim the wrapper while a native call is still using the pointer. Dispose sets
        /// it to IntPtr.Zero.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. Dispose clears it before deleting,
        /// so a later Dispose call or the finalizer cannot free the same memory twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Managed object stored only when this wrapper does not own its native memory. The
        /// reference keeps that object reachable for as long as this wrapper lives.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Adopts an existing native pointer. With cMemoryOwn false, Dispose only forgets the
        /// pointer and never deletes it.
        /// </summary>
        public BRepFill_Filling(IntPtr cPtr, bool cMemoryOwn) {
          this.swigCMemOwn = cMemoryOwn;
          this.swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Same as the two-argument constructor, but a non-owning wrapper also keeps Parent alive.
        /// When cMemoryOwn is true, Parent is ignored.
        /// </summary>
        public BRepFill_Filling(IntPtr cPtr, bool cMemoryOwn, object Parent) {
          this.swigCMemOwn = cMemoryOwn;
          this.swigCPtr = new HandleRef(this, cPtr);
          if (!cMemoryOwn)
            this.swigParent = Parent;        
        }
        
        /// <summary>
        /// A null wrapper yields a HandleRef around IntPtr.Zero, so callers passing null send a
        /// zero pointer to native code instead of raising a NullReferenceException here.
        /// </summary>
        public static HandleRef getCPtr(BRepFill_Filling obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization. This
        /// releases owned native memory for wrappers that were simply dropped.
        /// </summary>
        ~BRepFill_Filling() {   
          Dispose();
        }
        /// <summary>
        /// The lock serialises concurrent Dispose calls on the same wrapper. The zero-handle test
        /// makes repeated calls do nothing. The handle is reset whether or not the memory was
        /// owned, and SuppressFinalize runs on every call, so the finalizer never repeats the work.
        /// Later method calls would pass a zero handle to native code.
        /// </summary>
        public virtual void Dispose() {
          lock(this) {
            if(this.swigCPtr.Handle != IntPtr.Zero) {
              if(swigCMemOwn) {
                swigCMemOwn = false;
                OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepFill_Filling(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            System.GC.SuppressFinalize(this);
          }
        }

        /// <summary>
        /// Each constructor overload drops one more trailing argument and calls its own native
        /// entry point, from __SWIG_0 with all ten values down to __SWIG_10 with none. Omitted
        /// values are therefore filled in on the native side, not here. For example, new
        /// BRepFill_Filling(3) reaches __SWIG_9 with Degree 3 only. Every overload chains to the
        /// two-argument constructor with ownership true.
        /// </summary>
        public BRepFill_Filling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d, double Tol3d, double TolAng, double TolCurv, int MaxDeg, int MaxSegments) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Filling__SWIG_0(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d, Tol3d, TolAng, TolCurv, MaxDeg, MaxSegments), true) {
          // Native failures do not unwind through the P/Invoke boundary. They are stored as a
          // pending exception, which Retrieve hands back so it can be thrown here. The check must
          // follow the native call immediately, or the error would surface on some unrelated later
          // call.
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepFill_Filling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d, double Tol3d, double TolAng, double TolCurv, int MaxDeg) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Filling__SWIG_1(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d, Tol3d, TolAng, TolCurv, MaxDeg), true) {
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepFill_Filling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d, double Tol3d, double TolAng, double TolCurv) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Filling__SWIG_2(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d, Tol3d, TolAng, TolCurv), true) {
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepFill_Filling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d, double Tol3d, double TolAng) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Filling__SWIG_3(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d, Tol3d, TolAng), true) {
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepFill_Filling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d, double Tol3d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Filling__SWIG_4(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d, Tol3d), true) {
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepFill_Filling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie, double Tol2d) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Filling__SWIG_5(Degree, NbPtsOnCur, NbIter, Anisotropie, Tol2d), true) {
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepFill_Filling(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Filling__SWIG_6(Degree, NbPtsOnCur, NbIter, Anisotropie), true) {
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepFill_Filling(int Degree, int NbPtsOnCur, int NbIter) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Filling__SWIG_7(Degree, NbPtsOnCur, NbIter), true) {
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepFill_Filling(int Degree, int NbPtsOnCur) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Filling__SWIG_8(Degree, NbPtsOnCur), true) {
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepFill_Filling(int Degree) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Filling__SWIG_9(Degree), true) {
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public BRepFill_Filling() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepFill_Filling__SWIG_10(), true) {
          if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Tolerance setter with the same four tolerance names as the constructors. Each shorter
        /// overload drops the last argument and uses a separate native entry point, down to
        /// SetConstrParam() with none, so the values left out are chosen natively.
        /// </summary>
        public void SetConstrParam(double Tol2d, double Tol3d, double TolAng, double TolCurv) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetConstrParam__SWIG_0(swigCPtr, Tol2d, Tol3d, TolAng, TolCurv);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        public void SetConstrParam(double Tol2d, double Tol3d, double TolAng) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetConstrParam__SWIG_1(swigCPtr, Tol2d, Tol3d, TolAng);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        public void SetConstrParam(double Tol2d, double Tol3d) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetConstrParam__SWIG_2(swigCPtr, Tol2d, Tol3d);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        public void SetConstrParam(double Tol2d) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetConstrParam__SWIG_3(swigCPtr, Tol2d);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        public void SetConstrParam() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetConstrParam__SWIG_4(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Sets the same four leading values that the constructors take, Degree, NbPtsOnCur, NbIter
        /// and Anisotropie, on an existing object. Overloads shrink from the right exactly as
        /// SetConstrParam does.
        /// </summary>
        public void SetResolParam(int Degree, int NbPtsOnCur, int NbIter, bool Anisotropie) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetResolParam__SWIG_0(swigCPtr, Degree, NbPtsOnCur, NbIter, Anisotropie);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        public void SetResolParam(int Degree, int NbPtsOnCur, int NbIter) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetResolParam__SWIG_1(swigCPtr, Degree, NbPtsOnCur, NbIter);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        public void SetResolParam(int Degree, int NbPtsOnCur) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetResolParam__SWIG_2(swigCPtr, Degree, NbPtsOnCur);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        public void SetResolParam(int Degree) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetResolParam__SWIG_3(swigCPtr, Degree);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        public void SetResolParam() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetResolParam__SWIG_4(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Sets the two trailing constructor values, MaxDeg and MaxSegments. The one-argument form
        /// keeps MaxDeg, and the empty form sends only the handle.
        /// </summary>
        public void SetApproxParam(int MaxDeg, int MaxSegments) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetApproxParam__SWIG_0(swigCPtr, MaxDeg, MaxSegments);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        public void SetApproxParam(int MaxDeg) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetApproxParam__SWIG_1(swigCPtr, MaxDeg);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        public void SetApproxParam() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_SetApproxParam__SWIG_2(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Passes the face's native handle, obtained through TopoDS_Face.getCPtr, together with
        /// this object's handle. Nothing is returned, and errors surface only through the
        /// pending-exception check.
        /// </summary>
        public void LoadInitSurface(OCC.TopoDS.TopoDS_Face aFace) {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_LoadInitSurface(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(aFace));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// The GeomAbs_Shape enum is cast to int for the native call, so its numeric values must
        /// stay aligned with the native enumeration. The returned int is passed through unchanged.
        /// This overload and the next differ only in whether IsBound is supplied natively or here.
        /// </summary>
        public int Add(OCC.TopoDS.TopoDS_Edge anEdge, OCC.GeomAbs.GeomAbs_Shape Order, bool IsBound) {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_Add__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(anEdge), (int)Order, IsBound);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public int Add(OCC.TopoDS.TopoDS_Edge anEdge, OCC.GeomAbs.GeomAbs_Shape Order) {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_Add__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(anEdge), (int)Order);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Adds an edge together with a supporting face. The handles of both shapes are forwarded,
        /// and Order is cast to int as in the edge-only overloads.
        /// </summary>
        public int Add(OCC.TopoDS.TopoDS_Edge anEdge, OCC.TopoDS.TopoDS_Face Support, OCC.GeomAbs.GeomAbs_Shape Order, bool IsBound) {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_Add__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(anEdge), OCC.TopoDS.TopoDS_Face.getCPtr(Support), (int)Order, IsBound);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public int Add(OCC.TopoDS.TopoDS_Edge anEdge, OCC.TopoDS.TopoDS_Face Support, OCC.GeomAbs.GeomAbs_Shape Order) {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_Add__SWIG_3(swigCPtr, OCC.TopoDS.TopoDS_Edge.getCPtr(anEdge), OCC.TopoDS.TopoDS_Face.getCPtr(Support), (int)Order);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Face-only constraint, with no edge. Only the face handle and the cast Order reach native
        /// code.
        /// </summary>
        public int Add(OCC.TopoDS.TopoDS_Face Support, OCC.GeomAbs.GeomAbs_Shape Order) {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_Add__SWIG_4(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(Support), (int)Order);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Point constraint. Unlike the other Add overloads it takes no Order value, and only the
        /// point's native handle is forwarded.
        /// </summary>
        public int Add(OCC.gp.gp_Pnt Point) {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_Add__SWIG_5(swigCPtr, OCC.gp.gp_Pnt.getCPtr(Point));
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// U and V are forwarded as raw doubles along with the Support face. No range check on them
        /// happens in managed code.
        /// </summary>
        public int Add(double U, double V, OCC.TopoDS.TopoDS_Face Support, OCC.GeomAbs.GeomAbs_Shape Order) {
        int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_Add__SWIG_6(swigCPtr, U, V, OCC.TopoDS.TopoDS_Face.getCPtr(Support), (int)Order);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Returns nothing. Whatever the native computation reports is visible here only through
        /// the pending-exception check, or later through the query methods.
        /// </summary>
        public void Build() {
        OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_Build(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

        public bool IsDone() {
        bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_IsDone(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Wraps the returned native pointer in a new TopoDS_Face created with ownership flag true,
        /// unlike Generated below. The face wrapper is built before the exception check, so if an
        /// exception is pending it is thrown and the new wrapper goes unreturned.
        /// </summary>
        public OCC.TopoDS.TopoDS_Face Face() {
        OCC.TopoDS.TopoDS_Face ret = new OCC.TopoDS.TopoDS_Face(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_Face(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// The list wrapper is created with ownership flag false and with this filling object as
        /// its parent. A caller that keeps the list should keep this object undisposed for as long
        /// as the list is used.
        /// </summary>
        public OCC.TopTools.TopTools_ListOfShape Generated(OCC.TopoDS.TopoDS_Shape S) {
        OCC.TopTools.TopTools_ListOfShape ret = new OCC.TopTools.TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_Generated(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S)), false, this);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Index-free error query using native entry point __SWIG_0. G1Error() and G2Error() below
        /// follow the same pattern and return the native double unchanged.
        /// </summary>
        public double G0Error() {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_G0Error__SWIG_0(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public double G1Error() {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_G1Error__SWIG_0(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        public double G2Error() {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_G2Error__SWIG_0(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Index is forwarded as given to native entry point __SWIG_1, with no managed range check.
        /// An out-of-range value is handled, or rejected through the pending exception, on the
        /// native side.
        /// </summary>
        public double G0Error(int Index) {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_G0Error__SWIG_1(swigCPtr, Index);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Indexed counterpart of G1Error(), built the same way as G0Error(int).
        /// </summary>
        public double G1Error(int Index) {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_G1Error__SWIG_1(swigCPtr, Index);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

        /// <summary>
        /// Indexed counterpart of G2Error(). Like every method here, it throws any pending native
        /// exception before returning its value.
        /// </summary>
        public double G2Error(int Index) {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepFill_Filling_G2Error__SWIG_1(swigCPtr, Index);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
  }

}
