/*
 * Wraps a native point-spacing object in a C# class. The curve constructors, Initialize and the
 * four query methods pass their arguments over P/Invoke to matching OCCwrapCSharpPINVOKE entry
 * points, and the class keeps only a handle to the native instance. The work is set up either by a
 * curve-taking constructor or by Initialize on an existing instance, for 3D (Adaptor3d_Curve) or
 * 2D (Adaptor2d_Curve2d) curves. Results are then read back through IsDone, NbPoints, Parameter
 * and Abscissa. The native instance is freed by Dispose or the finalizer, and only when this
 * wrapper owns it.
 */
namespace OCC.GCPnts {

using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

public class GCPnts_UniformAbscissa : IDisposable {
  /// <summary>
  /// Handle to the native instance, passed as the first argument of every instance call. Wrapping
  /// it in a HandleRef tied to this object keeps the wrapper from being collected, and so
  /// finalized, while a native call that uses the pointer is still running. Dispose resets it to a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native instance. Dispose clears it before deleting so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Stored only when the wrapper does not own the native memory. Holding the reference keeps the
  /// owning object reachable, so its native memory stays alive while this wrapper is in use.
  /// </summary>
  protected Object swigParent;
  /// <summary>
  /// Adopts an existing native pointer. If cMemoryOwn is false, Dispose only forgets the pointer
  /// and never deletes it. No parent is kept here, so the caller must keep the real owner alive.
  /// </summary>
  public GCPnts_UniformAbscissa(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but when cMemoryOwn is false the parent is kept to stop the
  /// owner from being collected first. When this wrapper owns the memory, Parent is ignored.
  /// </summary>
  public GCPnts_UniformAbscissa(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle
  /// instead of throwing, so the native side receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(GCPnts_UniformAbscissa obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It reuses the
  /// same path, so an owned native instance is still freed.
  /// </summary>
  ~GCPnts_UniformAbscissa() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once, whether by user code or by the finalizer. The lock stops two
  /// threads from both seeing a live handle and deleting it twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed or never had a native instance, so
      // there is nothing to release.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a later pass through this block
          // cannot delete again even if the handle reset below were skipped.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_GCPnts_UniformAbscissa(swigCPtr);
        }
        // Runs for owned and borrowed pointers alike, so later calls see a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed even when the handle was already zero, so the finalizer never
      // runs after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned native instance with no curve. It needs one of the Initialize overloads
  /// before its results mean anything. The true passed to the chained constructor makes Dispose
  /// responsible for deleting it.
  /// </summary>
  public GCPnts_UniformAbscissa() : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_0(), true) {
    // Native errors are not thrown across P/Invoke. They are recorded and rethrown here. The check
    // runs after the chained constructor has already stored the pointer, so the wrapper exists
    // with ownership when the exception leaves.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads differ only in the type of their second argument. A call such as (curve, 10)
  /// binds to the int theNbPoints overload, while (curve, 10.0) binds to this double theAbscissa
  /// one. The literal's type therefore picks which native entry point runs.
  /// </summary>
  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve theC, double theAbscissa, double theToler) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_1(Standard.Standard_Transient.getCPtr(theC), theAbscissa, theToler), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve theC, double theAbscissa) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_2(Standard.Standard_Transient.getCPtr(theC), theAbscissa), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds the pair theU1, theU2 in front of theToler. The overload without theToler chooses a
  /// different native entry point rather than passing a default from C#.
  /// </summary>
  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve theC, double theAbscissa, double theU1, double theU2, double theToler) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_3(Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU1, theU2, theToler), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve theC, double theAbscissa, double theU1, double theU2) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_4(Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU1, theU2), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int theNbPoints variants mirror the double theAbscissa ones: with or without theU1/theU2,
  /// and with or without theToler, giving four 3D constructors per kind.
  /// </summary>
  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve theC, int theNbPoints, double theToler) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_5(Standard.Standard_Transient.getCPtr(theC), theNbPoints, theToler), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve theC, int theNbPoints) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_6(Standard.Standard_Transient.getCPtr(theC), theNbPoints), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve theC, int theNbPoints, double theU1, double theU2, double theToler) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_7(Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2, theToler), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor3d.Adaptor3d_Curve theC, int theNbPoints, double theU1, double theU2) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_8(Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reconfigures the existing native instance in place instead of allocating a new one. Ownership
  /// and the handle do not change. The suffix numbering of these native entry points (_SWIG_0 to
  /// _SWIG_7 for 3D) does not match the constructors' numbering, so an edited overload must keep
  /// its own suffix.
  /// </summary>
  public void Initialize(Adaptor3d.Adaptor3d_Curve theC, double theAbscissa, double theToler) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theAbscissa, theToler);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve theC, double theAbscissa) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theAbscissa);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve theC, double theAbscissa, double theU1, double theU2, double theToler) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU1, theU2, theToler);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve theC, double theAbscissa, double theU1, double theU2) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU1, theU2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int theNbPoints forms of Initialize, as with the constructors, are chosen only when the
  /// argument is of integer type.
  /// </summary>
  public void Initialize(Adaptor3d.Adaptor3d_Curve theC, int theNbPoints, double theToler) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_4(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theNbPoints, theToler);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve theC, int theNbPoints) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_5(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theNbPoints);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve theC, int theNbPoints, double theU1, double theU2, double theToler) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_6(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2, theToler);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d.Adaptor3d_Curve theC, int theNbPoints, double theU1, double theU2) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_7(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 2D constructors repeat the 3D set for Adaptor2d_Curve2d and use native entry points
  /// _SWIG_9 to _SWIG_16. The curve is still converted through Standard_Transient.getCPtr, the same
  /// as for 3D curves.
  /// </summary>
  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa, double theToler) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_9(Standard.Standard_Transient.getCPtr(theC), theAbscissa, theToler), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_10(Standard.Standard_Transient.getCPtr(theC), theAbscissa), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa, double theU1, double theU2, double theToler) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_11(Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU1, theU2, theToler), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa, double theU1, double theU2) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_12(Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU1, theU2), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints, double theToler) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_13(Standard.Standard_Transient.getCPtr(theC), theNbPoints, theToler), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_14(Standard.Standard_Transient.getCPtr(theC), theNbPoints), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints, double theU1, double theU2, double theToler) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_15(Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2, theToler), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_UniformAbscissa(Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints, double theU1, double theU2) : this(OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_16(Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 2D Initialize overloads use native entry points _SWIG_8 to _SWIG_15, continuing the
  /// numbering after the eight 3D ones.
  /// </summary>
  public void Initialize(Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa, double theToler) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_8(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theAbscissa, theToler);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_9(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theAbscissa);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa, double theU1, double theU2, double theToler) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_10(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU1, theU2, theToler);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d theC, double theAbscissa, double theU1, double theU2) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_11(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theAbscissa, theU1, theU2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints, double theToler) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_12(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theNbPoints, theToler);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_13(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theNbPoints);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints, double theU1, double theU2, double theToler) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_14(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2, theToler);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d.Adaptor2d_Curve2d theC, int theNbPoints, double theU1, double theU2) {
    OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Initialize__SWIG_15(swigCPtr, Standard.Standard_Transient.getCPtr(theC), theNbPoints, theU1, theU2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other getters, this only queries the native instance. Its answer reflects the last
  /// curve and settings given through a constructor or Initialize. It should be checked before
  /// NbPoints or Parameter are relied on.
  /// </summary>
  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_IsDone(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count that the native side currently holds. This wrapper does not cache it, so a
  /// later Initialize call changes it.
  /// </summary>
  public int NbPoints() {
    int ret = OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_NbPoints(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index is passed unchanged to the native side. This wrapper checks no range, so any bounds
  /// error shows up only as a pending exception rethrown below.
  /// </summary>
  public double Parameter(int Index) {
    double ret = OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Parameter(swigCPtr, Index);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the spacing value currently held by the native instance. For the theNbPoints overloads,
  /// this is the value the native side derived rather than one the caller supplied.
  /// </summary>
  public double Abscissa() {
    double ret = OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Abscissa(swigCPtr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
