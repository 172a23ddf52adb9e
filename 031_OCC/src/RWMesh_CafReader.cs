/*
 * Wraps a native mesh-reading object so managed code can configure it, run it on a file or stream,
 * and read back what it produced. Every member forwards to a P/Invoke function, passing the native
 * pointer held by the base class. After each native call the member checks for a pending exception
 * and rethrows it on the managed side. Settings such as the target document, units, coordinate
 * systems and memory limit live only on the native object, which Perform, ProbeHeader and the
 * result getters share. The nested CafDocumentTools type manages its own native pointer and
 * ownership flag separately.
 */
namespace OCC
{
    namespace RWMesh
    {

        using System;
        using System.Runtime.InteropServices;

        /// <summary>
        /// The native pointer swigCPtr and its ownership flag come from Standard_Transient. Every
        /// member here sends that pointer as the first argument of its native call. No managed
        /// field duplicates native state, so each getter asks the native object again.
        /// </summary>
        public class RWMesh_CafReader : Standard.Standard_Transient
        {
            /// <summary>
            /// Passes the pointer and ownership flag straight to the base, which keeps them.
            /// cMemoryOwn true makes this wrapper responsible for releasing the native reference;
            /// false leaves that to someone else.
            /// </summary>
            public RWMesh_CafReader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
            }

            protected override void disposeUnused()
            {
            }

            private void ensureTransientInheritance()
            {
                checkTransientInheritance();
            }

            /// <summary>
            /// Declared static new, so it hides the base class's get_type_name rather than
            /// overriding it; which one runs depends on the static type named at the call. Native
            /// errors are recorded in SWIGPendingException instead of crossing the boundary, so
            /// Pending is checked after the call, turning them into a managed throw before any
            /// value is returned.
            /// </summary>
            public static new string get_type_name()
            {
                string ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_get_type_name();
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// The returned pointer is wrapped with the owning flag set, so this wrapper must
            /// release it. Each call builds a fresh managed wrapper, so two calls give two distinct
            /// objects and reference comparison between them is false.
            /// </summary>
            public TDocStd.TDocStd_Document Document()
            {
                TDocStd.TDocStd_Document ret = new TDocStd.TDocStd_Document(SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_Document(swigCPtr), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The document travels as its native pointer, obtained through the base class's
            /// getCPtr. The wrapper keeps no managed reference to theDoc, so Document() later
            /// returns a new wrapper rather than this object.
            /// </summary>
            public void SetDocument(TDocStd.TDocStd_Document theDoc)
            {
                SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SetDocument(swigCPtr, Standard.Standard_Transient.getCPtr(theDoc));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Wrapped with the owning flag true, so the returned string wrapper is responsible for
            /// its own native memory and may be disposed independently of the reader.
            /// </summary>
            public TCollection.TCollection_AsciiString RootPrefix()
            {
                TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_RootPrefix(swigCPtr), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The string is passed by native pointer; the wrapper does no validation, so an empty
            /// prefix reaches native code as is.
            /// </summary>
            public void SetRootPrefix(TCollection.TCollection_AsciiString theRootPrefix)
            {
                SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SetRootPrefix(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theRootPrefix));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Reads the flag straight from the native object; nothing is cached here, so the
            /// result always reflects the last SetFillIncompleteDocument call made on the same
            /// native reader, from any wrapper.
            /// </summary>
            public bool ToFillIncompleteDocument()
            {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_ToFillIncompleteDocument(swigCPtr);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetFillIncompleteDocument(bool theToFillIncomplete)
            {
                SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SetFillIncompleteDocument(swigCPtr, theToFillIncomplete);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Returned as a plain int in MiB, exactly as the native side reports it.
            /// </summary>
            public int MemoryLimitMiB()
            {
                int ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_MemoryLimitMiB(swigCPtr);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// No range check on this side: zero, negative or very large values go to native code
            /// unchanged, so any limit rules are enforced there, if at all.
            /// </summary>
            public void SetMemoryLimitMiB(int theLimitMiB)
            {
                SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SetMemoryLimitMiB(swigCPtr, theLimitMiB);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Built with the owning flag false, so disposing the returned wrapper never frees the
            /// native converter. The reader itself is also handed to the wrapper's constructor,
            /// unlike the owning getters above.
            /// </summary>
            public RWMesh_CoordinateSystemConverter CoordinateSystemConverter()
            {
                RWMesh_CoordinateSystemConverter ret = new RWMesh_CoordinateSystemConverter(SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_CoordinateSystemConverter(swigCPtr), false, this);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// The converter is passed by its native pointer through
            /// RWMesh_CoordinateSystemConverter.getCPtr.
            /// </summary>
            public void SetCoordinateSystemConverter(RWMesh_CoordinateSystemConverter theConverter)
            {
                SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SetCoordinateSystemConverter(swigCPtr, RWMesh_CoordinateSystemConverter.getCPtr(theConverter));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// A double read directly from native state; the system-side and file-side units are
            /// separate values with their own getter and setter pairs.
            /// </summary>
            public double SystemLengthUnit()
            {
                double ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SystemLengthUnit(swigCPtr);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetSystemLengthUnit(double theUnits)
            {
                SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SetSystemLengthUnit(swigCPtr, theUnits);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Queried separately from SystemCoordinateSystem, which always builds a new owning
            /// gp_Ax3 wrapper whatever this flag returns, so callers test this first when they need
            /// to know whether an axis system was set.
            /// </summary>
            public bool HasSystemCoordinateSystem()
            {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_HasSystemCoordinateSystem(swigCPtr);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Owning wrapper, one new instance per call.
            /// </summary>
            public gp.gp_Ax3 SystemCoordinateSystem()
            {
                gp.gp_Ax3 ret = new gp.gp_Ax3(SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SystemCoordinateSystem(swigCPtr), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// Overload taking an explicit axis placement; it maps to the __SWIG_0 native entry,
            /// while the enum overload below maps to __SWIG_1.
            /// </summary>
            public void SetSystemCoordinateSystem(gp.gp_Ax3 theCS)
            {
                SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SetSystemCoordinateSystem__SWIG_0(swigCPtr, gp.gp_Ax3.getCPtr(theCS));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// The enum is cast to int before crossing the boundary, so only its numeric value
            /// travels; C# overload resolution picks this version or the gp_Ax3 one by the
            /// argument's static type.
            /// </summary>
            public void SetSystemCoordinateSystem(RWMesh_CoordinateSystem theCS)
            {
                SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SetSystemCoordinateSystem__SWIG_1(swigCPtr, (int)theCS);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// File-side counterpart of SystemLengthUnit, kept as an independent native value.
            /// </summary>
            public double FileLengthUnit()
            {
                double ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_FileLengthUnit(swigCPtr);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void SetFileLengthUnit(double theUnits)
            {
                SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SetFileLengthUnit(swigCPtr, theUnits);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Same pairing as on the system side: check this flag before trusting
            /// FileCoordinateSystem, which always returns an owning wrapper.
            /// </summary>
            public bool HasFileCoordinateSystem()
            {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_HasFileCoordinateSystem(swigCPtr);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public gp.gp_Ax3 FileCoordinateSystem()
            {
                gp.gp_Ax3 ret = new gp.gp_Ax3(SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_FileCoordinateSystem(swigCPtr), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// Explicit-axes overload, native entry __SWIG_0.
            /// </summary>
            public void SetFileCoordinateSystem(gp.gp_Ax3 theCS)
            {
                SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SetFileCoordinateSystem__SWIG_0(swigCPtr, gp.gp_Ax3.getCPtr(theCS));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Enum overload, native entry __SWIG_1; the enum is passed as its int value.
            /// </summary>
            public void SetFileCoordinateSystem(RWMesh_CoordinateSystem theCS)
            {
                SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SetFileCoordinateSystem__SWIG_1(swigCPtr, (int)theCS);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }


            /// <summary>
            /// Reads from a file path. The bool comes back from native code first; if an exception
            /// is pending it is thrown instead, so the result is then lost and the caller sees only
            /// the exception.
            /// </summary>
            public bool Perform(TCollection.TCollection_AsciiString theFile, Message.Message_ProgressRange theProgress)
            {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_Perform__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theFile), Message.Message_ProgressRange.getCPtr(theProgress));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Stream overload that also passes a file name alongside the stream; native entry
            /// __SWIG_1.
            /// </summary>
            public bool Perform(SWIG.SWIGTYPE_p_std__istream theStream, Message.Message_ProgressRange theProgress, TCollection.TCollection_AsciiString theFile)
            {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_Perform__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_std__istream.getCPtr(theStream), Message.Message_ProgressRange.getCPtr(theProgress), TCollection.TCollection_AsciiString.getCPtr(theFile));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Stream-only overload with no file name, native entry __SWIG_2; the three Perform
            /// overloads differ only in which native entry they call.
            /// </summary>
            public bool Perform(SWIG.SWIGTYPE_p_std__istream theStream, Message.Message_ProgressRange theProgress)
            {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_Perform__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_std__istream.getCPtr(theStream), Message.Message_ProgressRange.getCPtr(theProgress));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// A raw int from native code; the wrapper gives it no enum type or interpretation.
            /// </summary>
            public int ExtraStatus()
            {
                int ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_ExtraStatus(swigCPtr);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Owning wrapper around the shape the native call returns, created anew on each call.
            /// </summary>
            public TopoDS.TopoDS_Shape SingleShape()
            {
                TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(
                    SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_SingleShape(swigCPtr), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Wrapped with the owning flag false and, unlike Metadata, without a reference to the
            /// reader. The return type is an opaque pointer wrapper, so the map's contents are not
            /// reachable through members on the managed side.
            /// </summary>
            public SWIG.SWIGTYPE_p_NCollection_IndexedMapT_TCollection_AsciiString_NCollection_DefaultHasherT_TCollection_AsciiString_t_t
                ExternalFiles()
            {
                SWIG.SWIGTYPE_p_NCollection_IndexedMapT_TCollection_AsciiString_NCollection_DefaultHasherT_TCollection_AsciiString_t_t
                    ret = new SWIG.SWIGTYPE_p_NCollection_IndexedMapT_TCollection_AsciiString_NCollection_DefaultHasherT_TCollection_AsciiString_t_t(SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_ExternalFiles(swigCPtr), false);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Non-owning wrapper that also receives this reader, like CoordinateSystemConverter;
            /// disposing it does not free the native map.
            /// </summary>
            public TColStd.TColStd_IndexedDataMapOfStringString Metadata()
            {
                TColStd.TColStd_IndexedDataMapOfStringString ret = new TColStd.TColStd_IndexedDataMapOfStringString(SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_Metadata(swigCPtr), false, this);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// Path overload with progress, native entry __SWIG_0. The five ProbeHeader overloads
            /// cover path or stream, with or without a file name and progress range.
            /// </summary>
            public bool ProbeHeader(TCollection.TCollection_AsciiString theFile, Message.Message_ProgressRange theProgress)
            {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_ProbeHeader__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theFile), Message.Message_ProgressRange.getCPtr(theProgress));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Path overload without a progress range, native entry __SWIG_1.
            /// </summary>
            public bool ProbeHeader(TCollection.TCollection_AsciiString theFile)
            {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_ProbeHeader__SWIG_1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theFile));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Stream plus file name plus progress, native entry __SWIG_2.
            /// </summary>
            public bool ProbeHeader(SWIG.SWIGTYPE_p_std__istream theStream, TCollection.TCollection_AsciiString theFile, Message.Message_ProgressRange theProgress)
            {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_ProbeHeader__SWIG_2(swigCPtr, SWIG.SWIGTYPE_p_std__istream.getCPtr(theStream), TCollection.TCollection_AsciiString.getCPtr(theFile), Message.Message_ProgressRange.getCPtr(theProgress));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Stream plus file name, no progress, native entry __SWIG_3.
            /// </summary>
            public bool ProbeHeader(SWIG.SWIGTYPE_p_std__istream theStream, TCollection.TCollection_AsciiString theFile)
            {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_ProbeHeader__SWIG_3(swigCPtr, SWIG.SWIGTYPE_p_std__istream.getCPtr(theStream), TCollection.TCollection_AsciiString.getCPtr(theFile));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Stream only, native entry __SWIG_4.
            /// </summary>
            public bool ProbeHeader(SWIG.SWIGTYPE_p_std__istream theStream)
            {
                bool ret = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_ProbeHeader__SWIG_4(swigCPtr, SWIG.SWIGTYPE_p_std__istream.getCPtr(theStream));
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending)
                    throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// Hides the base DownCast. The wrapper is created unconditionally with the owning flag
            /// true, so the managed result is never a null reference. A failed cast must be
            /// detected from the wrapped native pointer, not by comparing the result to null.
            /// </summary>
            public static new RWMesh_CafReader DownCast(Standard.Standard_Transient T)
            {
                RWMesh_CafReader ret = new RWMesh_CafReader(SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            /// <summary>
            /// Hides the base TypeOf; returns a new owning Standard_Type wrapper on each call.
            /// </summary>
            public static new Standard.Standard_Type TypeOf()
            {
                Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_TypeOf(), true);
                if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// Unlike the outer class, this type does not derive from Standard_Transient; it holds
            /// its own pointer and ownership flag, and frees native memory through Dispose or its
            /// finalizer.
            /// </summary>
            public class CafDocumentTools : IDisposable
            {
                /// <summary>
                /// The HandleRef ties the native pointer to this managed object for the duration of
                /// native calls; Dispose resets it to a zero handle.
                /// </summary>
                private HandleRef swigCPtr;
                /// <summary>
                /// True only while this wrapper must delete the native object; Dispose clears it
                /// before deleting so the delete runs at most once.
                /// </summary>
                protected bool swigCMemOwn;

                /// <summary>
                /// Internal so only wrapper code can attach an existing pointer; cMemoryOwn decides
                /// whether Dispose will delete it.
                /// </summary>
                internal CafDocumentTools(IntPtr cPtr, bool cMemoryOwn)
                {
                    swigCMemOwn = cMemoryOwn;
                    swigCPtr = new HandleRef(this, cPtr);
                }

                /// <summary>
                /// Maps a null wrapper to a zero handle, so passing null into native code sends a
                /// zero pointer rather than throwing here.
                /// </summary>
                internal static HandleRef getCPtr(CafDocumentTools obj)
                {
                    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
                }

                /// <summary>
                /// Runs only if Dispose was never called, because Dispose suppresses finalization.
                /// </summary>
                ~CafDocumentTools()
                {
                    Dispose();
                }

                /// <summary>
                /// The lock serializes Dispose between user code and the finalizer. A zero handle
                /// means already disposed, so a second call deletes nothing. The handle is zeroed
                /// even when memory was not owned, so later property calls pass a zero pointer.
                /// SuppressFinalize runs on every call, including repeated ones.
                /// </summary>
                public virtual void Dispose()
                {
                    lock (this)
                    {
                        if (swigCPtr.Handle != IntPtr.Zero)
                        {
                            if (swigCMemOwn)
                            {
                                swigCMemOwn = false;
                                OCC.SWIG.OCCwrapCSharpPINVOKE.delete_RWMesh_CafReader_CafDocumentTools(swigCPtr);
                            }
                            swigCPtr = new HandleRef(null, IntPtr.Zero);
                        }
                        System.GC.SuppressFinalize(this);
                    }
                }

                /// <summary>
                /// The setter passes the value's native pointer. The getter returns null when the
                /// native side gives a zero pointer; otherwise it wraps it with the owning flag
                /// false, so disposing the result never frees the stored handle.
                /// </summary>
                public SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_ShapeTool_t ShapeTool
                {
                    set
                    {
                        SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_CafDocumentTools_ShapeTool_set(swigCPtr, SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_ShapeTool_t.getCPtr(value));
                        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    }
                    get
                    {
                        IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_CafDocumentTools_ShapeTool_get(swigCPtr);
                        SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_ShapeTool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_ShapeTool_t(cPtr, false);
                        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                        return ret;
                    }
                }

                /// <summary>
                /// Same pattern as ShapeTool: null on a zero pointer, otherwise a non-owning
                /// wrapper.
                /// </summary>
                public SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_ColorTool_t ColorTool
                {
                    set
                    {
                        SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_CafDocumentTools_ColorTool_set(swigCPtr, SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_ColorTool_t.getCPtr(value));
                        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    }
                    get
                    {
                        IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_CafDocumentTools_ColorTool_get(swigCPtr);
                        SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_ColorTool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_ColorTool_t(cPtr, false);
                        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                        return ret;
                    }
                }

                /// <summary>
                /// Same get and set pattern, applied to the visual material tool handle.
                /// </summary>
                public SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t VisMaterialTool
                {
                    set
                    {
                        SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_CafDocumentTools_VisMaterialTool_set(swigCPtr, SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t.getCPtr(value));
                        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    }
                    get
                    {
                        IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_CafDocumentTools_VisMaterialTool_get(swigCPtr);
                        SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIG.SWIGTYPE_p_opencascade__handleT_XCAFDoc_VisMaterialTool_t(cPtr, false);
                        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                        return ret;
                    }
                }

                /// <summary>
                /// Getter returns null for a zero pointer, otherwise a non-owning map wrapper; the
                /// setter passes the map by native pointer.
                /// </summary>
                public XCAFDoc.XCAFDoc_DataMapOfShapeLabel ComponentMap
                {
                    set
                    {
                        SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_CafDocumentTools_ComponentMap_set(swigCPtr, XCAFDoc.XCAFDoc_DataMapOfShapeLabel.getCPtr(value));
                        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    }
                    get
                    {
                        IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_CafDocumentTools_ComponentMap_get(swigCPtr);
                        XCAFDoc.XCAFDoc_DataMapOfShapeLabel ret = (cPtr == IntPtr.Zero) ? null : new XCAFDoc.XCAFDoc_DataMapOfShapeLabel(cPtr, false);
                        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                        return ret;
                    }
                }

                /// <summary>
                /// Same pattern as ComponentMap, over a separate native field of the same map type.
                /// </summary>
                public XCAFDoc.XCAFDoc_DataMapOfShapeLabel OriginalShapeMap
                {
                    set
                    {
                        SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_CafDocumentTools_OriginalShapeMap_set(swigCPtr, XCAFDoc.XCAFDoc_DataMapOfShapeLabel.getCPtr(value));
                        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                    }
                    get
                    {
                        IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.RWMesh_CafReader_CafDocumentTools_OriginalShapeMap_get(swigCPtr);
                        XCAFDoc.XCAFDoc_DataMapOfShapeLabel ret = (cPtr == IntPtr.Zero) ? null : new XCAFDoc.XCAFDoc_DataMapOfShapeLabel(cPtr, false);
                        if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                        return ret;
                    }
                }

                /// <summary>
                /// Allocates a new native object and chains to the internal constructor with
                /// ownership true, so this instance deletes it on Dispose. The pending-exception
                /// check runs after the chained constructor has already stored the pointer.
                /// </summary>
                public CafDocumentTools() : this(SWIG.OCCwrapCSharpPINVOKE.new_RWMesh_CafReader_CafDocumentTools(), true)
                {
                    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                }
            }
        }
    }

}
