/*
 * Wraps a native two-dimensional OpenCASCADE array of general surface handles, built and managed
 * the same way as the Bezier surface array. Construction places the upcast pointer in the
 * TColGeom_Array1OfSurface base and the class's own pointer in swigCPtr, and every instance method
 * sends that pointer to a matching native entry point. Each call is followed by a check of the
 * pending-exception slot, so a native error surfaces as a managed exception right after the call
 * that caused it. Only an owning wrapper deletes the native array, and it does so at most once.
 */
namespace OCC
{
  namespace TColGeom
  {
    /// <summary>
    /// Provides a binder between template Array2 from NCollection and Handle(Geom_Surface)
    /// </summary>
    public class TColGeom_Array2OfSurface : TColGeom_Array1OfSurface {
      /// <summary>
      /// This class's own view of the native pointer; the base wrapper keeps the upcast one, and
      /// Dispose resets both.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;

      /// <summary>
      /// cMemoryOwn true makes this wrapper responsible for deleting the native array in Dispose.
      /// </summary>
      public TColGeom_Array2OfSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// Passes Parent to the base wrapper; the Assign and Move results are built through this form
      /// with ownership off.
      /// </summary>
      public TColGeom_Array2OfSurface(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// A null wrapper maps to a zero handle, so null can be passed on to the native layer instead
      /// of throwing here.
      /// </summary>
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColGeom_Array2OfSurface obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Reached only when Dispose was never called, because Dispose suppresses finalization.
      /// </summary>
      ~TColGeom_Array2OfSurface() {
        Dispose();
      }

      public override void Dispose() {
        // Locking stops concurrent callers, or user code and the finalizer together, from deleting
        // the native object twice.
        lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              // Turned off before the delete, so repeated Dispose calls skip the native free.
              swigCMemOwn = false;
              SWIG.OCCwrapCSharpPINVOKE.delete_TColGeom_Array2OfSurface(swigCPtr);
            }
            // Zeroed whether or not this wrapper owned the memory, so a disposed wrapper never
            // passes on a pointer it no longer tracks.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
          global::System.GC.SuppressFinalize(this);
          // The base must also drop its upcast pointer and ownership state.
          base.Dispose();
        }
      }

    /// <summary>
    /// Static, needs no instance, and forwards its four bounds unchanged; the second parameter is
    /// named arg1.
    /// </summary>
    public static int BeginPosition(int theRowLower, int  arg1, int theColLower, int theColUpper) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_BeginPosition(theRowLower, arg1, theColLower, theColUpper);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static helper that forwards the row and column bounds to the native side.
    /// </summary>
    public static int LastPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
      
 /// <summary>
 /// An empty native array owned by this wrapper; errors are checked after the native call returns.
 /// </summary>
 public TColGeom_Array2OfSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfSurface__SWIG_0(), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Inclusive bounds: rows 0..1 and columns 0..2 give NbRows 2, NbColumns 3 and Size 6.
      /// </summary>
      public TColGeom_Array2OfSurface(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfSurface__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Like the bounds constructor, but the native memory comes from theAlloc.
      /// </summary>
      public TColGeom_Array2OfSurface(SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_Surface_t_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfSurface__SWIG_2(SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_Surface_t_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Builds a new native array from theOther, owned by this wrapper apart from theOther's
      /// wrapper.
      /// </summary>
      public TColGeom_Array2OfSurface(TColGeom_Array2OfSurface theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfSurface__SWIG_3(TColGeom_Array2OfSurface.getCPtr(theOther)), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// theBegin is handed over as its Standard_Transient pointer.
      /// </summary>
      public TColGeom_Array2OfSurface(OCC.Geom.Geom_Surface theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfSurface__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(theBegin), theRowLower, theRowUpper, theColLower, theColUpper), true) {
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// NbRows times NbColumns, 6 for a 2 by 3 array.
      /// </summary>
      public int Size() {
        int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_Size(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same count as Size.
      /// </summary>
      public int Length() {
        int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_Length(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int NbRows() {
        int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_NbRows(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int NbColumns() {
        int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_NbColumns(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Items per row, equal to NbColumns; ColLength equals NbRows.
      /// </summary>
      public int RowLength() {
        int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_RowLength(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int ColLength() {
        int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_ColLength(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Bounds come from construction or the last Resize and may be any integers.
      /// </summary>
      public int LowerRow() {
        int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_LowerRow(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int UpperRow() {
        int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_UpperRow(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int LowerCol() {
        int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_LowerCol(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int UpperCol() {
        int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_UpperCol(swigCPtr);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Copies theOther into this array and returns a non-owning wrapper with this as Parent;
      /// disposing it leaves the array in place.
      /// </summary>
      public TColGeom_Array2OfSurface Assign(TColGeom_Array2OfSurface theOther) {
        TColGeom_Array2OfSurface ret = new TColGeom_Array2OfSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_Assign(swigCPtr, TColGeom_Array2OfSurface.getCPtr(theOther)), false, this);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Native move overload, with the same non-owning result as Assign.
      /// </summary>
      public TColGeom_Array2OfSurface Move(TColGeom_Array2OfSurface theOther) {
        TColGeom_Array2OfSurface ret = new TColGeom_Array2OfSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_Move__SWIG_0(swigCPtr, TColGeom_Array2OfSurface.getCPtr(theOther)), false, this);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Each call builds a fresh Geom_Surface wrapper marked as owning the returned pointer, so
      /// the caller must dispose every one.
      /// </summary>
      public OCC.Geom.Geom_Surface Value(int theRow, int theCol) {
        OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_Value(swigCPtr, theRow, theCol), true);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same wrapping as Value, but through the native ChangeValue entry point.
      /// </summary>
      public OCC.Geom.Geom_Surface ChangeValue(int theRow, int theCol) {
        OCC.Geom.Geom_Surface ret = new OCC.Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_ChangeValue(swigCPtr, theRow, theCol), true);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// theItem is passed by its Standard_Transient pointer into cell (theRow, theCol).
      /// </summary>
      public void SetValue(int theRow, int theCol, OCC.Geom.Geom_Surface theItem) {
        SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_SetValue(swigCPtr, theRow, theCol, OCC.Standard.Standard_Transient.getCPtr(theItem));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Items in the overlap of the old and new bounds are kept only when theToCopyData is true.
      /// </summary>
      public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
        SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }
}
