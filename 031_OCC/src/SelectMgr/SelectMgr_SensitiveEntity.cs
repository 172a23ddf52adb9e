/*
 * Wraps a native sensitive-entity object. Each call forwards the stored native pointer to a
 * P/Invoke entry point and rethrows any pending native exception. BaseSensitive hands out a new
 * owning Select3D_SensitiveEntity wrapper on every call. ResetSelectionActiveStatus and
 * SetActiveForSelection each make a single native call with no arguments, so their effect is held
 * entirely in the native object.
 */
namespace OCC.SelectMgr
{
    public class SelectMgr_SensitiveEntity : OCC.Standard.Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn decides whether this wrapper releases it.
        /// </summary>
        public SelectMgr_SensitiveEntity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        protected override void disposeUnused()
        {
        }

        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }

        public global::OCC.Select3D.Select3D_SensitiveEntity BaseSensitive()
        {
            // Each call allocates a new owning wrapper around the native base entity, so repeated
            // calls give distinct managed objects for the same native entity.
            global::OCC.Select3D.Select3D_SensitiveEntity ret = new global::OCC.Select3D.Select3D_SensitiveEntity(global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_BaseSensitive(swigCPtr), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void ResetSelectionActiveStatus()
        {
            // Takes no arguments and returns nothing; any change it makes lives only in the native
            // object.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_ResetSelectionActiveStatus(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetActiveForSelection()
        {
            // Like ResetSelectionActiveStatus, a single native call on this entity with no managed
            // state involved.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_SetActiveForSelection(swigCPtr);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream, int theDepth)
        {
            // Sends the stream's raw pointer and theDepth unchanged; virtual so a subclass can
            // override the dump.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_DumpJson__SWIG_0(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void DumpJson(global::OCC.SWIG.SWIGTYPE_p_Standard_OStream theOStream)
        {
            // Without theDepth a separate native routine runs, so the depth default is set
            // natively.
            global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_DumpJson__SWIG_1(swigCPtr, global::OCC.SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public static string get_type_name()
        {
            // Static; needs no instance and reads the type name from native code.
            string ret = global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_get_type_name();
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static SelectMgr_SensitiveEntity DownCast(global::OCC.Standard.Standard_Transient T)
        {
            // Always returns a new owning wrapper, never null, whatever pointer the native
            // downcast produces.
            SelectMgr_SensitiveEntity ret = new SelectMgr_SensitiveEntity(global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new global::OCC.Standard.Standard_Type TypeOf()
        {
            // static new hides the base TypeOf; each call wraps the native descriptor in a fresh
            // owning Standard_Type.
            global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(global::OCC.SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SensitiveEntity_TypeOf(), true);
            if (global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw global::OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
