/*
 * Wraps a native object that derives from StepData_SelectType and holds a real value, passed
 * across as a double. The class keeps its own native handle next to the base class's upcast one,
 * and it releases its native object in Dispose before handing off to the base class. CRef lets
 * callers choose between sharing this wrapper and taking a native copy made by MakeCopy.
 */
namespace OCC
{
  namespace StepBasic
  {
    using System;
    using System.Runtime.InteropServices;

    public class StepBasic_SizeSelect : OCC.StepData.StepData_SelectType
    {
      /// <summary>
      /// Holds the pointer in this class's own form. The base class receives the upcast pointer, so
      /// the two handles can differ.
      /// </summary>
      private HandleRef swigCPtr;

      /// <summary>
      /// The upcast is done natively before the base constructor runs, and the original cPtr is
      /// kept here for this class's own calls.
      /// </summary>
      public StepBasic_SizeSelect(IntPtr cPtr, bool cMemoryOwn) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SizeSelect_SWIGUpcast(cPtr), cMemoryOwn)
      {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public StepBasic_SizeSelect(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SizeSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent)
      {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(StepBasic_SizeSelect obj)
      {
        // A null object yields a zero handle instead of throwing.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~StepBasic_SizeSelect()
      {
        Dispose();
      }

      public override void Dispose()
      {
        // The ownership flag is cleared before the native delete, so a second Dispose or the
        // finalizer cannot delete the same object again. The handle is then zeroed, and
        // base.Dispose runs last.
        lock(this)
        {
          if(swigCPtr.Handle != IntPtr.Zero)
          {
            if(swigCMemOwn)
            {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_StepBasic_SizeSelect(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
          base.Dispose();
        }
      }

      public StepBasic_SizeSelect() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepBasic_SizeSelect(), true)
      {
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public void SetRealValue(double aReal)
      {
        OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SizeSelect_SetRealValue(swigCPtr, aReal);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public double RealValue()
      {
        double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SizeSelect_RealValue(swigCPtr);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public StepBasic_SizeSelect MakeCopy()
      {
        StepBasic_SizeSelect ret = new StepBasic_SizeSelect(OCC.SWIG.OCCwrapCSharpPINVOKE.StepBasic_SizeSelect_MakeCopy(swigCPtr), true);
        if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
          throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public struct CRef
      {
        public StepBasic_SizeSelect Ptr;
        public CRef(StepBasic_SizeSelect ptr) : this()
        {
          Ptr = ptr;
        }

        public StepBasic_SizeSelect AsReference()
        {
          return Ptr;
        }

        public StepBasic_SizeSelect AsCopy()
        {
          // Produces an independent owning native copy. A CRef whose Ptr is null throws
          // NullReferenceException here.
          return Ptr.MakeCopy();
        }

      }
    }
  }

}
