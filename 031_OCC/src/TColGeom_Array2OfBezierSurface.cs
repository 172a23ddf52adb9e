/*
 * Wraps a native two-dimensional OpenCASCADE array of Bezier surface handles, so managed code can
 * create, size, read, write and release it through P/Invoke calls. Each constructor gets a native
 * pointer, hands an upcast copy of it to the one-dimensional base wrapper and keeps the original
 * in swigCPtr, which every instance method then passes to the native side. After every native call
 * the pending-exception slot is checked, and any stored native error is rethrown as a managed
 * exception. Native memory is released once, by Dispose or the finalizer, and only when this
 * wrapper owns it.
 */
namespace OCC
{
    namespace TColGeom
    {
        /// <summary>
        /// Provides a binder between template Array2 from NCollection and Handle(Geom_BezierSurface)
        /// </summary>
        public class TColGeom_Array2OfBezierSurface : TColGeom_Array1OfBezierSurface {
          /// <summary>
          /// Pointer to the native object as this class's own type, while the base class holds the
          /// upcast form; Dispose clears this one and then lets the base clear its own.
          /// </summary>
          private global::System.Runtime.InteropServices.HandleRef swigCPtr;

          /// <summary>
          /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose later deletes it,
          /// so pass true only for objects nothing else will free.
          /// </summary>
          public TColGeom_Array2OfBezierSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
          }

          /// <summary>
          /// Same as the two-argument form, but also hands Parent to the base wrapper; Assign and
          /// Move use it with ownership off and this array as Parent.
          /// </summary>
          public TColGeom_Array2OfBezierSurface(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
          }

          /// <summary>
          /// Returns a zero handle for a null wrapper, so callers can pass null straight on to
          /// native calls instead of failing here with a NullReferenceException.
          /// </summary>
          public static global::System.Runtime.InteropServices.HandleRef getCPtr(TColGeom_Array2OfBezierSurface obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
          }

          /// <summary>
          /// Runs only if Dispose was never called, since Dispose suppresses finalization.
          /// </summary>
          ~TColGeom_Array2OfBezierSurface() {
            Dispose();
          }

          public override void Dispose() {
            // The lock keeps two threads, or user code and the finalizer, from both reaching the
            // delete call.
            lock(this) {
              if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                if (swigCMemOwn) {
                  // The ownership flag is cleared before the delete so that a second Dispose
                  // cannot free the same native array twice.
                  swigCMemOwn = false;
                  SWIG.OCCwrapCSharpPINVOKE.delete_TColGeom_Array2OfBezierSurface(swigCPtr);
                }
                // Reset even when the memory is not owned, so later calls pass a zero handle
                // rather than a pointer to memory owned elsewhere.
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
              }
              global::System.GC.SuppressFinalize(this);
              // The base wrapper still holds its own upcast pointer and ownership state, so it
              // must be disposed too.
              base.Dispose();
            }
          }

          /// <summary>
          /// Static helper that needs no array instance and forwards the four bounds to the native
          /// side; the second parameter keeps the name arg1 and is passed through unchanged.
          /// </summary>
          public static int BeginPosition(int theRowLower, int  arg1, int theColLower, int theColUpper)
          {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_BeginPosition(theRowLower, arg1, theColLower, theColUpper);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Static helper that forwards the row and column bounds to the native side without an
          /// array instance.
          /// </summary>
          public static int LastPosition(int theRowLower, int theRowUpper, int theColLower, int theColUpper)
          {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_LastPosition(theRowLower, theRowUpper, theColLower, theColUpper);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
      
 /// <summary>
 /// Creates an empty native array owned by this wrapper; the pending-exception check runs only
 /// after the native call has returned.
 /// </summary>
 public TColGeom_Array2OfBezierSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfBezierSurface__SWIG_0(), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Bounds are inclusive in NCollection_Array2, so rows 1..3 and columns 1..4 give NbRows
          /// 3, NbColumns 4 and Size 12.
          /// </summary>
          public TColGeom_Array2OfBezierSurface(int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfBezierSurface__SWIG_1(theRowLower, theRowUpper, theColLower, theColUpper), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Same as the bounds constructor, but the native array is allocated through the given
          /// native allocator.
          /// </summary>
          public TColGeom_Array2OfBezierSurface(SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_BezierSurface_t_t theAlloc, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfBezierSurface__SWIG_2(SWIG.SWIGTYPE_p_NCollection_AllocatorT_opencascade__handleT_Geom_BezierSurface_t_t.getCPtr(theAlloc), theRowLower, theRowUpper, theColLower, theColUpper), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Builds a new native array from theOther; this wrapper owns the new array,
          /// independently of theOther's wrapper.
          /// </summary>
          public TColGeom_Array2OfBezierSurface(TColGeom_Array2OfBezierSurface theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfBezierSurface__SWIG_3(TColGeom_Array2OfBezierSurface.getCPtr(theOther)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// theBegin is handed over as its Standard_Transient pointer, so the native side receives
          /// the item through that base type.
          /// </summary>
          public TColGeom_Array2OfBezierSurface(OCC.Geom.Geom_BezierSurface theBegin, int theRowLower, int theRowUpper, int theColLower, int theColUpper) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfBezierSurface__SWIG_5(OCC.Standard.Standard_Transient.getCPtr(theBegin), theRowLower, theRowUpper, theColLower, theColUpper), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Item count, NbRows times NbColumns: 12 for a 3 by 4 array.
          /// </summary>
          public int Size() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_Size(swigCPtr);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Same count as Size.
          /// </summary>
          public int Length() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_Length(swigCPtr);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public int NbRows() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_NbRows(swigCPtr);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public int NbColumns() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_NbColumns(swigCPtr);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Number of items in one row, which equals NbColumns; ColLength below equals NbRows.
          /// </summary>
          public int RowLength() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_RowLength(swigCPtr);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public int ColLength() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_ColLength(swigCPtr);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Bounds are those given at construction or at the last Resize, and need not start at 0
          /// or 1.
          /// </summary>
          public int LowerRow() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_LowerRow(swigCPtr);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public int UpperRow() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_UpperRow(swigCPtr);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public int LowerCol() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_LowerCol(swigCPtr);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          public int UpperCol() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_UpperCol(swigCPtr);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Copies theOther into this native array; the returned wrapper has ownership off and
          /// this as Parent, so disposing it does not free the array, which stays owned by this
          /// wrapper.
          /// </summary>
          public TColGeom_Array2OfBezierSurface Assign(TColGeom_Array2OfBezierSurface theOther) {
            TColGeom_Array2OfBezierSurface ret = new TColGeom_Array2OfBezierSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_Assign(swigCPtr, TColGeom_Array2OfBezierSurface.getCPtr(theOther)), false, this);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Calls the native move overload and, as Assign does, returns a non-owning wrapper over
          /// this array.
          /// </summary>
          public TColGeom_Array2OfBezierSurface Move(TColGeom_Array2OfBezierSurface theOther) {
            TColGeom_Array2OfBezierSurface ret = new TColGeom_Array2OfBezierSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_Move__SWIG_0(swigCPtr, TColGeom_Array2OfBezierSurface.getCPtr(theOther)), false, this);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Wraps the element at (theRow, theCol) in a new Geom_BezierSurface marked as owning its
          /// pointer, so every call yields a separate wrapper to dispose.
          /// </summary>
          public OCC.Geom.Geom_BezierSurface Value(int theRow, int theCol) {
            OCC.Geom.Geom_BezierSurface ret = new OCC.Geom.Geom_BezierSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_Value(swigCPtr, theRow, theCol), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Same wrapping as Value, but through the native ChangeValue entry point.
          /// </summary>
          public OCC.Geom.Geom_BezierSurface ChangeValue(int theRow, int theCol) {
            OCC.Geom.Geom_BezierSurface ret = new OCC.Geom.Geom_BezierSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_ChangeValue(swigCPtr, theRow, theCol), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

          /// <summary>
          /// Stores theItem at (theRow, theCol), passing it as its Standard_Transient pointer.
          /// </summary>
          public void SetValue(int theRow, int theCol, OCC.Geom.Geom_BezierSurface theItem) {
            SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_SetValue(swigCPtr, theRow, theCol, OCC.Standard.Standard_Transient.getCPtr(theItem));
              if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// New inclusive bounds, as in the constructor; items in the overlapping range are
          /// carried over only when theToCopyData is true.
          /// </summary>
          public void Resize(int theRowLower, int theRowUpper, int theColLower, int theColUpper, bool theToCopyData) {
            SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfBezierSurface_Resize(swigCPtr, theRowLower, theRowUpper, theColLower, theColUpper, theToCopyData);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }
        }
    }    
}
