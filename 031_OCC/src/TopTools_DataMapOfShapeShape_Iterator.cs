/*
 * Walks a native shape-to-shape map through a SWIG wrapper. The constructor creates a native
 * iterator over the given map, and this object owns it. Callers loop with More(), read Key(),
 * Value() or ChangeValue(), then call Next(). Each method forwards swigCPtr to the native side,
 * then rethrows any exception left pending there. Dispose, or the finalizer, deletes the native
 * iterator at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC
{
  namespace TopTools
  {

    public class TopTools_DataMapOfShapeShape_Iterator : IDisposable
    {
      /// <summary>
      /// Native iterator pointer. Dispose sets it to zero, and later calls then skip cleanup.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// Says whether Dispose must delete the native iterator. It is cleared before deletion, so
      /// the delete cannot repeat.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Kept only for non-owning wrappers, so whoever owns the native memory stays reachable.
      /// </summary>
      protected object swigParent;

      public TopTools_DataMapOfShapeShape_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
      {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public TopTools_DataMapOfShapeShape_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
      {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn)
        {
          swigParent = Parent;
        }
      }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TopTools_DataMapOfShapeShape_Iterator obj)
      {
        // Null input becomes a zero pointer rather than raising an exception in C#.
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~TopTools_DataMapOfShapeShape_Iterator()
      {
        Dispose();
      }

      public virtual void Dispose()
      {
        // The lock keeps concurrent Dispose calls from both seeing the owning flag set.
        lock (this)
        {
if (swigCPtr.Handle != IntPtr.Zero)
          {
            if (swigCMemOwn)
            {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_DataMapOfShapeShape_Iterator(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
          }

          global::System.GC.SuppressFinalize(this);
        }
      }

            public TopTools_DataMapOfShapeShape_Iterator(TopTools_DataMapOfShapeShape arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeShape_Iterator(TopTools_DataMapOfShapeShape.getCPtr(arg0)), true)
            {
                
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool More()
            {
                bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public void Next()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.TopoDS.TopoDS_Shape Key()
            {
                // Key and Value both return owning wrappers, so each returned shape frees its own
                // native object when disposed.
                OCC.TopoDS.TopoDS_Shape retVal = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Iterator_Key(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public OCC.TopoDS.TopoDS_Shape Value()
            {
                OCC.TopoDS.TopoDS_Shape retVal = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Iterator_Value(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public OCC.TopoDS.TopoDS_Shape.CRef ChangeValue()
            {
                // Unlike Value, this wrapper does not own its pointer. It holds the iterator as
                // parent, and the CRef around it refers to the entry the iterator currently points
                // at.
                OCC.TopoDS.TopoDS_Shape retVal = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Iterator_ChangeValue(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return new OCC.TopoDS.TopoDS_Shape.CRef(retVal);
            }
    }
  }
}
