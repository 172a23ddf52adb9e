/*
 * Proxies a native per-object status record for display. It holds an integer display mode, a
 * highlight flag with a drawer used as highlight style, a list of integer selection modes and a
 * sub-intensity flag. Each accessor passes swigCPtr, inherited from the Standard_Transient base,
 * to a PINVOKE function and then rethrows any exception left pending by the native side. Lifetime
 * and disposal come from the base class, since this class adds no cleanup of its own.
 */
namespace OCC.AIS
{
    /// <summary>
    /// Class defining the global state of object in all viewers
    /// </summary>
    public class AIS_GlobalStatus : global::OCC.Standard.Standard_Transient
    {
        /// <summary>
        /// Wraps an existing native pointer; both arguments go unchanged to the Standard_Transient
        /// base, which handles ownership.
        /// </summary>
        public AIS_GlobalStatus(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// The overriding body is empty, so this class adds nothing to the base class's disposal of
        /// unused objects.
        /// </summary>
        protected override void disposeUnused()
        {
        }  

        private void ensureTransientInheritance()
        {
                        checkTransientInheritance();
        }

        /// <summary>
        /// Static, so the native type name can be read without an instance.
        /// </summary>
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Allocates a fresh native status record and takes ownership of it; the pending-exception
        /// check turns a failure in the native constructor into a managed exception.
        /// </summary>
        public AIS_GlobalStatus() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_GlobalStatus(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Return the current mode for display
        /// </summary>
        public int DisplayMode() {
            // The integer mode is passed through as stored natively, with no range check on the
            // managed side.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_DisplayMode(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets the mode of display.
        /// </summary>
        public void SetDisplayMode(int theMode) {
            // theMode is forwarded as given, so any limit on accepted values is applied natively.
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_SetDisplayMode(swigCPtr, theMode);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Return true if the object is highlighted
        /// </summary>
        public bool IsHilighted() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_IsHilighted(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Sets the highlight status to theStatus
        /// </summary>
        public void SetHilightStatus(bool theStatus) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_SetHilightStatus(swigCPtr, theStatus);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetHilightStyle(OCC.Prs3d.Prs3d_Drawer theStyle) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_SetHilightStyle(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theStyle));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each call wraps the native drawer in a new owning Prs3d_Drawer proxy, so two calls
        /// return two distinct managed objects.
        /// </summary>
        public OCC.Prs3d.Prs3d_Drawer HilightStyle() {
            OCC.Prs3d.Prs3d_Drawer ret = new OCC.Prs3d.Prs3d_Drawer(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_HilightStyle(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// List of selection modes for activation.
        /// </summary>
        public OCC.TColStd.TColStd_ListOfInteger SelectionModes() {
            // The list proxy does not own its native pointer, so disposing it never deletes native
            // memory, and it keeps this status as its parent so the status stays reachable while
            // the list proxy is in use.
            OCC.TColStd.TColStd_ListOfInteger ret = new OCC.TColStd.TColStd_ListOfInteger(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_SelectionModes(swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns true if theMode is contained in selection modes list.
        /// </summary>
        public bool IsSModeIn(int theMode) {
            // Checks membership natively without building a list proxy as SelectionModes does.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_IsSModeIn(swigCPtr, theMode);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Adds theMode into the list if not presented yet.<br />
        /// If such mode is already contained in the list, method returns false.<br />
        /// Also returns false if theMode is -1.
        /// </summary>
        public bool AddSelectionMode(int theMode) {
            // Example: with modes {0, 2}, adding 2 returns false and leaves the list unchanged,
            // while adding 4 returns true.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_AddSelectionMode(swigCPtr, theMode);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Removes theMode from the list.<br />
        /// Returns true is theMode was found and removed.
        /// </summary>
        public bool RemoveSelectionMode(int theMode) {
            // Example: with modes {0, 4}, removing 4 returns true and leaves {0}, and removing 4
            // again returns false.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_RemoveSelectionMode(swigCPtr, theMode);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Clear all selection modes
        /// </summary>
        public void ClearSelectionModes() {
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_ClearSelectionModes(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Return true if subintensity is activated
        /// </summary>
        public bool IsSubIntensityOn() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_IsSubIntensityOn(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Change value of sub-intensity option
        /// </summary>
        public void SetSubIntensity(bool theIsOn) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_SetSubIntensity(swigCPtr, theIsOn);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native result is wrapped in a new owning AIS_GlobalStatus proxy.
        /// </summary>
        public static AIS_GlobalStatus DownCast(global::OCC.Standard.Standard_Transient T) {
            AIS_GlobalStatus ret = new AIS_GlobalStatus(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_DownCast(global::OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Static, and it builds a new owning Standard_Type proxy for the native type descriptor on
        /// each call.
        /// </summary>
        public static global::OCC.Standard.Standard_Type TypeOf() {
            global::OCC.Standard.Standard_Type ret = new global::OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_GlobalStatus_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
