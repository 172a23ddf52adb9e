/*
 * Wraps a native complex triangulated face so that managed code can build and read one through the
 * P/Invoke entry points in SWIG.OCCwrapCSharpPINVOKE. Each method passes the native handle
 * swigCPtr and the raw pointers of its arguments, then checks SWIGPendingException and rethrows
 * any error recorded natively, so a failure surfaces as a managed exception right after the call.
 * Init sets the inherited tessellated-face data and the three lists in one call. The Set methods
 * then replace one list at a time, and the getters and Nb counters read back what the native
 * object holds.
 */
using System;

namespace OCC.StepVisual
{
  /// <summary>
  /// Adds a point-index list and lists of triangle strips and fans to StepVisual_TessellatedFace;
  /// all of this data lives in the native object, and the class has no managed fields.
  /// </summary>
  public class StepVisual_ComplexTriangulatedFace : StepVisual_TessellatedFace
  {
    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn tells the base wrapper whether this instance is
    /// responsible for the native object, and every getter and DownCast below passes true.
    /// </summary>
    public StepVisual_ComplexTriangulatedFace(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// The empty override means this class adds no cleanup step of its own.
    /// </summary>
    protected override void disposeUnused()
    {
    }

    private void ensureTransientInheritance()
    {
      checkTransientInheritance();
    }

    /// <summary>
    /// Creates a new native object and takes ownership of it; the pending-exception check runs only
    /// after the base constructor has already stored the pointer.
    /// </summary>
    public StepVisual_ComplexTriangulatedFace() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepVisual_ComplexTriangulatedFace(), true)
    {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The flag and the geometric link are passed as separate arguments. The link is converted with
    /// StepVisual_FaceOrSurface.getCPtr, while every other reference argument goes through
    /// Standard_Transient.getCPtr. Nothing is checked in managed code, so the native Init alone
    /// decides what happens with null or mismatched inputs.
    /// </summary>
    public void Init(TCollection.TCollection_HAsciiString theRepresentationItem_Name, StepVisual_CoordinatesList theTessellatedFace_Coordinates, int theTessellatedFace_Pnmax, TColStd.TColStd_HArray2OfReal theTessellatedFace_Normals, bool theHasTessellatedFace_GeometricLink, StepVisual_FaceOrSurface theTessellatedFace_GeometricLink, TColStd.TColStd_HArray1OfInteger thePnindex, TColStd.TColStd_HArray1OfTransient theTriangleStrips, TColStd.TColStd_HArray1OfTransient theTriangleFans)
    {
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_Init(swigCPtr, Standard.Standard_Transient.getCPtr(theRepresentationItem_Name), Standard.Standard_Transient.getCPtr(theTessellatedFace_Coordinates), theTessellatedFace_Pnmax, Standard.Standard_Transient.getCPtr(theTessellatedFace_Normals), theHasTessellatedFace_GeometricLink, StepVisual_FaceOrSurface.getCPtr(theTessellatedFace_GeometricLink), Standard.Standard_Transient.getCPtr(thePnindex), Standard.Standard_Transient.getCPtr(theTriangleStrips), Standard.Standard_Transient.getCPtr(theTriangleFans));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TColStd.TColStd_HArray1OfInteger Pnindex()
    {
      // Every call wraps the returned pointer in a new owning managed object, so two calls give
      // two distinct C# instances even when both refer to the same native array.
      TColStd.TColStd_HArray1OfInteger ret = new TColStd.TColStd_HArray1OfInteger(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_Pnindex(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetPnindex(TColStd.TColStd_HArray1OfInteger thePnindex)
    {
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_SetPnindex(swigCPtr, Standard.Standard_Transient.getCPtr(thePnindex));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int NbPnindex()
    {
      // Counted on the native side, so the result follows the latest Init or SetPnindex rather
      // than any managed copy.
      int ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_NbPnindex(swigCPtr);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int PnindexValue(int theNum)
    {
      // theNum is passed through unchanged; any range check happens only in native code.
      int ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_PnindexValue(swigCPtr, theNum);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TColStd.TColStd_HArray1OfTransient TriangleStrips()
    {
      TColStd.TColStd_HArray1OfTransient ret = new TColStd.TColStd_HArray1OfTransient(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_TriangleStrips(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetTriangleStrips(TColStd.TColStd_HArray1OfTransient theTriangleStrips)
    {
      // Replaces the whole strip list; this class has no call that edits a single strip in place.
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_SetTriangleStrips(swigCPtr, Standard.Standard_Transient.getCPtr(theTriangleStrips));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int NbTriangleStrips()
    {
      int ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_NbTriangleStrips(swigCPtr);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TColStd.TColStd_HArray1OfTransient TriangleFans()
    {
      // Like TriangleStrips, this returns a fresh owning wrapper whose elements are untyped
      // transients.
      TColStd.TColStd_HArray1OfTransient ret = new TColStd.TColStd_HArray1OfTransient(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_TriangleFans(swigCPtr), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetTriangleFans(TColStd.TColStd_HArray1OfTransient theTriangleFans)
    {
      SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_SetTriangleFans(swigCPtr, Standard.Standard_Transient.getCPtr(theTriangleFans));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int NbTriangleFans()
    {
      int ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_NbTriangleFans(swigCPtr);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static string get_type_name()
    {
      string ret = SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_get_type_name();
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Declared new, so it hides the base DownCast, and a call made through the base class name
    /// gets the base version; the native result is always wrapped with ownership true.
    /// </summary>
    public static new StepVisual_ComplexTriangulatedFace DownCast(Standard.Standard_Transient T)
    {
      StepVisual_ComplexTriangulatedFace ret = new StepVisual_ComplexTriangulatedFace(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hides the base TypeOf and returns this class's native type descriptor as an owning
    /// Standard_Type.
    /// </summary>
    public static new Standard.Standard_Type TypeOf()
    {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepVisual_ComplexTriangulatedFace_TypeOf(), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
