/*
 * Exposes a native index buffer, built on Graphic3d_Buffer, to managed code. A buffer is created
 * with an allocator and sized with InitInt32. It is then read and written one index at a time
 * through Index and SetIndex. Its JSON dump methods override the base's so they use this type's
 * native dump. Every member forwards to one native function and rethrows any exception the native
 * side left pending.
 */
namespace OCC.Graphic3d {
    
    using global::System;
    using global::System.Runtime.InteropServices;
    
    public class Graphic3d_IndexBuffer : global::OCC.Graphic3d.Graphic3d_Buffer {
        
        /// <summary>
        /// Wraps an existing native pointer; the base keeps the pointer and the ownership flag.
        /// </summary>
        public Graphic3d_IndexBuffer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance()
        {
          checkTransientInheritance();
        }

        public new static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexBuffer_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The allocator is passed as a transient handle pointer; the new native buffer is owned by
        /// this wrapper.
        /// </summary>
        public Graphic3d_IndexBuffer(global::OCC.NCollection.NCollection_BaseAllocator theAlloc) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_IndexBuffer(OCC.Standard.Standard_Transient.getCPtr(theAlloc)), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Success comes back as the native bool result, not as an exception, so the caller has to
        /// check for false.
        /// </summary>
        public bool InitInt32(int theNbElems) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexBuffer_InitInt32(swigCPtr, theNbElems);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Reads the value stored at position theIndex. A native error raised here reaches the
        /// caller through the pending-exception check below.
        /// </summary>
        public int Index(int theIndex) {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexBuffer_Index(swigCPtr, theIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Writes theValue at position theIndex in the native buffer; errors come back the same way
        /// as in Index.
        /// </summary>
        public void SetIndex(int theIndex, int theValue) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexBuffer_SetIndex(swigCPtr, theIndex, theValue);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Because this overrides the base method, a Graphic3d_Buffer reference to this object also
        /// dumps through the index-buffer native function.
        /// </summary>
        public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexBuffer_DumpJson__SWIG_0(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Depth-less overload, also an override, so calls made through the base type reach this
        /// native function.
        /// </summary>
        public override void DumpJson(OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexBuffer_DumpJson__SWIG_1(swigCPtr, OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the native cast result as a new owning Graphic3d_IndexBuffer, separate from T.
        /// </summary>
        public new static Graphic3d_IndexBuffer DownCast(global::OCC.Standard.Standard_Transient T) {
            Graphic3d_IndexBuffer ret = new Graphic3d_IndexBuffer(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexBuffer_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a new owning wrapper around the native type descriptor of this class.
        /// </summary>
        public static global::OCC.Standard.Standard_Type TypeOf() {
            global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_IndexBuffer_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
