/*
 * Wraps a native point-to-face extremum object. Each method forwards its arguments through the
 * P/Invoke layer to the native instance in swigCPtr, then rethrows any exception the native side
 * left pending. Vertex and face arguments travel as handles taken from their own wrappers, and the
 * flag and algorithm enums are cast to int. Results are read back one index at a time through
 * NbExt, SquareDistance, Parameter and Point. Native memory is freed only by Dispose or the
 * finalizer, and only when this wrapper owns it.
 */
namespace OCC.BRepExtrema {
public class BRepExtrema_ExtPF : global::System.IDisposable {
  /// <summary>
  /// Dispose resets this to a zero handle, which is how a second Dispose call knows there is
  /// nothing left to free.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false the memory belongs elsewhere and is
  /// left alone.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of borrowed memory so the garbage collector cannot collect it while this
  /// wrapper still points into it.
  /// </summary>
  protected object swigParent;

  public BRepExtrema_ExtPF(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only for a non-owning wrapper; an owning wrapper has nothing else to keep
  /// alive.
  /// </summary>
  public BRepExtrema_ExtPF(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_ExtPF obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepExtrema_ExtPF() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose against the finalizer or another thread, so the native delete
    // runs at most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so if that call throws, a later Dispose
          // skips the delete.
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepExtrema_ExtPF(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native call builds the object first and this wrapper claims it with true; the
  /// pending-exception check then turns a native failure into a managed exception.
  /// </summary>
  public BRepExtrema_ExtPF() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtPF__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_ExtPF(OCC.TopoDS.TopoDS_Vertex TheVertex, OCC.TopoDS.TopoDS_Face TheFace, OCC.Extrema.Extrema_ExtFlag TheFlag, OCC.Extrema.Extrema_ExtAlgo TheAlgo) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtPF__SWIG_1(OCC.TopoDS.TopoDS_Vertex.getCPtr(TheVertex), OCC.TopoDS.TopoDS_Face.getCPtr(TheFace), (int)TheFlag, (int)TheAlgo), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter overloads call separate native entry points that receive no algorithm, or neither
  /// flag nor algorithm, so those settings come from the native side.
  /// </summary>
  public BRepExtrema_ExtPF(OCC.TopoDS.TopoDS_Vertex TheVertex, OCC.TopoDS.TopoDS_Face TheFace, OCC.Extrema.Extrema_ExtFlag TheFlag) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtPF__SWIG_2(OCC.TopoDS.TopoDS_Vertex.getCPtr(TheVertex), OCC.TopoDS.TopoDS_Face.getCPtr(TheFace), (int)TheFlag), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_ExtPF(OCC.TopoDS.TopoDS_Vertex TheVertex, OCC.TopoDS.TopoDS_Face TheFace) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtPF__SWIG_3(OCC.TopoDS.TopoDS_Vertex.getCPtr(TheVertex), OCC.TopoDS.TopoDS_Face.getCPtr(TheFace)), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a face but no vertex; a vertex reaches the native object only through a constructor or
  /// Perform.
  /// </summary>
  public void Initialize(OCC.TopoDS.TopoDS_Face TheFace, OCC.Extrema.Extrema_ExtFlag TheFlag, OCC.Extrema.Extrema_ExtAlgo TheAlgo) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPF_Initialize__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(TheFace), (int)TheFlag, (int)TheAlgo);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.TopoDS.TopoDS_Face TheFace, OCC.Extrema.Extrema_ExtFlag TheFlag) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPF_Initialize__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(TheFace), (int)TheFlag);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(OCC.TopoDS.TopoDS_Face TheFace) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPF_Initialize__SWIG_2(swigCPtr, OCC.TopoDS.TopoDS_Face.getCPtr(TheFace));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both shapes go across as handles; a null wrapper for either becomes a zero handle through its
  /// getCPtr.
  /// </summary>
  public void Perform(OCC.TopoDS.TopoDS_Vertex TheVertex, OCC.TopoDS.TopoDS_Face TheFace) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPF_Perform(swigCPtr, OCC.TopoDS.TopoDS_Vertex.getCPtr(TheVertex), OCC.TopoDS.TopoDS_Face.getCPtr(TheFace));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPF_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbExt() {
    int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPF_NbExt(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SquareDistance(int N) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPF_SquareDistance(swigCPtr, N);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// U and V are passed by reference, so the native call writes the pair for index N straight into
  /// the caller's variables.
  /// </summary>
  public void Parameter(int N, ref double U, ref double V) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPF_Parameter(swigCPtr, N, ref U, ref V);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OCC.gp.gp_Pnt Point(int N) {
    // The point wrapper is created with ownership, so disposing it frees the native point returned
    // for index N.
    OCC.gp.gp_Pnt ret = new OCC.gp.gp_Pnt(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPF_Point(swigCPtr, N), true);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the enum as its int value; the face is not passed again.
  /// </summary>
  public void SetFlag(OCC.Extrema.Extrema_ExtFlag F) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPF_SetFlag(swigCPtr, (int)F);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAlgo(OCC.Extrema.Extrema_ExtAlgo A) {
    OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPF_SetAlgo(swigCPtr, (int)A);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
