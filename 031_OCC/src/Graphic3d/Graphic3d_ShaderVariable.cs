/*
 * Wraps a native shader variable read-only from C#: its name, a done flag, its value interface and
 * type lookup, each forwarded to OCCwrapCSharpPINVOKE with swigCPtr. After every native call
 * SWIGPendingException.Pending is checked and a pending error is rethrown. No setters are exposed
 * here.
 */
namespace OCC.Graphic3d {
    public class Graphic3d_ShaderVariable : OCC.Standard.Standard_Transient {
        /// <summary>
        /// cMemoryOwn decides whether this wrapper is responsible for the native variable; DownCast
        /// passes true.
        /// </summary>
        public Graphic3d_ShaderVariable (System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn) {}
        protected override void disposeUnused () {}

        private void ensureTransientInheritance () {
            checkTransientInheritance ();
        }

        public OCC.TCollection.TCollection_AsciiString Name () {
            // The name string is wrapped with ownership true, so the caller's wrapper is
            // responsible for that native string.
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString (OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariable_Name (swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool IsDone () {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariable_IsDone (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Graphic3d_ValueInterface Value () {
            System.IntPtr cPtr = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariable_Value (swigCPtr);
            // A zero native pointer becomes null; otherwise the value is wrapped with ownership
            // false, so the variable keeps responsibility for it.
            Graphic3d_ValueInterface ret = (cPtr == System.IntPtr.Zero) ? null : new Graphic3d_ValueInterface (cPtr, false);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static string get_type_name () {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariable_get_type_name ();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Graphic3d_ShaderVariable DownCast (OCC.Standard.Standard_Transient T) {
            // The native downcast result is wrapped with ownership true.
            Graphic3d_ShaderVariable ret = new Graphic3d_ShaderVariable (OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariable_DownCast (OCC.Standard.Standard_Transient.getCPtr (T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_Type TypeOf () {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type (OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderVariable_TypeOf (), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
