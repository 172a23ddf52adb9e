/*
 * Gives managed code a wrapper around a native writer object that is created from an output file
 * name and configured before Perform is called. Configuration is a set of get/set pairs for the
 * coordinate converter, the default style and boolean options (double precision, normals, texture
 * coordinates, colors, part id, face id), each forwarding straight to the native object, so
 * settings live only there and are read back fresh on every call. Perform has two overloads: one
 * also passes root labels and a label filter, the other only the document, file info and progress
 * range. After every native call a pending SWIGPendingException is rethrown before any result is
 * returned.
 */
namespace OCC
{
    namespace RWPly
    {

        using System;
        
        public class RWPly_CafWriter : global::OCC.Standard.Standard_Transient
        {
            public RWPly_CafWriter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
            }
            /// <summary>
            /// Empty override: this wrapper releases nothing extra when the base class disposes it.
            /// </summary>
            protected override void disposeUnused() {
            }
            private void ensureTransientInheritance() {
                checkTransientInheritance();
            }
            /// <summary>
            /// Static and declared new, so it hides the base version; which name is returned
            /// depends on the static type used at the call site, not on the runtime object.
            /// </summary>
            public static new string get_type_name() {
                string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_get_type_name();
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }
            
            /// <summary>
            /// The file name reaches native construction as a TCollection_AsciiString pointer, and
            /// the new native object is wrapped as owned (true). A pending native exception is
            /// thrown from the constructor body, after base construction has already stored the
            /// pointer.
            /// </summary>
            public RWPly_CafWriter(OCC.TCollection.TCollection_AsciiString theFile) : this(global::OCC.SWIG.OCCwrapCSharpPINVOKE.new_RWPly_CafWriter(OCC.TCollection.TCollection_AsciiString.getCPtr(theFile)), true) {
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Returns a wrapper created with ownership false and this writer as its parent, so the
            /// writer stays reachable for as long as the converter wrapper is in use.
            /// </summary>
            public OCC.RWMesh.RWMesh_CoordinateSystemConverter CoordinateSystemConverter() {
            OCC.RWMesh.RWMesh_CoordinateSystemConverter ret = new OCC.RWMesh.RWMesh_CoordinateSystemConverter(global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_CoordinateSystemConverter(swigCPtr), false, this);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

            /// <summary>
            /// Same non-owning, parent-linked wrapping as CoordinateSystemConverter; the two differ
            /// here only in which native accessor they call.
            /// </summary>
            public OCC.RWMesh.RWMesh_CoordinateSystemConverter ChangeCoordinateSystemConverter() {
            OCC.RWMesh.RWMesh_CoordinateSystemConverter ret = new OCC.RWMesh.RWMesh_CoordinateSystemConverter(global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_ChangeCoordinateSystemConverter(swigCPtr), false, this);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

            /// <summary>
            /// Hands over only theConverter's native pointer; the managed wrapper passed in is not
            /// stored anywhere on this object.
            /// </summary>
            public void SetCoordinateSystemConverter(OCC.RWMesh.RWMesh_CoordinateSystemConverter theConverter) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_SetCoordinateSystemConverter(swigCPtr, OCC.RWMesh.RWMesh_CoordinateSystemConverter.getCPtr(theConverter));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public OCC.XCAFPrs.XCAFPrs_Style DefaultStyle() {
            // Wraps the native style without ownership; the parent reference keeps the writer
            // alive while the returned style is in use.
            OCC.XCAFPrs.XCAFPrs_Style ret = new OCC.XCAFPrs.XCAFPrs_Style(global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_DefaultStyle(swigCPtr), false, this);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

            /// <summary>
            /// As with the converter setter, only the style's native pointer crosses over and no
            /// managed reference to theStyle is kept.
            /// </summary>
            public void SetDefaultStyle(OCC.XCAFPrs.XCAFPrs_Style theStyle) {
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_SetDefaultStyle(swigCPtr, OCC.XCAFPrs.XCAFPrs_Style.getCPtr(theStyle));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Queried from the native object on every call; no managed copy of this or any other
            /// option flag is kept.
            /// </summary>
            public bool IsDoublePrecision() {
                bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_IsDoublePrecision(swigCPtr);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            }

            public void SetDoublePrecision(bool theDoublePrec) {
                global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_SetDoublePrecision(swigCPtr, theDoublePrec);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

            /// <summary>
            /// The getter/setter pairs from here to SetFaceId follow one pattern: the bool travels
            /// unchanged to its native entry point, followed by the pending-exception check.
            /// </summary>
            public bool HasNormals() {
                bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_HasNormals(swigCPtr);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            }

            public void SetNormals(bool theHasNormals) {
                global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_SetNormals(swigCPtr, theHasNormals);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

            public bool HasTexCoords() {
                bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_HasTexCoords(swigCPtr);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            }

            public void SetTexCoords(bool theHasTexCoords) {
                global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_SetTexCoords(swigCPtr, theHasTexCoords);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

            public bool HasColors() {
                bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_HasColors(swigCPtr);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            }

            public void SetColors(bool theToWrite) {
                global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_SetColors(swigCPtr, theToWrite);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

            public bool HasPartId() {
                bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_HasPartId(swigCPtr);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            }

            /// <summary>
            /// SetPartId and SetFaceId both name their argument theSurfId, yet they call distinct
            /// native entry points, RWPly_CafWriter_SetPartId and RWPly_CafWriter_SetFaceId.
            /// </summary>
            public void SetPartId(bool theSurfId) {
                global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_SetPartId(swigCPtr, theSurfId);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

            public bool HasFaceId() {
                bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_HasFaceId(swigCPtr);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            }

            public void SetFaceId(bool theSurfId) {
                global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_SetFaceId(swigCPtr, theSurfId);
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

            /// <summary>
            /// Virtual, so a subclass can override it, but this body goes straight to the native
            /// Perform__SWIG_0. The document is converted through Standard_Transient.getCPtr and
            /// all five arguments are passed as native pointers. The returned bool is the native
            /// result, and it is never seen when a native exception is pending, because that
            /// exception is thrown first.
            /// </summary>
            public virtual bool Perform(OCC.TDocStd.TDocStd_Document theDocument, OCC.TDF.TDF_LabelSequence theRootLabels, OCC.TColStd.TColStd_MapOfAsciiString theLabelFilter, OCC.TColStd.TColStd_IndexedDataMapOfStringString theFileInfo, OCC.Message.Message_ProgressRange theProgress) {
                bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_Perform__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TDF.TDF_LabelSequence.getCPtr(theRootLabels), OCC.TColStd.TColStd_MapOfAsciiString.getCPtr(theLabelFilter), OCC.TColStd.TColStd_IndexedDataMapOfStringString.getCPtr(theFileInfo), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Shorter overload mapped to Perform__SWIG_1: it passes no root labels or label
            /// filter, only the document, file info and progress range.
            /// </summary>
            public virtual bool Perform(OCC.TDocStd.TDocStd_Document theDocument, OCC.TColStd.TColStd_IndexedDataMapOfStringString theFileInfo, OCC.Message.Message_ProgressRange theProgress) {
                bool ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_Perform__SWIG_1(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theDocument), OCC.TColStd.TColStd_IndexedDataMapOfStringString.getCPtr(theFileInfo), OCC.Message.Message_ProgressRange.getCPtr(theProgress));
                if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Returns an owning wrapper (true) around whatever pointer the native downcast yields;
            /// the argument may be any Standard_Transient wrapper.
            /// </summary>
            public static new RWPly_CafWriter DownCast(OCC.Standard.Standard_Transient T) {
            RWPly_CafWriter ret = new RWPly_CafWriter(global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

            /// <summary>
            /// Each call wraps a fresh owning Standard_Type from the native side. Like
            /// get_type_name it is static and hides the base member, so resolution follows the
            /// static type at the call site.
            /// </summary>
            public new static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.RWPly_CafWriter_TypeOf(), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

    }
}
