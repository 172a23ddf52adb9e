/*
 * Walks a native shape-to-list-of-shapes map through a SWIG wrapper. The constructor that takes a
 * map creates a native iterator, and this wrapper owns that iterator. Callers loop with More(),
 * read Key() and Value() or ChangeValue(), then call Next(). Every call passes swigCPtr to the
 * native side, then rethrows any exception the native layer left pending. Dispose, called directly
 * or by the finalizer, frees the native iterator at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC
{
  namespace TopTools
  {

    public class TopTools_DataMapOfShapeListOfShape_Iterator : IDisposable
    {
      /// <summary>
      /// Native iterator pointer. Dispose resets it to zero, and later calls then skip all cleanup.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// True when this wrapper must delete the native object. Dispose clears it before deleting,
      /// so a repeated Dispose never deletes twice.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Set only for non-owning wrappers. Holding the parent here keeps the owner of the native
      /// memory reachable by the garbage collector.
      /// </summary>
      protected object swigParent;

      public TopTools_DataMapOfShapeListOfShape_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn)
      {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public TopTools_DataMapOfShapeListOfShape_Iterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
      {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn)
        {
          swigParent = Parent;
        }
      }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TopTools_DataMapOfShapeListOfShape_Iterator obj)
      {
        // A null wrapper becomes a zero pointer, so the native call receives null instead of a C#
        // exception being raised here.
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~TopTools_DataMapOfShapeListOfShape_Iterator()
      {
        Dispose();
      }

      public virtual void Dispose()
      {
        // The lock stops two concurrent Dispose calls from both finding the owning flag set.
        lock (this)
        {
if (swigCPtr.Handle != IntPtr.Zero)
          {
            if (swigCMemOwn)
            {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_DataMapOfShapeListOfShape_Iterator(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
          }

          global::System.GC.SuppressFinalize(this);
        }
      }

            public TopTools_DataMapOfShapeListOfShape_Iterator(TopTools_DataMapOfShapeListOfShape arg0) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeListOfShape_Iterator(TopTools_DataMapOfShapeListOfShape.getCPtr(arg0)), true)
            {
                
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool More()
            {
                bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Iterator_More(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public void Next()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Iterator_Next(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.TopoDS.TopoDS_Shape Key()
            {
                // The key is wrapped as owning, so the returned shape frees its own native object
                // independently of the iterator.
                OCC.TopoDS.TopoDS_Shape retVal = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Iterator_Key(swigCPtr), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public TopTools_ListOfShape Value()
            {
                // The list is wrapped without ownership and with this iterator as parent.
                // Disposing it frees nothing, and it keeps the iterator reachable. ChangeValue
                // returns its list the same way.
                TopTools_ListOfShape retVal = new TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Iterator_Value(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public TopTools_ListOfShape ChangeValue()
            {
                TopTools_ListOfShape retVal = new TopTools_ListOfShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Iterator_ChangeValue(swigCPtr), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }
    }
  }
}
