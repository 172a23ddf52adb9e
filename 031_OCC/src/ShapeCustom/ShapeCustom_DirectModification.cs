/*
 * Wraps a native modifier that changes geometry directly, reached through P/Invoke and derived
 * from the shared modification base. A parameterless constructor creates and owns the native
 * object. Static members give its type name and type descriptor and down-cast a
 * Standard_Transient. After each native call, a pending native error is rethrown as a managed
 * exception.
 */
namespace OCC.ShapeCustom {
    /// <summary>
    /// Class which provides direct modification by changing geometry directly (modifies source geometry)
    /// </summary>
    public class ShapeCustom_DirectModification : ShapeCustom_Modification {
        /// <summary>
        /// Adopts a native pointer. Ownership is decided by cMemoryOwn and handled in the base
        /// class.
        /// </summary>
        public ShapeCustom_DirectModification(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
 /// <summary>
 /// Creates the native object and owns it.
 /// </summary>
 public  ShapeCustom_DirectModification() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_ShapeCustom_DirectModification(), true) {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        
        /// <summary>
        /// The new keyword hides the base class's static member of the same name. Calls made
        /// through the base type still reach the base version.
        /// </summary>
        public static new string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectModification_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public new static ShapeCustom_DirectModification DownCast(OCC.Standard.Standard_Transient T) {
            // Down-casts through the native layer and wraps the returned pointer as owned.
            ShapeCustom_DirectModification ret = new ShapeCustom_DirectModification(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectModification_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public new static OCC.Standard.Standard_Type TypeOf() {
            // Also hides the base TypeOf. The result is a new owning Standard_Type wrapper.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.ShapeCustom_DirectModification_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
