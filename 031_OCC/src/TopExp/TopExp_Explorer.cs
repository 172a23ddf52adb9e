/*
 * Wraps a native explorer object behind a disposable handle, with the same ownership and dispose
 * scheme as the TopExp wrapper. Constructors and Init hand a shape and one or two shape kinds, as
 * ints, to the native side. More, Next, Value, Current, ReInit, Depth and Clear then all act on
 * the single native object in swigCPtr, so they share whatever state it holds. Every call rethrows
 * a native exception left pending, and each shape returned is a new wrapper that owns its native
 * pointer.
 */
namespace OCC.TopExp {
	using System;
	using System.Runtime.InteropServices;
	
	public class TopExp_Explorer : IDisposable {
	  /// <summary>
	  /// Instance methods pass this handle directly, so after Dispose they pass a zero handle.
	  /// </summary>
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	  protected object swigParent;
	  
	  public TopExp_Explorer(IntPtr cPtr, bool cMemoryOwn) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	  }
	
	  /// <summary>
	  /// Parent is kept only for a borrowed pointer, which keeps its owner reachable.
	  /// </summary>
	  public TopExp_Explorer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
		if (!cMemoryOwn)
			swigParent = Parent;
	  }
	
	  public static HandleRef getCPtr(TopExp_Explorer obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	
	  ~TopExp_Explorer() {
	    Dispose();
	  }
	
	  /// <summary>
	  /// The owning flag is cleared before delete_TopExp_Explorer, so a second Dispose, including
	  /// the finalizer's, cannot delete again; the lock stops concurrent calls from racing on it.
	  /// </summary>
	  public virtual void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if (swigCMemOwn) {
	          swigCMemOwn = false;
	          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopExp_Explorer(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	    }
	  }
	
	  /// <summary>
	  /// Builds an owned native explorer without shape arguments; Init can supply them later on the
	  /// same object.
	  /// </summary>
	  public TopExp_Explorer() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopExp_Explorer__SWIG_0(), true) {
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public TopExp_Explorer(OCC.TopoDS.TopoDS_Shape S, OCC.TopAbs.TopAbs_ShapeEnum ToFind, OCC.TopAbs.TopAbs_ShapeEnum ToAvoid) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopExp_Explorer__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)ToFind, (int)ToAvoid), true) {
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public TopExp_Explorer(OCC.TopoDS.TopoDS_Shape S, OCC.TopAbs.TopAbs_ShapeEnum ToFind) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopExp_Explorer__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)ToFind), true) {
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Reuses the existing native object instead of allocating a new wrapper; the three- and
	  /// two-argument forms call separate native entry points.
	  /// </summary>
	  public void Init(OCC.TopoDS.TopoDS_Shape S, OCC.TopAbs.TopAbs_ShapeEnum ToFind, OCC.TopAbs.TopAbs_ShapeEnum ToAvoid) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_Init__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)ToFind, (int)ToAvoid);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public void Init(OCC.TopoDS.TopoDS_Shape S, OCC.TopAbs.TopAbs_ShapeEnum ToFind) {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_Init__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(S), (int)ToFind);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  public bool More() {
	    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_More(swigCPtr);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public void Next() {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_Next(swigCPtr);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Value and Current each create a new owning wrapper on every call, so a loop that calls
	  /// them makes one native-backed object per call, each freed on its own Dispose or
	  /// finalization.
	  /// </summary>
	  public OCC.TopoDS.TopoDS_Shape Value() {
	    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_Value(swigCPtr), true);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public OCC.TopoDS.TopoDS_Shape Current() {
	    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_Current(swigCPtr), true);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public void ReInit() {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_ReInit(swigCPtr);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	  /// <summary>
	  /// Also returns an owning wrapper; disposing this explorer does not dispose it.
	  /// </summary>
	  public OCC.TopoDS.TopoDS_Shape ExploredShape() {
	    OCC.TopoDS.TopoDS_Shape ret = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_ExploredShape(swigCPtr), true);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public int Depth() {
	    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_Depth(swigCPtr);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	    return ret;
	  }

	  public void Clear() {
	    OCC.SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_Clear(swigCPtr);
	    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
	  }

	}
}
