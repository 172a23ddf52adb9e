/*
 * Exposes a native select-type value through two typed accessors, DimensionalLocation and
 * DimensionalSize. It tracks its own native pointer separately from the base: the constructors
 * hand an upcast pointer to StepData_SelectType and keep the raw one here. Dispose frees the raw
 * pointer and then lets the base dispose. CRef and MakeCopy let a caller choose between sharing a
 * wrapper and copying the native value.
 */
using System;
using System.Runtime.InteropServices;
using OCC.SWIG;

namespace OCC
{
  namespace StepShape
  {
    public class StepShape_DimensionalCharacteristic : OCC.StepData.StepData_SelectType
    {
      /// <summary>
      /// This field hides the base field, so this class holds the pointer before upcasting while
      /// the base keeps the one produced by SWIGUpcast.
      /// </summary>
      private new HandleRef swigCPtr;

      public StepShape_DimensionalCharacteristic(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.StepShape_DimensionalCharacteristic_SWIGUpcast(cPtr), cMemoryOwn)      {
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// Same as the constructor above, but also forwards a parent object to the base constructor.
      /// </summary>
      public StepShape_DimensionalCharacteristic(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.StepShape_DimensionalCharacteristic_SWIGUpcast(cPtr), cMemoryOwn, Parent)      {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static new HandleRef getCPtr(StepShape_DimensionalCharacteristic obj)
      {
        // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
        // the managed code throwing on the null reference.
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~StepShape_DimensionalCharacteristic()
      {
        Dispose();
      }

      public override void Dispose()
      {
        // Ownership is cleared before the native delete, and the handle is reset to zero after it.
        // A second Dispose, from the finalizer or from another thread waiting on the lock, then
        // sees a zero handle and skips deletion, which avoids a double free.
        lock(this)
        {
          if(swigCPtr.Handle != IntPtr.Zero)
          {
            if (swigCMemOwn)
            {
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_StepShape_DimensionalCharacteristic(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Once disposed the object is removed from finalization, and only then does the call
          // chain to the base Dispose.
          global::System.GC.SuppressFinalize(this);
          base.Dispose();
        }
      }

      public StepShape_DimensionalCharacteristic() : this(OCCwrapCSharpPINVOKE.new_StepShape_DimensionalCharacteristic(), true)
      {
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      }

      public StepShape_DimensionalLocation DimensionalLocation()
      {
        StepShape_DimensionalLocation ret = new StepShape_DimensionalLocation(OCCwrapCSharpPINVOKE.StepShape_DimensionalCharacteristic_DimensionalLocation(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public StepShape_DimensionalSize DimensionalSize()
      {
        StepShape_DimensionalSize ret = new StepShape_DimensionalSize(OCCwrapCSharpPINVOKE.StepShape_DimensionalCharacteristic_DimensionalSize(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// AsReference returns the same wrapper, so the native value is shared. AsCopy goes through
      /// MakeCopy and yields an independent, owning native copy.
      /// </summary>
      public struct CRef 
      { 
          public StepShape_DimensionalCharacteristic Ptr; 
          public CRef(StepShape_DimensionalCharacteristic ptr){Ptr=ptr;} 
          public StepShape_DimensionalCharacteristic AsReference(){return Ptr;} 
          public StepShape_DimensionalCharacteristic AsCopy(){return Ptr.MakeCopy();} 
      }
      public StepShape_DimensionalCharacteristic MakeCopy()
      {
        StepShape_DimensionalCharacteristic ret = new StepShape_DimensionalCharacteristic(OCCwrapCSharpPINVOKE.StepShape_DimensionalCharacteristic_MakeCopy(swigCPtr), true);
        if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }
}
