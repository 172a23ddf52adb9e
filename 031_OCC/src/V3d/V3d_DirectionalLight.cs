/*
 * Wraps a native directional light for use from C#. Each constructor and setter forwards its
 * arguments to a native function through OCCwrapCSharpPINVOKE: wrapped objects go as their native
 * pointers and enums go as their int values. After every native call, any exception the native
 * side left pending is rethrown in C# before a result is used or returned. The public constructors
 * chain to the pointer constructor with ownership set to true. The setters pass the base class's
 * swigCPtr back to native code so they act on the same native object.
 */
namespace OCC.V3d {
    using System;
    using OCC.SWIG;
    
    public class V3d_DirectionalLight : V3d_PositionLight {
        /// <summary>
        /// Hands the native pointer and ownership flag to the base class. Every public constructor
        /// below reaches this one with cMemoryOwn true.
        /// </summary>
        public V3d_DirectionalLight(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        /// <summary>
        /// Overrides the base hook with an empty body, so this class adds no cleanup of its own.
        /// </summary>
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        /// <summary>
        /// Reads the native type name. The pending-exception check runs before returning, so a
        /// native failure is thrown instead of the string being handed back.
        /// </summary>
        new public static string get_type_name() {
            string ret = OCCwrapCSharpPINVOKE.V3d_DirectionalLight_get_type_name();
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Builds the light from a named orientation, which crosses to native code as its int
        /// value, together with a color and the headlight flag.
        /// </summary>
        public V3d_DirectionalLight(OCC.V3d.V3d_TypeOfOrientation theDirection, OCC.Quantity.Quantity_Color theColor, bool theIsHeadlight) : this(OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_0((int)theDirection, OCC.Quantity.Quantity_Color.getCPtr(theColor), theIsHeadlight), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public V3d_DirectionalLight(OCC.V3d.V3d_TypeOfOrientation theDirection, OCC.Quantity.Quantity_Color theColor) : this(OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_1((int)theDirection, OCC.Quantity.Quantity_Color.getCPtr(theColor)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public V3d_DirectionalLight(OCC.V3d.V3d_TypeOfOrientation theDirection) : this(OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_2((int)theDirection), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Passes no arguments, so the direction, color and headlight values are whatever the
        /// native constructor chooses.
        /// </summary>
        public V3d_DirectionalLight() : this(OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_3(), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Same choices as the orientation overloads, but the direction is an explicit gp_Dir
        /// passed by its native pointer.
        /// </summary>
        public V3d_DirectionalLight(OCC.gp.gp_Dir theDirection, OCC.Quantity.Quantity_Color theColor, bool theIsHeadlight) : this(OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_4(OCC.gp.gp_Dir.getCPtr(theDirection), OCC.Quantity.Quantity_Color.getCPtr(theColor), theIsHeadlight), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public V3d_DirectionalLight(OCC.gp.gp_Dir theDirection, OCC.Quantity.Quantity_Color theColor) : this(OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_5(OCC.gp.gp_Dir.getCPtr(theDirection), OCC.Quantity.Quantity_Color.getCPtr(theColor)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public V3d_DirectionalLight(OCC.gp.gp_Dir theDirection) : this(OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_6(OCC.gp.gp_Dir.getCPtr(theDirection)), true) {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// These overloads hide the base SetDirection with new, so the static type of the reference
        /// decides which one runs. A call through a V3d_PositionLight variable reaches the base
        /// version instead.
        /// </summary>
        new public void SetDirection(OCC.V3d.V3d_TypeOfOrientation theDirection) {
            OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetDirection__SWIG_0(swigCPtr, (int)theDirection);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        new public void SetDirection(OCC.gp.gp_Dir theDir) {
            OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetDirection__SWIG_1_0(swigCPtr, OCC.gp.gp_Dir.getCPtr(theDir));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The three components go straight to native code with no check on this side, so a vector
        /// such as (0, 0, 0) reaches native code unchanged.
        /// </summary>
        new public void SetDirection(double theVx, double theVy, double theVz) {
            OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetDirection__SWIG_1_1(swigCPtr, theVx, theVy, theVz);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Wraps the native down-cast result in a new owning wrapper. The wrapper is created
        /// whatever pointer comes back.
        /// </summary>
        new public static V3d_DirectionalLight DownCast(OCC.Standard.Standard_Transient T) {
            V3d_DirectionalLight ret = new V3d_DirectionalLight(OCCwrapCSharpPINVOKE.V3d_DirectionalLight_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Returns the native type descriptor in a new owning Standard_Type wrapper, built on each
        /// call.
        /// </summary>
        new public static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCCwrapCSharpPINVOKE.V3d_DirectionalLight_TypeOf(), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
