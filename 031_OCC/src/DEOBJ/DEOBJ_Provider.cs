/*
 * Exposes a native data-exchange provider to managed code by overriding every Read and Write
 * overload of DE_Provider. Each method turns its arguments into native pointers and calls one
 * OCCwrapCSharpPINVOKE entry point with the wrapper's swigCPtr. It keeps the bool that comes back
 * and rethrows any pending native exception before returning it. The overloads differ only in
 * whether they use a TDocStd_Document or a TopoDS_Shape, and whether they add a work session and a
 * progress range. Each such combination is bound to its own numbered native entry.
 */
namespace OCC.DEOBJ {
    using System;

    public class DEOBJ_Provider : OCC.DE.DE_Provider {
        /// <summary>
        /// Passes the pointer and ownership flag unchanged to DE_Provider. The other constructors
        /// and DownCast reach this one with ownership true.
        /// </summary>
        public DEOBJ_Provider(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Empty, so release of the native provider is handled by the base class alone.
        /// </summary>
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// Static and marked new, so it hides DE_Provider's method of the same name instead of
        /// overriding it; which one runs depends on the type named at the call.
        /// </summary>
        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a native provider with no configuration node; the pending-exception check runs
        /// after the wrapper has taken ownership.
        /// </summary>
        public DEOBJ_Provider() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEOBJ_Provider__SWIG_0(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Typed as the general DE_ConfigurationNode, so any node type compiles here. The node's
        /// pointer goes to the native constructor, and the new wrapper owns the result.
        /// </summary>
        public DEOBJ_Provider(OCC.DE.DE_ConfigurationNode theNode) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_DEOBJ_Provider__SWIG_1(OCC.Standard.Standard_Transient.getCPtr(theNode)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Fullest document read: path, document, work session and progress range each become
        /// native pointers. If a native exception is pending, it is thrown and the bool is
        /// discarded.
        /// </summary>
        public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Read__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Same as the read above minus the progress range. It calls a separate native entry, so a
        /// change to one overload leaves the other untouched.
        /// </summary>
        public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Read__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Fullest document write, taking a work session and a progress range. The document is
        /// passed as a Standard_Transient pointer, the same way the read overloads pass it.
        /// </summary>
        public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Write__SWIG_0(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Document write with a work session but no progress range; the native result is returned
        /// as is unless an exception is pending.
        /// </summary>
        public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.XSControl.XSControl_WorkSession theWS) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Write__SWIG_1(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Standard.Standard_Transient.getCPtr(theWS));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Document read with progress but no work session, for callers that have no
        /// XSControl_WorkSession to supply.
        /// </summary>
        public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Read__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Smallest document read: only the path and target document cross to the native side.
        /// </summary>
        public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Read__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Document write with a progress range and no work session.
        /// </summary>
        public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument, OCC.Message.Message_ProgressRange theProgress) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Write__SWIG_2(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Smallest document write, with only a path and a document.
        /// </summary>
        public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TDocStd.TDocStd_Document theDocument) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Write__SWIG_3(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.Standard.Standard_Transient.getCPtr(theDocument));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Shape read with work session and progress. theShape is ref, yet it is never reassigned
        /// here. The caller's variable keeps the same wrapper, and any result can only arrive
        /// through the native shape that wrapper points to.
        /// </summary>
        public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Read__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Shape read without progress. As with every ref shape overload, only theShape's native
        /// pointer is passed and the managed reference is left as it was.
        /// </summary>
        public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Read__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Shape write with work session and progress. theShape is passed by value because this
        /// direction only hands the shape's pointer over.
        /// </summary>
        public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS, OCC.Message.Message_ProgressRange theProgress) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Write__SWIG_4(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Shape write with a work session and no progress range.
        /// </summary>
        public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.XSControl.XSControl_WorkSession theWS) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Write__SWIG_5(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Standard.Standard_Transient.getCPtr(theWS));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Shape read with progress and no work session. The same rule holds here: theShape is
        /// never rebound.
        /// </summary>
        public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Read__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Smallest shape read: path plus the caller's shape wrapper, whose native object is the
        /// only channel for a result.
        /// </summary>
        public override bool Read(OCC.TCollection.TCollection_AsciiString thePath, ref OCC.TopoDS.TopoDS_Shape theShape) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Read__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Shape write with a progress range and no work session.
        /// </summary>
        public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape, OCC.Message.Message_ProgressRange theProgress) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Write__SWIG_6(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Smallest shape write, taking only a path and a shape.
        /// </summary>
        public override bool Write(OCC.TCollection.TCollection_AsciiString thePath, OCC.TopoDS.TopoDS_Shape theShape) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_Write__SWIG_7(swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr(thePath), OCC.TopoDS.TopoDS_Shape.getCPtr(theShape));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The native side casts T's pointer to this provider type, and the result is always
        /// wrapped with ownership true.
        /// </summary>
        public static new DEOBJ_Provider DownCast(OCC.Standard.Standard_Transient T) {
            DEOBJ_Provider ret = new DEOBJ_Provider(OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Wraps the native type descriptor in a new Standard_Type that owns it; marked new to hide
        /// DE_Provider's static TypeOf.
        /// </summary>
        public new static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.DEOBJ_Provider_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
