/*
 * Wraps a native clip-plane sequence that sits in the Standard_Transient hierarchy, so
 * construction, handle storage and release go through that base class rather than through fields
 * of its own. Its methods query and edit the planes, read and set an override-global flag, and
 * write JSON to a stream. Each passes the inherited swigCPtr and rethrows any pending exception
 * afterwards. DownCast and TypeOf give static access to casting from a Standard_Transient and to
 * the type descriptor.
 */
namespace OCC.Graphic3d {
    using System;

    public class Graphic3d_SequenceOfHClipPlane : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Hands the pointer and ownership flag to Standard_Transient, which stores the handle used
        /// by every method here.
        /// </summary>
        public Graphic3d_SequenceOfHClipPlane(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Overrides the base hook with an empty body, so nothing extra is released through it for
        /// this type.
        /// </summary>
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// new hides the base static of the same name: calls through Standard_Transient get the
        /// base result, and calls through this class get this one.
        /// </summary>
        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The created native object is owned by this wrapper.
        /// </summary>
        public Graphic3d_SequenceOfHClipPlane()
            : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_SequenceOfHClipPlane(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Reads the flag that SetOverrideGlobal writes; both go straight to the native object with
        /// no value cached in C#.
        /// </summary>
        public bool ToOverrideGlobal() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_ToOverrideGlobal(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetOverrideGlobal(bool theToOverride) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_SetOverrideGlobal(swigCPtr, theToOverride);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsEmpty() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_IsEmpty(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public int Size() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_Size(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The bool comes back from the native side unchanged; the wrapper does not interpret it. A
        /// null item is passed as a zero handle.
        /// </summary>
        public bool Append(Graphic3d_ClipPlane theItem) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_Append(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Remove by item returns a bool, while Remove by iterator returns nothing; a bare null
        /// argument matches both overloads and fails to compile without a cast.
        /// </summary>
        public bool Remove(Graphic3d_ClipPlane theItem) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_Remove__SWIG_0(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Remove(Graphic3d_SequenceOfHClipPlane_Iterator theItem) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_Remove__SWIG_1(swigCPtr, Graphic3d_SequenceOfHClipPlane_Iterator.getCPtr(theItem));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_Clear(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the returned plane with the ownership flag set to true; C# adds no empty-sequence
        /// check, so that case is left to the native call.
        /// </summary>
        public Graphic3d_ClipPlane First() {
            Graphic3d_ClipPlane ret = new Graphic3d_ClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_First(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The two DumpJson overloads map to separate native entry points; the one without theDepth
        /// omits that argument entirely.
        /// </summary>
        public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A null T is passed as a zero handle, and the result is always a new wrapper with the
        /// ownership flag set to true around whatever pointer the native cast returns.
        /// </summary>
        public static Graphic3d_SequenceOfHClipPlane DownCast(OCC.Standard.Standard_Transient T) {
            Graphic3d_SequenceOfHClipPlane ret = new Graphic3d_SequenceOfHClipPlane(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// As with get_type_name, new hides the base TypeOf, so the static type named at the call
        /// decides which descriptor is returned.
        /// </summary>
        public static new OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_SequenceOfHClipPlane_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }
}
