/*
 * Wraps a native complex triangulated surface set in the same way as the face wrapper, forwarding
 * every call through SWIG.OCCwrapCSharpPINVOKE with the handle swigCPtr and rethrowing any pending
 * native exception straight after the call. Init fills the inherited name, coordinates, Pnmax and
 * normals together with the point-index, strip and fan lists. Unlike the face, it takes no
 * geometric-link flag or link. The Set methods then replace single lists, and the getters and Nb
 * methods read the native state back.
 */
using System;

namespace OCC.StepVisual
{
  /// <summary>
  /// Adds a point-index list and triangle strip and fan lists to StepVisual_TessellatedSurfaceSet;
  /// all of this state is held natively.
  /// </summary>
  public class StepVisual_ComplexTriangulatedSurfaceSet : StepVisual_TessellatedSurfaceSet
  {
    /// <summary>
    /// Takes an existing native pointer; ownership follows cMemoryOwn, and every wrapper this class
    /// creates passes true.
    /// </summary>
    public StepVisual_ComplexTriangulatedSurfaceSet(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    protected override void disposeUnused()
    {
    }

    private void ensureTransientInheritance()
    {
      checkTransientInheritance();
    }

    /// <summary>
    /// Allocates the native object first and checks for a pending exception only after the pointer
    /// has been handed to the base constructor.
    /// </summary>
    public StepVisual_ComplexTriangulatedSurfaceSet() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_ComplexTriangulatedSurfaceSet(), true)
    {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Seven arguments in a fixed order: every reference argument, including the normals array, is
    /// converted with Standard_Transient.getCPtr. Pnmax goes across as a plain int, and managed
    /// code does not compare it with the coordinates or index sizes.
    /// </summary>
    public void Init(TCollection.TCollection_HAsciiString theRepresentationItem_Name, StepVisual_CoordinatesList theTessellatedSurfaceSet_Coordinates, int theTessellatedSurfaceSet_Pnmax, TColStd.TColStd_HArray2OfReal theTessellatedSurfaceSet_Normals, TColStd.TColStd_HArray1OfInteger thePnindex, TColStd.TColStd_HArray1OfTransient theTriangleStrips, TColStd.TColStd_HArray1OfTransient theTriangleFans)
    {
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_Init(swigCPtr, Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), Standard.Standard_Transient.getCPtr(theTessellatedSurfaceSet_Coordinates), theTessellatedSurfaceSet_Pnmax, Standard.Standard_Transient.getCPtr(theTessellatedSurfaceSet_Normals), Standard.Standard_Transient.getCPtr(thePnindex), Standard.Standard_Transient.getCPtr(theTriangleStrips), Standard.Standard_Transient.getCPtr(theTriangleFans));
      // Raises any error from the native Init before control returns to the caller.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TColStd.TColStd_HArray1OfInteger Pnindex()
    {
      // Every call returns a new owning wrapper, so reference equality between two results does
      // not show whether they share one native array.
      TColStd.TColStd_HArray1OfInteger ret = new TColStd.TColStd_HArray1OfInteger(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_Pnindex(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetPnindex(TColStd.TColStd_HArray1OfInteger thePnindex)
    {
      // Replaces the native index list as a whole; NbPnindex and PnindexValue see the new list
      // afterwards.
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_SetPnindex(swigCPtr, Standard.Standard_Transient.getCPtr(thePnindex));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int NbPnindex()
    {
      // Counted natively, so it reflects the last Init or SetPnindex.
      int ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_NbPnindex(swigCPtr);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int PnindexValue(int theNum)
    {
      // The index is forwarded unchanged, and bounds are enforced, if at all, only on the native
      // side.
      int ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_PnindexValue(swigCPtr, theNum);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TColStd.TColStd_HArray1OfTransient TriangleStrips()
    {
      // Strips come back as an array of untyped transients wrapped in a fresh owning object.
      TColStd.TColStd_HArray1OfTransient ret = new TColStd.TColStd_HArray1OfTransient(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_TriangleStrips(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetTriangleStrips(TColStd.TColStd_HArray1OfTransient theTriangleStrips)
    {
      // Swaps in the whole strip list; NbTriangleStrips then reports its size.
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_SetTriangleStrips(swigCPtr, Standard.Standard_Transient.getCPtr(theTriangleStrips));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int NbTriangleStrips()
    {
      int ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_NbTriangleStrips(swigCPtr);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TColStd.TColStd_HArray1OfTransient TriangleFans()
    {
      // Same wrapping as TriangleStrips, applied to the fan list.
      TColStd.TColStd_HArray1OfTransient ret = new TColStd.TColStd_HArray1OfTransient(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_TriangleFans(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetTriangleFans(TColStd.TColStd_HArray1OfTransient theTriangleFans)
    {
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_SetTriangleFans(swigCPtr, Standard.Standard_Transient.getCPtr(theTriangleFans));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int NbTriangleFans()
    {
      // Read from the native object after Init or SetTriangleFans.
      int ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_NbTriangleFans(swigCPtr);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name()
    {
      // Static, so it needs no instance and no native handle.
      string ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_get_type_name();
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new StepVisual_ComplexTriangulatedSurfaceSet DownCast(Standard.Standard_Transient T)
    {
      // Hides the base DownCast because it is declared new; the native result is wrapped as an
      // owning instance of this class without any managed-side check.
      StepVisual_ComplexTriangulatedSurfaceSet ret = new StepVisual_ComplexTriangulatedSurfaceSet(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard.Standard_Type TypeOf()
    {
      // Returns this class's native type descriptor as an owning Standard_Type, hiding the base
      // TypeOf.
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedSurfaceSet_TypeOf(), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
