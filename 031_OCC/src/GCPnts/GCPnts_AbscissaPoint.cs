/*
 * Exposes a native curve-abscissa computation in two forms. Static Length overloads forward a 2D
 * or 3D adaptor curve, optionally with two parameter values and a tolerance, and return the native
 * double directly. Constructors build a native object that IsDone and Parameter then query. Each
 * call passes the curve through Standard_Transient.getCPtr and rethrows any pending native
 * exception before the result is used. The public constructors create instances that own their
 * native object, and Dispose releases it once.
 */
namespace OCC.GCPnts {

using System;
using System.Runtime.InteropServices;

public class GCPnts_AbscissaPoint : IDisposable {
  /// <summary>
  /// Native pointer for this instance. Dispose replaces it with a zero handle, which is how
  /// repeated disposal is detected.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  public GCPnts_AbscissaPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public GCPnts_AbscissaPoint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A non-owning wrapper keeps a reference to Parent, so that managed object stays reachable at
    // least as long as this wrapper.
    if (!cMemoryOwn) swigParent = Parent;
  }

  public static HandleRef getCPtr(GCPnts_AbscissaPoint obj) {
    // A null wrapper maps to a zero handle rather than throwing, so callers can pass null straight
    // through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes into Dispose, which suppresses any further finalization once it has run.
  /// </summary>
  ~GCPnts_AbscissaPoint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCC.SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_AbscissaPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Overloads are chosen by curve type and by the number of doubles. For a 3D curve c, Length(c,
  /// 1e-7) reaches the SWIG_2 entry with 1e-7 as the tolerance. Length(c, 0.5, 2.0) reaches SWIG_4
  /// with 0.5 and 2.0 as theU1 and theU2, and sends no tolerance. Length(c, 0.5, 2.0, 1e-7) reaches
  /// SWIG_6.
  /// </summary>
  public static double Length(OCC.Adaptor3d.Adaptor3d_Curve theC) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_0(OCC.Standard.Standard_Transient.getCPtr(theC));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 2D overloads mirror the 3D ones and use the odd-numbered native entries 1, 3, 5 and 7.
  /// </summary>
  public static double Length(OCC.Adaptor2d.Adaptor2d_Curve2d theC) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theC));
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Length(OCC.Adaptor3d.Adaptor3d_Curve theC, double theTol) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theC), theTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Length(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theTol) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_3(OCC.Standard.Standard_Transient.getCPtr(theC), theTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Length(OCC.Adaptor3d.Adaptor3d_Curve theC, double theU1, double theU2) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theC), theU1, theU2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Length(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theU1, double theU2) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(theC), theU1, theU2);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Length(OCC.Adaptor3d.Adaptor3d_Curve theC, double theU1, double theU2, double theTol) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_6(OCC.Standard.Standard_Transient.getCPtr(theC), theU1, theU2, theTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double Length(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theU1, double theU2, double theTol) {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_7(OCC.Standard.Standard_Transient.getCPtr(theC), theU1, theU2, theTol);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This form builds the native object with no arguments. The other constructors pass a curve,
  /// theAbscissa and theU0, plus theUi and theTol where given.
  /// </summary>
  public GCPnts_AbscissaPoint() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_0(), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// If a pending exception is thrown here, the caller never gets the wrapper, yet its owned
  /// pointer is already set, so only the finalizer's call to Dispose releases the native object.
  /// </summary>
  public GCPnts_AbscissaPoint(OCC.Adaptor3d.Adaptor3d_Curve theC, double theAbscissa, double theU0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU0), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tolerance comes first in this pair of constructors but last in the five-argument pair. With
  /// four arguments, (tol, curve, a, u0) and (curve, a, u0, ui) differ only in where the curve
  /// sits. Moving the curve therefore changes which native constructor runs and what each double
  /// means.
  /// </summary>
  public GCPnts_AbscissaPoint(double theTol, OCC.Adaptor3d.Adaptor3d_Curve theC, double theAbscissa, double theU0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_2(theTol, OCC.Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU0), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_AbscissaPoint(double theTol, OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa, double theU0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_3(theTol, OCC.Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU0), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_AbscissaPoint(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa, double theU0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_4(OCC.Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU0), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_AbscissaPoint(OCC.Adaptor3d.Adaptor3d_Curve theC, double theAbscissa, double theU0, double theUi) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU0, theUi), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_AbscissaPoint(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa, double theU0, double theUi) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_6(OCC.Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU0, theUi), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_AbscissaPoint(OCC.Adaptor3d.Adaptor3d_Curve theC, double theAbscissa, double theU0, double theUi, double theTol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_7(OCC.Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU0, theUi, theTol), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_AbscissaPoint(OCC.Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa, double theU0, double theUi, double theTol) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_8(OCC.Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU0, theUi, theTol), true) {
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IsDone and Parameter read the state of the native object built by a constructor and take no
  /// curve of their own.
  /// </summary>
  public bool IsDone() {
    bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_IsDone(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Parameter() {
    double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Parameter(swigCPtr);
    if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
