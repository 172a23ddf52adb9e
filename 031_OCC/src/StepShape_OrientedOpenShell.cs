/*
 * Wraps a native oriented open shell: an open shell that refers to another open-shell element and
 * carries a boolean orientation. Init sets the name, element and orientation in one native call,
 * and separate setter and getter pairs update or read the element and the orientation. Each method
 * passes native handles through the P/Invoke class and then rethrows any pending native error.
 * Static helpers return the type name and descriptor, and perform a checked cast.
 */
namespace OCC
{
    namespace StepShape
    {
        using System;

        public class StepShape_OrientedOpenShell : global::OCC.StepShape.StepShape_OpenShell
        {
                      /// <summary>
                      /// Other constructors and DownCast use this one. cMemoryOwn decides whether
                      /// this wrapper owns the native pointer that is passed on to
                      /// StepShape_OpenShell.
                      /// </summary>
                      public StepShape_OrientedOpenShell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
                
            }

            protected override void disposeUnused()
            {
                
            }

            private void ensureTransientInheritance() {
            	checkTransientInheritance();
            }

         /// <summary>
         /// Creates and owns a new native object; give it an element and orientation through Init
         /// or the setters.
         /// </summary>
         public StepShape_OrientedOpenShell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_OrientedOpenShell(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// aName and aOpenShellElement are sent as native handles, and aOrientation is sent as a
        /// plain bool, in one call.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepShape.StepShape_OpenShell aOpenShellElement, bool aOrientation) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aOpenShellElement), aOrientation);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// Replaces only the element; the orientation is not passed.
        /// </summary>
        public void SetOpenShellElement(OCC.StepShape.StepShape_OpenShell aOpenShellElement) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_SetOpenShellElement(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aOpenShellElement));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// Returns the element as a new owning StepShape_OpenShell wrapper on every call, even if
        /// the stored element is oriented. Use StepShape_OrientedOpenShell.DownCast to get the
        /// oriented type back.
        /// </summary>
        public OCC.StepShape.StepShape_OpenShell OpenShellElement() {
            OCC.StepShape.StepShape_OpenShell ret = new OCC.StepShape.StepShape_OpenShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_OpenShellElement(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Sends only the flag, so the element handle is not passed again.
        /// </summary>
        public void SetOrientation(bool aOrientation) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_SetOrientation(swigCPtr, aOrientation);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// The flag is returned by value, so no native ownership is created.
        /// </summary>
        public bool Orientation() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_Orientation(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Wraps the pointer from the native cast as a new owning StepShape_OrientedOpenShell. That
        /// wrapper is built before the pending-exception check runs.
        /// </summary>
        public static StepShape_OrientedOpenShell DownCast(OCC.Standard.Standard_Transient T) {
            StepShape_OrientedOpenShell ret = new StepShape_OrientedOpenShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Every call creates a new owning Standard_Type for the native descriptor.
        /// </summary>
        public static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedOpenShell_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
        }
    }
}
