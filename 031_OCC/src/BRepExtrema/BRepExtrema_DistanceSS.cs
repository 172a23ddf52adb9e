/*
 * Wraps a native object built in a single step from two shapes, their two Bnd_Box bounds and a
 * reference distance theDstRef, plus optional deflection, flag and algorithm. No separate Perform
 * exists here, so construction alone produces what IsDone, DistValue and the two solution
 * sequences report. Disposal follows the same owned-pointer pattern as the other wrappers. The
 * sequences handed out borrow native memory that belongs to this object.
 */
namespace OCC.BRepExtrema
{

using System;
using System.Runtime.InteropServices;

public class BRepExtrema_DistanceSS : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Stays unset for instances built by the shape constructors. It is filled only when a native
  /// pointer is adopted without ownership.
  /// </summary>
  protected object swigParent;

  public BRepExtrema_DistanceSS(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public BRepExtrema_DistanceSS(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_DistanceSS obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepExtrema_DistanceSS() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object when owned. Any sequence obtained from Seq1Value or Seq2Value points
  /// into that object and must not be used after this call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_BRepExtrema_DistanceSS(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }


	/// <summary>
	/// Fullest constructor. Shapes and boxes cross as handles, and theExtFlag and theExtAlgo as
	/// ints. The three shorter overloads drop theExtAlgo, then theExtFlag, then theDeflection, so
	/// theDstRef is always required.
	/// </summary>
	public BRepExtrema_DistanceSS(OCC.TopoDS.TopoDS_Shape theS1, OCC.TopoDS.TopoDS_Shape theS2, OCC.Bnd.Bnd_Box theBox1, OCC.Bnd.Bnd_Box theBox2, double theDstRef, double theDeflection, OCC.Extrema.Extrema_ExtFlag theExtFlag, OCC.Extrema.Extrema_ExtAlgo theExtAlgo) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistanceSS__SWIG_0(OCC.TopoDS.TopoDS_Shape.getCPtr(theS1), OCC.TopoDS.TopoDS_Shape.getCPtr(theS2), OCC.Bnd.Bnd_Box.getCPtr(theBox1), OCC.Bnd.Bnd_Box.getCPtr(theBox2), theDstRef, theDeflection, (int)theExtFlag, (int)theExtAlgo), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	public BRepExtrema_DistanceSS(OCC.TopoDS.TopoDS_Shape theS1, OCC.TopoDS.TopoDS_Shape theS2, OCC.Bnd.Bnd_Box theBox1, OCC.Bnd.Bnd_Box theBox2, double theDstRef, double theDeflection, OCC.Extrema.Extrema_ExtFlag theExtFlag) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistanceSS__SWIG_1(OCC.TopoDS.TopoDS_Shape.getCPtr(theS1), OCC.TopoDS.TopoDS_Shape.getCPtr(theS2), OCC.Bnd.Bnd_Box.getCPtr(theBox1), OCC.Bnd.Bnd_Box.getCPtr(theBox2), theDstRef, theDeflection, (int)theExtFlag), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	public BRepExtrema_DistanceSS(OCC.TopoDS.TopoDS_Shape theS1, OCC.TopoDS.TopoDS_Shape theS2, OCC.Bnd.Bnd_Box theBox1, OCC.Bnd.Bnd_Box theBox2, double theDstRef, double theDeflection) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistanceSS__SWIG_2(OCC.TopoDS.TopoDS_Shape.getCPtr(theS1), OCC.TopoDS.TopoDS_Shape.getCPtr(theS2), OCC.Bnd.Bnd_Box.getCPtr(theBox1), OCC.Bnd.Bnd_Box.getCPtr(theBox2), theDstRef, theDeflection), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	public BRepExtrema_DistanceSS(OCC.TopoDS.TopoDS_Shape theS1, OCC.TopoDS.TopoDS_Shape theS2, OCC.Bnd.Bnd_Box theBox1, OCC.Bnd.Bnd_Box theBox2, double theDstRef) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_DistanceSS__SWIG_3(OCC.TopoDS.TopoDS_Shape.getCPtr(theS1), OCC.TopoDS.TopoDS_Shape.getCPtr(theS2), OCC.Bnd.Bnd_Box.getCPtr(theBox1), OCC.Bnd.Bnd_Box.getCPtr(theBox2), theDstRef), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }


	/// <summary>
	/// Completion state of the native computation started by the constructor.
	/// </summary>
	public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistanceSS_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// Distance value held by the native object, returned without conversion.
	/// </summary>
	public double DistValue() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistanceSS_DistValue(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// Returns a non-owning sequence with this object as parent. Disposing the sequence leaves the
	/// native data alone. The parent reference keeps this wrapper, and so its native object, from
	/// being finalized while the sequence is reachable. An explicit Dispose on this object still
	/// frees the data.
	/// </summary>
	public BRepExtrema_SeqOfSolution Seq1Value() {
    BRepExtrema_SeqOfSolution ret = new BRepExtrema_SeqOfSolution(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistanceSS_Seq1Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// Same borrowed-view rules for the solutions of the second shape.
	/// </summary>
	public BRepExtrema_SeqOfSolution Seq2Value() {
    BRepExtrema_SeqOfSolution ret = new BRepExtrema_SeqOfSolution(OCC.SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_DistanceSS_Seq2Value(swigCPtr), false, this);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
