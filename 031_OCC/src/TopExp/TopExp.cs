/*
 * Exposes static calls into native shape-exploration routines, plus a disposable wrapper around a
 * native TopExp instance. Each static method turns its managed arguments into native handles
 * through the argument types' getCPtr and casts enum arguments to int. It then makes the native
 * call and rethrows any exception the native side left pending, so a native failure surfaces as a
 * managed throw right after the call. Results come back either as new owning vertex wrappers or by
 * writing into objects the caller already holds; the ref arguments are never reassigned.
 */
namespace OCC.TopExp {
	using System;
	using System.Runtime.InteropServices;
	
	public class TopExp : IDisposable {
	  /// <summary>
	  /// Native pointer paired with this wrapper; HandleRef keeps the managed object reachable
	  /// while a native call that receives it is running. It is reset to a zero handle once
	  /// disposed.
	  /// </summary>
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// True when this wrapper must delete the native object; Dispose clears it before deleting,
	  /// so a repeated call cannot delete twice.
	  /// </summary>
	  protected bool swigCMemOwn;
	  /// <summary>
	  /// Held only for non-owning wrappers, so the object that owns the native memory stays
	  /// reachable while this borrowed pointer is in use.
	  /// </summary>
	  protected object swigParent;
	  
	  public TopExp(IntPtr cPtr, bool cMemoryOwn) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	  }
	
	  public TopExp(IntPtr cPtr, bool cMemoryOwn, object Parent) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
		if (!cMemoryOwn)
			swigParent = Parent;
	  }
	
	  /// <summary>
	  /// Yields a zero handle for null instead of throwing, which every static method below relies
	  /// on when it converts its arguments.
	  /// </summary>
	  public static HandleRef getCPtr(TopExp obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	
	  /// <summary>
	  /// Runs the same Dispose, so an owning wrapper that was never disposed still frees its native
	  /// object, on the finalizer thread.
	  /// </summary>
	  ~TopExp() {
	    Dispose();
	  }
	
	  public virtual void Dispose() {
	    // The lock serializes Dispose calls on one instance; after the first run the handle is
	    // zero, so later calls only repeat SuppressFinalize.
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopExp(swigCPtr);
	        }
	        // Zeroed even for non-owning wrappers, so a disposed wrapper no longer hands out its
	        // old pointer through getCPtr.
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	    }
	  }
	
	  /// <summary>
	  /// The native call writes into the object behind M, and M itself is never reassigned, so the
	  /// caller must supply an already constructed map.
	  /// </summary>
	  public static void MapShapes(OCC.TopoDS.TopoDS_Shape S, OCC.TopAbs.TopAbs_ShapeEnum T, ref OCC.TopTools.TopTools_IndexedMapOfShape M) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapes__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)T, OCC.TopTools.TopTools_IndexedMapOfShape.getCPtr(M));
	    // Any exception recorded during the native call is retrieved and thrown here, so a failure
	    // stops the caller before it reads M.
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Overloads that differ only in trailing bool flags call distinct native entry points, so
	  /// leaving a flag out selects another native overload rather than passing a C# default.
	  /// </summary>
	  public static void MapShapes(OCC.TopoDS.TopoDS_Shape S, ref OCC.TopTools.TopTools_IndexedMapOfShape M, bool cumOri, bool cumLoc) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapes__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_IndexedMapOfShape.getCPtr(M), cumOri, cumLoc);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void MapShapes(OCC.TopoDS.TopoDS_Shape S, ref OCC.TopTools.TopTools_IndexedMapOfShape M, bool cumOri) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapes__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_IndexedMapOfShape.getCPtr(M), cumOri);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void MapShapes(OCC.TopoDS.TopoDS_Shape S, ref OCC.TopTools.TopTools_IndexedMapOfShape M) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapes__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_IndexedMapOfShape.getCPtr(M));
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void MapShapes(OCC.TopoDS.TopoDS_Shape S, ref OCC.TopTools.TopTools_MapOfShape M, bool cumOri, bool cumLoc) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapes__SWIG_4(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_MapOfShape.getCPtr(M), cumOri, cumLoc);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void MapShapes(OCC.TopoDS.TopoDS_Shape S, ref OCC.TopTools.TopTools_MapOfShape M, bool cumOri) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapes__SWIG_5(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_MapOfShape.getCPtr(M), cumOri);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void MapShapes(OCC.TopoDS.TopoDS_Shape S, ref OCC.TopTools.TopTools_MapOfShape M) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapes__SWIG_6(OCC.TopoDS.TopoDS_Shape.getCPtr(S), OCC.TopTools.TopTools_MapOfShape.getCPtr(M));
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Both shape kinds travel as ints, and the results land in the caller's existing indexed
	  /// data map M.
	  /// </summary>
	  public static void MapShapesAndAncestors(OCC.TopoDS.TopoDS_Shape S, OCC.TopAbs.TopAbs_ShapeEnum TS, OCC.TopAbs.TopAbs_ShapeEnum TA, ref OCC.TopTools.TopTools_IndexedDataMapOfShapeListOfShape M) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapesAndAncestors(OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)TS, (int)TA, OCC.TopTools.TopTools_IndexedDataMapOfShapeListOfShape.getCPtr(M));
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// useOrientation is forwarded unchanged; the overload below omits it and calls a separate
	  /// native entry point.
	  /// </summary>
	  public static void MapShapesAndUniqueAncestors(OCC.TopoDS.TopoDS_Shape S, OCC.TopAbs.TopAbs_ShapeEnum TS, OCC.TopAbs.TopAbs_ShapeEnum TA, ref OCC.TopTools.TopTools_IndexedDataMapOfShapeListOfShape M, bool useOrientation) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapesAndUniqueAncestors__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)TS, (int)TA, OCC.TopTools.TopTools_IndexedDataMapOfShapeListOfShape.getCPtr(M), useOrientation);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void MapShapesAndUniqueAncestors(OCC.TopoDS.TopoDS_Shape S, OCC.TopAbs.TopAbs_ShapeEnum TS, OCC.TopAbs.TopAbs_ShapeEnum TA, ref OCC.TopTools.TopTools_IndexedDataMapOfShapeListOfShape M) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapesAndUniqueAncestors__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)TS, (int)TA, OCC.TopTools.TopTools_IndexedDataMapOfShapeListOfShape.getCPtr(M));
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Wraps the returned pointer with ownership true, so the caller's vertex deletes it on
	  /// Dispose or finalization; the wrapper already exists when the pending-exception check runs.
	  /// </summary>
	  public static OCC.TopoDS.TopoDS_Vertex FirstVertex(OCC.TopoDS.TopoDS_Edge E, bool CumOri) {
	    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_FirstVertex__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), CumOri), true);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public static OCC.TopoDS.TopoDS_Vertex FirstVertex(OCC.TopoDS.TopoDS_Edge E) {
	    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_FirstVertex__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public static OCC.TopoDS.TopoDS_Vertex LastVertex(OCC.TopoDS.TopoDS_Edge E, bool CumOri) {
	    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_LastVertex__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), CumOri), true);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public static OCC.TopoDS.TopoDS_Vertex LastVertex(OCC.TopoDS.TopoDS_Edge E) {
	    OCC.TopoDS.TopoDS_Vertex ret = new OCC.TopoDS.TopoDS_Vertex(OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_LastVertex__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E)), true);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  /// <summary>
	  /// Vfirst and Vlast are outputs written through their existing native objects, so both must
	  /// be constructed beforehand; a null one is passed as a zero handle.
	  /// </summary>
	  public static void Vertices(OCC.TopoDS.TopoDS_Edge E, ref OCC.TopoDS.TopoDS_Vertex Vfirst, ref OCC.TopoDS.TopoDS_Vertex Vlast, bool CumOri) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Vertices__SWIG_0(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Vertex.getCPtr(Vfirst), OCC.TopoDS.TopoDS_Vertex.getCPtr(Vlast), CumOri);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public static void Vertices(OCC.TopoDS.TopoDS_Edge E, ref OCC.TopoDS.TopoDS_Vertex Vfirst, ref OCC.TopoDS.TopoDS_Vertex Vlast) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Vertices__SWIG_1(OCC.TopoDS.TopoDS_Edge.getCPtr(E), OCC.TopoDS.TopoDS_Vertex.getCPtr(Vfirst), OCC.TopoDS.TopoDS_Vertex.getCPtr(Vlast));
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Same output convention as the edge versions, with no CumOri flag.
	  /// </summary>
	  public static void Vertices(OCC.TopoDS.TopoDS_Wire W, ref OCC.TopoDS.TopoDS_Vertex Vfirst, ref OCC.TopoDS.TopoDS_Vertex Vlast) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Vertices__SWIG_2(OCC.TopoDS.TopoDS_Wire.getCPtr(W), OCC.TopoDS.TopoDS_Vertex.getCPtr(Vfirst), OCC.TopoDS.TopoDS_Vertex.getCPtr(Vlast));
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Returns the native call's bool; V is filled through its existing native object, as in
	  /// Vertices.
	  /// </summary>
	  public static bool CommonVertex(OCC.TopoDS.TopoDS_Edge E1, OCC.TopoDS.TopoDS_Edge E2, ref OCC.TopoDS.TopoDS_Vertex V) {
	    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_CommonVertex(OCC.TopoDS.TopoDS_Edge.getCPtr(E1), OCC.TopoDS.TopoDS_Edge.getCPtr(E2), OCC.TopoDS.TopoDS_Vertex.getCPtr(V));
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  /// <summary>
	  /// Creates and owns a fresh native TopExp; the chained constructor stores the pointer before
	  /// the pending-exception check runs.
	  /// </summary>
	  public TopExp() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopExp(), true) {
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }
	}
}
