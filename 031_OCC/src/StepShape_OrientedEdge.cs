/*
 * Wraps a native oriented edge: an edge that refers to another edge element and carries a boolean
 * orientation. Init sets the name, element and orientation together, and setter and getter pairs
 * handle the element and the orientation separately. Each method forwards swigCPtr and the
 * argument handles to a P/Invoke entry, then rethrows any pending native error. Static helpers
 * return the type name and descriptor, and perform a checked cast.
 */
namespace OCC
{
    namespace StepShape
    {
        using System;

        public class StepShape_OrientedEdge : global::OCC.StepShape.StepShape_Edge
        {
                      /// <summary>
                      /// DownCast and the parameterless constructor both use this constructor.
                      /// cMemoryOwn tells the base class whether this wrapper owns the native
                      /// pointer.
                      /// </summary>
                      public StepShape_OrientedEdge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
                
            }

            protected override void disposeUnused()
            {
                
            }

            private void ensureTransientInheritance() {
            	checkTransientInheritance();
            }

         /// <summary>
         /// Creates and owns a new native oriented edge that has no element set through this
         /// wrapper yet.
         /// </summary>
         public StepShape_OrientedEdge() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_OrientedEdge(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// The name and the edge element are sent as native handles, and the orientation is sent as
        /// a plain bool, all in a single native call.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepShape.StepShape_Edge aEdgeElement, bool aOrientation) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aEdgeElement), aOrientation);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// Changes only the referenced edge; the orientation is not passed.
        /// </summary>
        public void SetEdgeElement(OCC.StepShape.StepShape_Edge aEdgeElement) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_SetEdgeElement(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aEdgeElement));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// Returns a new owning wrapper typed as the base StepShape_Edge on every call. Use
        /// DownCast to get a more specific edge type back.
        /// </summary>
        public OCC.StepShape.StepShape_Edge EdgeElement() {
            OCC.StepShape.StepShape_Edge ret = new OCC.StepShape.StepShape_Edge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_EdgeElement(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Sends only the flag, so the element handle is not passed again.
        /// </summary>
        public void SetOrientation(bool aOrientation) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_SetOrientation(swigCPtr, aOrientation);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// The flag is returned by value, so no wrapper or ownership is involved.
        /// </summary>
        public bool Orientation() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_Orientation(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Wraps whatever pointer the native cast returns as a new owning StepShape_OrientedEdge.
        /// </summary>
        public static StepShape_OrientedEdge DownCast(OCC.Standard.Standard_Transient T) {
            StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Every call creates a new owning Standard_Type for the native descriptor.
        /// </summary>
        public static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
        }
    }
}
