/*
 * Wraps a native oriented closed shell: a closed shell that refers to another closed-shell element
 * and carries a boolean orientation. Init sets the name, element and orientation in one native
 * call, and separate setter and getter pairs change or read the element and the orientation. Every
 * method passes native handles through the P/Invoke class and then rethrows any pending native
 * error. Static helpers return the type name and descriptor, and perform a checked cast.
 */
namespace OCC
{
    namespace StepShape
    {
        using System;

        public class StepShape_OrientedClosedShell : global::OCC.StepShape.StepShape_ClosedShell
        {
                      /// <summary>
                      /// DownCast and the parameterless constructor both use this constructor.
                      /// cMemoryOwn decides whether this wrapper owns the native pointer.
                      /// </summary>
                      public StepShape_OrientedClosedShell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
            {
                
            }

            protected override void disposeUnused()
            {
                
            }

            private void ensureTransientInheritance() {
            	checkTransientInheritance();
            }

         /// <summary>
         /// Creates and owns a new native object; call Init or the setters to give it an element
         /// and orientation.
         /// </summary>
         public StepShape_OrientedClosedShell() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_StepShape_OrientedClosedShell(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// aName and aClosedShellElement are sent as native handles via getCPtr, and aOrientation
        /// is sent as a plain bool.
        /// </summary>
        public void Init(OCC.TCollection.TCollection_HAsciiString aName, OCC.StepShape.StepShape_ClosedShell aClosedShellElement, bool aOrientation) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_Init(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aName), OCC.Standard.Standard_Transient.getCPtr(aClosedShellElement), aOrientation);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// Replaces only the element; the orientation is not part of this call.
        /// </summary>
        public void SetClosedShellElement(OCC.StepShape.StepShape_ClosedShell aClosedShellElement) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_SetClosedShellElement(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(aClosedShellElement));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// Returns the element as a new owning StepShape_ClosedShell wrapper, even if the stored
        /// element is itself oriented. Use StepShape_OrientedClosedShell.DownCast to get the
        /// oriented type back.
        /// </summary>
        public OCC.StepShape.StepShape_ClosedShell ClosedShellElement() {
            OCC.StepShape.StepShape_ClosedShell ret = new OCC.StepShape.StepShape_ClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_ClosedShellElement(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Sends only the flag, so the element handle is not passed again.
        /// </summary>
        public void SetOrientation(bool aOrientation) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_SetOrientation(swigCPtr, aOrientation);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          }

        /// <summary>
        /// The flag comes back as a value, so no native ownership is created, unlike the getter for
        /// the element.
        /// </summary>
        public bool Orientation() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_Orientation(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_get_type_name();
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Wraps the pointer from the native cast as a new owning StepShape_OrientedClosedShell.
        /// The wrapper exists before the pending-exception check runs.
        /// </summary>
        public static StepShape_OrientedClosedShell DownCast(OCC.Standard.Standard_Transient T) {
            StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }

        /// <summary>
        /// Every call creates a new owning Standard_Type for the native descriptor.
        /// </summary>
        public static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          }
        }
    }
}
