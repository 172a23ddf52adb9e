/*
 * Exposes a set of static shape utilities over native code, each method a thin pass-through that
 * turns managed wrappers into raw handles with their getCPtr helpers, calls one native entry
 * point, and then converts any native error into a managed exception before returning. The class
 * can also be instantiated; an instance holds a native pointer plus an ownership flag that Dispose
 * and the finalizer consult so the native object is deleted at most once. Every static method
 * shares one order of steps: marshal the arguments, make the native call, keep any result, check
 * for a pending exception, then return. No managed state is shared between the static calls, so
 * their results live only in the native objects behind the handles or in ref value arguments.
 */
namespace OCC.BRepTools {
  /// <summary>
  /// Owns at most one native pointer per instance; the static members never touch the instance
  /// fields, so calling them needs no instance at all.
  /// </summary>
  public class BRepTools : global::System.IDisposable {
    /// <summary>
    /// The native address paired with this wrapper; HandleRef keeps the wrapper reachable for the
    /// duration of a native call that receives it. It becomes a zero handle after Dispose, and the
    /// zero handle is what makes a second Dispose do nothing.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper is responsible for deleting the native object; Dispose clears it
    /// before deleting so the delete cannot run twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds a reference to another managed object only when the native memory is not owned here,
    /// which keeps that object from being collected while this wrapper still points into memory it
    /// owns.
    /// </summary>
    protected object swigParent;

    /// <summary>
    /// Wraps an existing native pointer without a parent; with cMemoryOwn false, someone else must
    /// keep the native object alive for as long as this wrapper is used.
    /// </summary>
    public BRepTools(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// With cMemoryOwn true the Parent argument is dropped, because this wrapper deletes the native
    /// object itself and needs nothing else kept alive.
    /// </summary>
    public BRepTools(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      //register the parent, if the parent isn't set and this object is owned by C++
      if(!cMemoryOwn) {
          swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper yields a handle with a zero address rather than throwing, so every static
    /// method below passes a zero pointer to native code when given null; how the native side
    /// treats that is decided there, not here.
    /// </summary>
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepTools obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization; it reuses
    /// the same Dispose path, so the ownership rules match.
    /// </summary>
    ~BRepTools() {
      Dispose();
    }

    /// <summary>
    /// Can be called any number of times: after the first call the handle is zero and the body only
    /// repeats SuppressFinalize. A wrapper that does not own its memory just forgets the pointer
    /// without deleting anything.
    /// </summary>
    public virtual void Dispose() {
      // Locking on the instance serializes an explicit Dispose against a concurrent finalizer run,
      // so two threads cannot both see a live handle and both delete it.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing the flag before the native delete means that even if delete_BRepTools
            // throws, a later Dispose will not try to delete the same object again.
            swigCMemOwn = false;
            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepTools(swigCPtr);
          }
          // Replacing the handle with a zero address makes every later getCPtr call on this
          // instance return a null pointer instead of a dangling one.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Called on every path, including when the handle was already zero, so the finalizer never
        // runs after an explicit Dispose.
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The four doubles are written by the native call through their ref slots; whatever the caller
    /// passed in is what remains unless native code overwrites it, so initialize them if the values
    /// matter after an error.
    /// </summary>
    public static void UVBounds(OCC.TopoDS.TopoDS_Face F, ref double UMin, ref double UMax, ref double VMin, ref double VMax) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_UVBounds__SWIG_0(OCC.TopoDS.TopoDS_Face.getCPtr(F), ref UMin, ref UMax, ref VMin, ref VMax);
      // Native code records errors instead of unwinding through the managed frame; checking
      // Pending right after each call turns such an error into a managed exception before any out
      // value is used.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as the face-only overload but also passes the wire's handle, using a separate native
    /// entry point; the four bounds come back through the same ref doubles.
    /// </summary>
    public static void UVBounds(OCC.TopoDS.TopoDS_Face F, OCC.TopoDS.TopoDS_Wire W, ref double UMin, ref double UMax, ref double VMin, ref double VMax) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_UVBounds__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.TopoDS.TopoDS_Wire.getCPtr(W), ref UMin, ref UMax, ref VMin, ref VMax);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Edge variant of the call above; the edge's handle is passed next to the face's, and the ref
    /// doubles behave as in the other two overloads.
    /// </summary>
    public static void UVBounds(OCC.TopoDS.TopoDS_Face F, OCC.TopoDS.TopoDS_Edge E, ref double UMin, ref double UMax, ref double VMin, ref double VMax) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_UVBounds__SWIG_2(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.TopoDS.TopoDS_Edge.getCPtr(E), ref UMin, ref UMax, ref VMin, ref VMax);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Despite the ref keyword the box variable is never reassigned here; only its handle goes to
    /// native code, so any result lands inside the existing box object, and a null box sends a zero
    /// pointer.
    /// </summary>
    public static void AddUVBounds(OCC.TopoDS.TopoDS_Face F, ref OCC.Bnd.Bnd_Box2d B) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_AddUVBounds__SWIG_0(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.Bnd.Bnd_Box2d.getCPtr(B));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wire variant of AddUVBounds; as above, the box object is updated in place through its handle
    /// and the caller's variable keeps pointing at the same wrapper.
    /// </summary>
    public static void AddUVBounds(OCC.TopoDS.TopoDS_Face F, OCC.TopoDS.TopoDS_Wire W, ref OCC.Bnd.Bnd_Box2d B) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_AddUVBounds__SWIG_1(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.TopoDS.TopoDS_Wire.getCPtr(W), OCC.Bnd.Bnd_Box2d.getCPtr(B));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Edge variant of AddUVBounds; same in-place rule for the box.
    /// </summary>
    public static void AddUVBounds(OCC.TopoDS.TopoDS_Face F, OCC.TopoDS.TopoDS_Edge E, ref OCC.Bnd.Bnd_Box2d B) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_AddUVBounds__SWIG_2(OCC.TopoDS.TopoDS_Face.getCPtr(F), OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.Bnd.Bnd_Box2d.getCPtr(B));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each Update overload calls its own numbered native entry point; which overload runs is
    /// picked at compile time from the declared type of the argument, not from the runtime type of
    /// the object.
    /// </summary>
    public static void Update(OCC.TopoDS.TopoDS_Vertex V) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_0(OCC.TopoDS.TopoDS_Vertex.getCPtr(V));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void Update(OCC.TopoDS.TopoDS_Edge E) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void Update(OCC.TopoDS.TopoDS_Wire W) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_2(OCC.TopoDS.TopoDS_Wire.getCPtr(W));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void Update(OCC.TopoDS.TopoDS_Face F) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_3(OCC.TopoDS.TopoDS_Face.getCPtr(F));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void Update(OCC.TopoDS.TopoDS_Shell S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_4(OCC.TopoDS.TopoDS_Shell.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void Update(OCC.TopoDS.TopoDS_Solid S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_5(OCC.TopoDS.TopoDS_Solid.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void Update(OCC.TopoDS.TopoDS_CompSolid C) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_6(OCC.TopoDS.TopoDS_CompSolid.getCPtr(C));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Compound variant; like the rest, it returns nothing, so any error only surfaces through the
    /// pending-exception check.
    /// </summary>
    public static void Update(OCC.TopoDS.TopoDS_Compound C) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_7(OCC.TopoDS.TopoDS_Compound.getCPtr(C));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The most general overload; a variable declared as TopoDS_Shape always lands here even if the
    /// object it holds is one of the more specific types above.
    /// </summary>
    public static void Update(OCC.TopoDS.TopoDS_Shape S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_8(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Works on the face through its handle only and returns nothing; any change is made to the
    /// native face itself.
    /// </summary>
    public static void UpdateFaceUVPoints(OCC.TopoDS.TopoDS_Face theF) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_UpdateFaceUVPoints(OCC.TopoDS.TopoDS_Face.getCPtr(theF));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The two Clean overloads call different native entry points; the shorter one does not pass a
    /// value for theForce from here, so what it uses is decided on the native side.
    /// </summary>
    public static void Clean(OCC.TopoDS.TopoDS_Shape theShape, bool theForce) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Clean__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theForce);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// See the two-argument overload; this one forwards only the shape handle.
    /// </summary>
    public static void Clean(OCC.TopoDS.TopoDS_Shape theShape) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Clean__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Single native call on the shape's handle with no result; changes, if any, are made to the
    /// native shape.
    /// </summary>
    public static void CleanGeometry(OCC.TopoDS.TopoDS_Shape theShape) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_CleanGeometry(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same pattern: the shape handle goes in, nothing comes back, and native errors surface only
    /// through the check below.
    /// </summary>
    public static void RemoveUnusedPCurves(OCC.TopoDS.TopoDS_Shape S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_RemoveUnusedPCurves(OCC.TopoDS.TopoDS_Shape.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The boolean result is kept in ret before the exception check so that an error is raised in
    /// preference to returning a value from a failed call.
    /// </summary>
    public static bool Triangulation(OCC.TopoDS.TopoDS_Shape theShape, double theLinDefl, bool theToCheckFreeEdges) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Triangulation__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theLinDefl, theToCheckFreeEdges);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shorter form that omits theToCheckFreeEdges and uses a separate native entry point.
    /// </summary>
    public static bool Triangulation(OCC.TopoDS.TopoDS_Shape theShape, double theLinDefl) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Triangulation__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theLinDefl);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The file-system argument is an opaque wrapper type, passed only by handle; passing null
    /// sends a zero pointer.
    /// </summary>
    public static bool LoadTriangulation(OCC.TopoDS.TopoDS_Shape theShape, int theTriangulationIdx, bool theToSetAsActive, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t theFileSystem) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_LoadTriangulation__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theTriangulationIdx, theToSetAsActive, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t.getCPtr(theFileSystem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Drops the file-system argument and calls its own native entry point; the index and
    /// activation flag are forwarded unchanged.
    /// </summary>
    public static bool LoadTriangulation(OCC.TopoDS.TopoDS_Shape theShape, int theTriangulationIdx, bool theToSetAsActive) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_LoadTriangulation__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theTriangulationIdx, theToSetAsActive);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards only the shape and index; the activation behaviour for this call is set by the
    /// native entry point, not here.
    /// </summary>
    public static bool LoadTriangulation(OCC.TopoDS.TopoDS_Shape theShape, int theTriangulationIdx) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_LoadTriangulation__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theTriangulationIdx);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shape-only form; no index is passed from managed code.
    /// </summary>
    public static bool LoadTriangulation(OCC.TopoDS.TopoDS_Shape theShape) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_LoadTriangulation__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The index is passed through as a plain int with no range check on this side, so validating
    /// it is left to native code.
    /// </summary>
    public static bool UnloadTriangulation(OCC.TopoDS.TopoDS_Shape theShape, int theTriangulationIdx) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_UnloadTriangulation__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theTriangulationIdx);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shape-only form of the unload, using a separate native entry point.
    /// </summary>
    public static bool UnloadTriangulation(OCC.TopoDS.TopoDS_Shape theShape) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_UnloadTriangulation__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the index and strictness flag as given; the result is the native boolean, checked
    /// for a pending error before it is returned.
    /// </summary>
    public static bool ActivateTriangulation(OCC.TopoDS.TopoDS_Shape theShape, int theTriangulationIdx, bool theToActivateStrictly) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ActivateTriangulation__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theTriangulationIdx, theToActivateStrictly);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Omits the strictness flag and calls a different native entry point.
    /// </summary>
    public static bool ActivateTriangulation(OCC.TopoDS.TopoDS_Shape theShape, int theTriangulationIdx) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_ActivateTriangulation__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theTriangulationIdx);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same handle-passing rule as LoadTriangulation for the file-system argument.
    /// </summary>
    public static bool LoadAllTriangulations(OCC.TopoDS.TopoDS_Shape theShape, OCC.SWIG.SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t theFileSystem) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_LoadAllTriangulations__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.SWIG.SWIGTYPE_p_opencascade__handleT_OSD_FileSystem_t.getCPtr(theFileSystem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Shape-only form without a file-system handle.
    /// </summary>
    public static bool LoadAllTriangulations(OCC.TopoDS.TopoDS_Shape theShape) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_LoadAllTriangulations__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Has a single form; the shape handle is the only argument.
    /// </summary>
    public static bool UnloadAllTriangulations(OCC.TopoDS.TopoDS_Shape theShape) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_UnloadAllTriangulations(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both vertex handles go to one native call and only its boolean result returns; two null
    /// vertices both become zero pointers.
    /// </summary>
    public static bool Compare(OCC.TopoDS.TopoDS_Vertex V1, OCC.TopoDS.TopoDS_Vertex V2) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Compare__SWIG_0(OCC.TopoDS.TopoDS_Vertex.getCPtr(V1), OCC.TopoDS.TopoDS_Vertex.getCPtr(V2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Edge form of Compare; the result is whatever the native entry point reports.
    /// </summary>
    public static bool Compare(OCC.TopoDS.TopoDS_Edge E1, OCC.TopoDS.TopoDS_Edge E2) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Compare__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E1), OCC.TopoDS.TopoDS_Edge.getCPtr(E2));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned pointer is wrapped with ownership set to true, so the new TopoDS_Wire deletes
    /// its native object when disposed or finalized; the caller should dispose it rather than share
    /// the pointer with another owning wrapper.
    /// </summary>
    public static OCC.TopoDS.TopoDS_Wire OuterWire(OCC.TopoDS.TopoDS_Face F) {
      OCC.TopoDS.TopoDS_Wire ret = new OCC.TopoDS.TopoDS_Wire(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_OuterWire(OCC.TopoDS.TopoDS_Face.getCPtr(F)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The map is filled through its handle, not replaced; the caller must pass an existing map
    /// object, since a null map sends a zero pointer.
    /// </summary>
    public static void Map3DEdges(OCC.TopoDS.TopoDS_Shape S, ref OCC.TopTools.TopTools_IndexedMapOfShape M) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Map3DEdges(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_IndexedMapOfShape.getCPtr(M));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native boolean for the edge and face pair; both arguments go as handles.
    /// </summary>
    public static bool IsReallyClosed(OCC.TopoDS.TopoDS_Edge E, OCC.TopoDS.TopoDS_Face F) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_IsReallyClosed(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Face.getCPtr(F));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the ref object parameters elsewhere, these two bools are real value slots that native
    /// code writes into directly, so their values after the call come from native code.
    /// </summary>
    public static void DetectClosedness(OCC.TopoDS.TopoDS_Face theFace, ref bool theUclosed, ref bool theVclosed) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_DetectClosedness(OCC.TopoDS.TopoDS_Face.getCPtr(theFace), ref theUclosed, ref theVclosed);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both the shape and the output stream go as handles; the stream is an opaque wrapper type and
    /// is not owned or disposed here.
    /// </summary>
    public static void Dump(OCC.TopoDS.TopoDS_Shape Sh, OCC.SWIG.SWIGTYPE_p_Standard_OStream S) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Dump(OCC.TopoDS.TopoDS_Shape.getCPtr(Sh), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Stream-based writes return void, so failures can only show up as exceptions from the pending
    /// check; the file-based overloads below return a boolean instead.
    /// </summary>
    public static void Write(OCC.TopoDS.TopoDS_Shape theShape, OCC.SWIG.SWIGTYPE_p_Standard_OStream theStream, OCC.Message.Message_ProgressRange theProgress) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same as above without a progress range, through a separate native entry point.
    /// </summary>
    public static void Write(OCC.TopoDS.TopoDS_Shape theShape, OCC.SWIG.SWIGTYPE_p_Standard_OStream theStream) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The format version enum is cast to int for the native call, so its numeric values must match
    /// what native code expects.
    /// </summary>
    public static void Write(OCC.TopoDS.TopoDS_Shape theShape, OCC.SWIG.SWIGTYPE_p_Standard_OStream theStream, bool theWithTriangles, bool theWithNormals, OCC.TopTools.TopTools_FormatVersion theVersion, OCC.Message.Message_ProgressRange theProgress) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theWithTriangles, theWithNormals, (int)theVersion, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like the overload above but without progress, with the same int cast of the version.
    /// </summary>
    public static void Write(OCC.TopoDS.TopoDS_Shape theShape, OCC.SWIG.SWIGTYPE_p_Standard_OStream theStream, bool theWithTriangles, bool theWithNormals, OCC.TopTools.TopTools_FormatVersion theVersion) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theStream), theWithTriangles, theWithNormals, (int)theVersion);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The shape variable is not reassigned; native code fills the existing shape object through
    /// its handle, so the caller must pass a constructed shape and read the result from that same
    /// object.
    /// </summary>
    public static void Read(ref OCC.TopoDS.TopoDS_Shape Sh, OCC.SWIG.SWIGTYPE_p_Standard_IStream S, OCC.BRep.BRep_Builder B, OCC.Message.Message_ProgressRange theProgress) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(Sh), OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(S), OCC.BRep.BRep_Builder.getCPtr(B), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Progress-less stream read; the same in-place rule for the shape applies.
    /// </summary>
    public static void Read(ref OCC.TopoDS.TopoDS_Shape Sh, OCC.SWIG.SWIGTYPE_p_Standard_IStream S, OCC.BRep.BRep_Builder B) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(Sh), OCC.SWIG.SWIGTYPE_p_Standard_IStream.getCPtr(S), OCC.BRep.BRep_Builder.getCPtr(B));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// File-based writes pass the path as a managed string to native code and return its boolean
    /// result after the pending-exception check.
    /// </summary>
    public static bool Write(OCC.TopoDS.TopoDS_Shape theShape, string theFile, OCC.Message.Message_ProgressRange theProgress) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_4(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theFile, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Path-only write; the remaining settings are left to the native entry point.
    /// </summary>
    public static bool Write(OCC.TopoDS.TopoDS_Shape theShape, string theFile) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_5(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theFile);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Full file form with triangle and normal flags and the version cast to int, as in the stream
    /// overloads.
    /// </summary>
    public static bool Write(OCC.TopoDS.TopoDS_Shape theShape, string theFile, bool theWithTriangles, bool theWithNormals, OCC.TopTools.TopTools_FormatVersion theVersion, OCC.Message.Message_ProgressRange theProgress) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_6(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theFile, theWithTriangles, theWithNormals, (int)theVersion, OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as above minus the progress range.
    /// </summary>
    public static bool Write(OCC.TopoDS.TopoDS_Shape theShape, string theFile, bool theWithTriangles, bool theWithNormals, OCC.TopTools.TopTools_FormatVersion theVersion) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_7(OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), theFile, theWithTriangles, theWithNormals, (int)theVersion);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// As with the stream read, the result goes into the existing shape object, and the boolean
    /// return comes from native code.
    /// </summary>
    public static bool Read(ref OCC.TopoDS.TopoDS_Shape Sh, string File, OCC.BRep.BRep_Builder B, OCC.Message.Message_ProgressRange theProgress) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(Sh), File, OCC.BRep.BRep_Builder.getCPtr(B), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Progress-less file read with the same in-place rule for the shape.
    /// </summary>
    public static bool Read(ref OCC.TopoDS.TopoDS_Shape Sh, string File, OCC.BRep.BRep_Builder B) {
      bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(Sh), File, OCC.BRep.BRep_Builder.getCPtr(B));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The curve and surface wrappers are passed through Standard_Transient.getCPtr, the shared
    /// handle accessor for these types, instead of their own; the returned double comes straight
    /// from native code.
    /// </summary>
    public static double EvalAndUpdateTol(OCC.TopoDS.TopoDS_Edge theE, OCC.Geom.Geom_Curve theC3d, OCC.Geom2d.Geom2d_Curve theC2d, OCC.Geom.Geom_Surface theS, double theF, double theL) {
      double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_EvalAndUpdateTol(OCC.TopoDS.TopoDS_Edge.getCPtr(theE), OCC.Standard.Standard_Transient.getCPtr(theC3d), OCC.Standard.Standard_Transient.getCPtr(theC2d), OCC.Standard.Standard_Transient.getCPtr(theS), theF, theL);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OCC.TopAbs.TopAbs_Orientation OriEdgeInFace(OCC.TopoDS.TopoDS_Edge theEdge, OCC.TopoDS.TopoDS_Face theFace) {
      // The native call returns an int that is cast straight to the orientation enum, so any value
      // native code returns becomes an enum value without a range check.
      OCC.TopAbs.TopAbs_Orientation ret = (OCC.TopAbs.TopAbs_Orientation)OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_OriEdgeInFace(OCC.TopoDS.TopoDS_Edge.getCPtr(theEdge), OCC.TopoDS.TopoDS_Face.getCPtr(theFace));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The shape is updated in place through its handle; the ref only lets callers write it as an
    /// in-out argument and the variable itself is never reassigned.
    /// </summary>
    public static void RemoveInternals(ref OCC.TopoDS.TopoDS_Shape theS, bool theForce) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_RemoveInternals__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(theS), theForce);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Single-argument form; theForce is not passed from here.
    /// </summary>
    public static void RemoveInternals(ref OCC.TopoDS.TopoDS_Shape theS) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_RemoveInternals__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theS));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Shapes reported by native code are added to the existing list through its handle; the list
    /// variable is not replaced, so pass a constructed list.
    /// </summary>
    public static void CheckLocations(OCC.TopoDS.TopoDS_Shape theS, ref OCC.TopTools.TopTools_ListOfShape theProblemShapes) {
      OCC.SWIG.OCCwrapCSharpPINVOKE.BRepTools_CheckLocations(OCC.TopoDS.TopoDS_Shape.getCPtr(theS), OCC.TopTools.TopTools_ListOfShape.getCPtr(theProblemShapes));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a native object owned by this wrapper; because the chained constructor runs first,
    /// the wrapper already holds the pointer with ownership set when the pending check below runs.
    /// </summary>
    public BRepTools() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepTools(), true) {
      // If this throws, the partly built instance is never handed to the caller, but it still owns
      // its native pointer, which its finalizer later releases through Dispose.
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
