/*
 * Wraps a native hash map from shapes to shapes. Each constructor has the native side allocate a
 * map that this object owns. Every other method passes swigCPtr and the shapes' native pointers to
 * a matching native entry point. After each native call, any exception the native layer left
 * pending is rethrown in C#. Results that point into the map's own storage, from Assign and
 * ChangeFind, are wrapped without ownership and hold this map as parent. The shape returned by
 * Find(key) is wrapped as owning. Dispose, or the finalizer, deletes the native map once.
 */
using System;
using System.Runtime.InteropServices;

namespace OCC
{
  namespace TopTools
  {

    public class TopTools_DataMapOfShapeShape : IDisposable
    {
      /// <summary>
      /// Native map pointer. It becomes zero after Dispose, and further Dispose calls then do
      /// nothing.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// When true, Dispose deletes the native map. It is cleared before the delete, so the delete
      /// runs at most once.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Kept only when the wrapper does not own its pointer. The reference keeps the owning object
      /// alive as long as this wrapper is.
      /// </summary>
      protected object swigParent;

      public TopTools_DataMapOfShapeShape(global::System.IntPtr cPtr, bool cMemoryOwn)
      {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public TopTools_DataMapOfShapeShape(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent)
      {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        if (!cMemoryOwn)
        {
          swigParent = Parent;
        }
      }

      public static global::System.Runtime.InteropServices.HandleRef getCPtr(TopTools_DataMapOfShapeShape obj)
      {
        // A null map yields a zero HandleRef, which is what the copy constructor and Exchange pass
        // on when given null.
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~TopTools_DataMapOfShapeShape()
      {
        Dispose();
      }

      public virtual void Dispose()
      {
        // Checking and clearing the owning flag happen under one lock, so concurrent Dispose calls
        // cannot both delete.
        lock (this)
        {
if (swigCPtr.Handle != IntPtr.Zero)
          {
            if (swigCMemOwn)
            {
              swigCMemOwn = false;
              OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_DataMapOfShapeShape(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
          }

          // Runs even when the pointer was already zero, so a disposed wrapper is never finalized
          // again.
          global::System.GC.SuppressFinalize(this);
        }
      }

            public TopTools_DataMapOfShapeShape() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeShape__SWIG_0(), true)
            {
                
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The allocator is passed through Standard_Transient.getCPtr. A null allocator
            /// therefore reaches the native constructor as a zero pointer.
            /// </summary>
            public TopTools_DataMapOfShapeShape(int theNbBuckets, OCC.NCollection.NCollection_BaseAllocator theAllocator) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeShape__SWIG_1(theNbBuckets, OCC.Standard.Standard_Transient.getCPtr(theAllocator)), true)
            {
                
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public TopTools_DataMapOfShapeShape(int theNbBuckets) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeShape__SWIG_2(theNbBuckets), true)
            {
                
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Builds a separate native map from theOther. The new wrapper owns it, independently
            /// of theOther's wrapper.
            /// </summary>
            public TopTools_DataMapOfShapeShape(TopTools_DataMapOfShapeShape theOther) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeShape__SWIG_3(TopTools_DataMapOfShapeShape.getCPtr(theOther)), true)
            {
                
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Exchange(ref TopTools_DataMapOfShapeShape theOther)
            {
                // Only the native contents are swapped. The ref parameter itself is never
                // reassigned, so both C# variables keep their own wrappers.
                OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Exchange(swigCPtr, TopTools_DataMapOfShapeShape.getCPtr(theOther));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public TopTools_DataMapOfShapeShape Assign(TopTools_DataMapOfShapeShape theOther)
            {
                // The returned wrapper does not own its pointer and keeps this map as parent.
                // Disposing it frees nothing, and this map stays reachable while it lives.
                TopTools_DataMapOfShapeShape retVal = new TopTools_DataMapOfShapeShape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Assign(swigCPtr, TopTools_DataMapOfShapeShape.getCPtr(theOther)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public void ReSize(int N)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_ReSize(swigCPtr, N);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool Bind(OCC.TopoDS.TopoDS_Shape theKey, OCC.TopoDS.TopoDS_Shape theItem)
            {
                // Both shapes go across as native pointers, and the bool comes straight from the
                // native Bind. A null key or item is sent as a zero pointer.
                bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Bind(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), OCC.TopoDS.TopoDS_Shape.getCPtr(theItem));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public bool IsBound(OCC.TopoDS.TopoDS_Shape theKey)
            {
                bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_IsBound(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public bool UnBind(OCC.TopoDS.TopoDS_Shape theKey)
            {
                bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_UnBind(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public OCC.TopoDS.TopoDS_Shape Find(OCC.TopoDS.TopoDS_Shape theKey)
            {
                // The result is wrapped as owning, so the caller's shape is freed on its own
                // Dispose and not with the map.
                OCC.TopoDS.TopoDS_Shape retVal = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Find__SWIG_0(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), true);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public bool Find(OCC.TopoDS.TopoDS_Shape theKey, ref OCC.TopoDS.TopoDS_Shape theValue)
            {
                // Only theValue's native pointer is passed, and this method never reassigns the
                // ref variable. Whatever the native call writes therefore goes into the native
                // object theValue already wraps.
                bool retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Find__SWIG_1(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey), OCC.TopoDS.TopoDS_Shape.getCPtr(theValue));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }

            public OCC.TopoDS.TopoDS_Shape.CRef ChangeFind(OCC.TopoDS.TopoDS_Shape theKey)
            {
                // The found shape is wrapped without ownership, with this map as parent. It is
                // then wrapped in a CRef, so the caller works on the map's stored value rather
                // than a separate copy.
                OCC.TopoDS.TopoDS_Shape retVal = new OCC.TopoDS.TopoDS_Shape(OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_ChangeFind(swigCPtr, OCC.TopoDS.TopoDS_Shape.getCPtr(theKey)), false, this);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return new OCC.TopoDS.TopoDS_Shape.CRef(retVal);
            }

            public void Clear(bool doReleaseMemory)
            {
                // The flag is forwarded unchanged. The parameterless overload below calls a
                // different native entry point and supplies no flag.
                OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Clear__SWIG_0(swigCPtr, doReleaseMemory);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Clear()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Clear__SWIG_1(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void Clear(OCC.NCollection.NCollection_BaseAllocator theAllocator)
            {
                // This overload takes an allocator, passed as a Standard_Transient pointer,
                // instead of a memory-release flag.
                OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Clear__SWIG_2(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theAllocator));
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public int Size()
            {
                int retVal = OCC.SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_Size(swigCPtr);
      if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return retVal;
            }
    }
  }
}
