/*
 * Exposes a native shader program to C#: every member forwards to a matching native entry point in
 * OCCwrapCSharpPINVOKE, passing swigCPtr as the instance, then checks
 * SWIGPendingException.Pending. A set pending error is rethrown before any result is returned. The
 * program keeps its settings in the native object, such as the id, header text, light, clip-plane,
 * shadow-map and fragment-output counts, flags, attached shader objects and pushed variables.
 * Nothing is cached on the managed side, so each getter reads the current native state again.
 * Reference-type results come back as new wrappers whose ownership flag depends on the call.
 */
namespace OCC.Graphic3d {
    /// <summary>
    /// Instances are Standard_Transient wrappers, so the same native pointer can be passed wherever
    /// the base type is expected, as AttachShader does for shader objects.
    /// </summary>
    public class Graphic3d_ShaderProgram : OCC.Standard.Standard_Transient {
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn tells the base whether this wrapper is
        /// responsible for the native object, as with the true flag from the parameterless
        /// constructor and from DownCast.
        /// </summary>
        public Graphic3d_ShaderProgram (System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn) {}
        /// <summary>
        /// Overridden with an empty body, so this class adds no release step of its own to what the
        /// base does.
        /// </summary>
        protected override void disposeUnused () {}

        private void ensureTransientInheritance () {
            checkTransientInheritance ();
        }

        public static string get_type_name () {
            // Static; it needs no native instance, only the type's registered name from the native
            // side.
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_get_type_name ();
            // The native side cannot throw a managed exception across the P/Invoke boundary, so it
            // records the error as pending; this check turns it into a thrown exception before ret
            // reaches the caller.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a fresh native program and takes ownership of it (true); the pending check runs
        /// only after the base constructor has already stored the pointer.
        /// </summary>
        public Graphic3d_ShaderProgram () : this (OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ShaderProgram (), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Virtual, unlike the other members here, so a subclass may replace how completion is
        /// reported; the base version returns the native flag.
        /// </summary>
        public virtual bool IsDone () {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_IsDone (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public OCC.TCollection.TCollection_AsciiString GetId () {
            // The returned native string is wrapped with ownership true, so this wrapper, not the
            // program, is responsible for that string object.
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString (OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_GetId (swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetId (OCC.TCollection.TCollection_AsciiString theId) {
            // Only the native pointer of theId is passed; the program then holds whatever the
            // native setter stores.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetId (swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr (theId));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public OCC.TCollection.TCollection_AsciiString Header () {
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString (OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_Header (swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetHeader (OCC.TCollection.TCollection_AsciiString theHeader) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetHeader (swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr (theHeader));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AppendToHeader (OCC.TCollection.TCollection_AsciiString theHeaderLine) {
            // Unlike SetHeader, which replaces the header, this passes a single line for the
            // native side to add to the existing header text.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_AppendToHeader (swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr (theHeaderLine));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int NbLightsMax () {
            // The limits from here through SetNbClipPlanesMax are plain ints stored natively; the
            // THE_..._DEFAULT fields at the end of the class expose native defaults for
            // comparison.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_NbLightsMax (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetNbLightsMax (int theNbLights) {
            // No range check is done in C#; any int, including zero or a negative count, is handed
            // straight to native code.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetNbLightsMax (swigCPtr, theNbLights);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int NbShadowMaps () {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_NbShadowMaps (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetNbShadowMaps (int theNbMaps) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetNbShadowMaps (swigCPtr, theNbMaps);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int NbClipPlanesMax () {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_NbClipPlanesMax (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetNbClipPlanesMax (int theNbPlanes) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetNbClipPlanesMax (swigCPtr, theNbPlanes);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool AttachShader (Graphic3d_ShaderObject theShader) {
            // The shader is passed through the Standard_Transient pointer accessor because
            // Graphic3d_ShaderObject is passed as a transient handle; the native result decides
            // the returned bool.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_AttachShader (swigCPtr, OCC.Standard.Standard_Transient.getCPtr (theShader));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool DetachShader (Graphic3d_ShaderObject theShader) {
            // Mirrors AttachShader; the bool is whatever the native detach reports.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_DetachShader (swigCPtr, OCC.Standard.Standard_Transient.getCPtr (theShader));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Graphic3d_ShaderObjectList ShaderObjects () {
            // The list wrapper is built with ownership false and receives this program as its
            // third argument, so the returned list is not responsible for freeing the program's
            // native list.
            Graphic3d_ShaderObjectList ret = new Graphic3d_ShaderObjectList (OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_ShaderObjects (swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Graphic3d_ShaderVariableList Variables () {
            // Same pattern as ShaderObjects: a non-owning list wrapper over the program's native
            // variables, built with this program passed along.
            Graphic3d_ShaderVariableList ret = new Graphic3d_ShaderVariableList (OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_Variables (swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Graphic3d_ShaderAttributeList VertexAttributes () {
            // Non-owning like the other list getters; to replace the attributes use
            // SetVertexAttributes rather than assuming edits here are picked up.
            Graphic3d_ShaderAttributeList ret = new Graphic3d_ShaderAttributeList (OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_VertexAttributes (swigCPtr), false, this);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetVertexAttributes (Graphic3d_ShaderAttributeList theAttributes) {
            // Passes the list's native pointer directly; the list wrapper must still be alive at
            // the moment of the call.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetVertexAttributes (swigCPtr, Graphic3d_ShaderAttributeList.getCPtr (theAttributes));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int NbFragmentOutputs () {
            // Compare with THE_NB_FRAG_OUTPUTS below, which is the native constant for this count.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_NbFragmentOutputs (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetNbFragmentOutputs (int theNbOutputs) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetNbFragmentOutputs (swigCPtr, theNbOutputs);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasAlphaTest () {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_HasAlphaTest (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetAlphaTest (bool theAlphaTest) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetAlphaTest (swigCPtr, theAlphaTest);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasDefaultSampler () {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_HasDefaultSampler (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetDefaultSampler (bool theHasDefSampler) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetDefaultSampler (swigCPtr, theHasDefSampler);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Graphic3d_RenderTransparentMethod OitOutput () {
            // The native result is an int; the cast to the enum does not check that the value is a
            // defined member.
            Graphic3d_RenderTransparentMethod ret = (Graphic3d_RenderTransparentMethod)OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_OitOutput (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetOitOutput (Graphic3d_RenderTransparentMethod theOutput) {
            // The enum is passed as its underlying int, so the native enum must share these
            // numeric values.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetOitOutput (swigCPtr, (int)theOutput);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsPBR () {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_IsPBR (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetPBR (bool theIsPBR) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetPBR (swigCPtr, theIsPBR);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int TextureSetBits () {
            // An int passed through unchanged; the wrapper does not interpret individual bits.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_TextureSetBits (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetTextureSetBits (int theBits) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_SetTextureSetBits (swigCPtr, theBits);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void ClearVariables () {
            // Clears the native variable list that Variables exposes and that the PushVariable
            // methods fill.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_ClearVariables (swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool PushVariableFloat (OCC.TCollection.TCollection_AsciiString theName, float theValue) {
            // Pairs a name with a float and returns the native success flag; the same pattern
            // holds for each PushVariable overload below, which differ only in value type.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_PushVariableFloat (swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr (theName), theValue);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool PushVariableVec2 (OCC.TCollection.TCollection_AsciiString theName, Graphic3d_Vec2 theValue) {
            // Vector values are passed by native pointer via getCPtr, whereas the scalar float and
            // int overloads pass the value itself.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_PushVariableVec2 (swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr (theName), Graphic3d_Vec2.getCPtr (theValue));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool PushVariableVec3 (OCC.TCollection.TCollection_AsciiString theName, Graphic3d_Vec3 theValue) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_PushVariableVec3 (swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr (theName), Graphic3d_Vec3.getCPtr (theValue));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool PushVariableVec4 (OCC.TCollection.TCollection_AsciiString theName, Graphic3d_Vec4 theValue) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_PushVariableVec4 (swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr (theName), Graphic3d_Vec4.getCPtr (theValue));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool PushVariableInt (OCC.TCollection.TCollection_AsciiString theName, int theValue) {
            // Integer counterpart of PushVariableFloat; the int is marshalled by value.
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_PushVariableInt (swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr (theName), theValue);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool PushVariableVec2i (OCC.TCollection.TCollection_AsciiString theName, Graphic3d_Vec2i theValue) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_PushVariableVec2i (swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr (theName), Graphic3d_Vec2i.getCPtr (theValue));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool PushVariableVec3i (OCC.TCollection.TCollection_AsciiString theName, Graphic3d_Vec3i theValue) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_PushVariableVec3i (swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr (theName), Graphic3d_Vec3i.getCPtr (theValue));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool PushVariableVec4i (OCC.TCollection.TCollection_AsciiString theName, Graphic3d_Vec4i theValue) {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_PushVariableVec4i (swigCPtr, OCC.TCollection.TCollection_AsciiString.getCPtr (theName), Graphic3d_Vec4i.getCPtr (theValue));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.TCollection.TCollection_AsciiString ShadersFolder () {
            // Static and instance-free; the returned string wrapper owns its native object.
            OCC.TCollection.TCollection_AsciiString ret = new OCC.TCollection.TCollection_AsciiString (OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_ShadersFolder (), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Graphic3d_ShaderProgram DownCast (OCC.Standard.Standard_Transient T) {
            // The native downcast result is wrapped with ownership true.
            Graphic3d_ShaderProgram ret = new Graphic3d_ShaderProgram (OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_DownCast (OCC.Standard.Standard_Transient.getCPtr (T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static OCC.Standard.Standard_Type TypeOf () {
            // Static type descriptor for the native class; the wrapper owns the returned
            // Standard_Type object.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type (OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_TypeOf (), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The three values below are read from native getters once, when the type's static fields
        /// are initialized, and stay fixed for the process.
        /// </summary>
        public static readonly int THE_MAX_LIGHTS_DEFAULT = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_THE_MAX_LIGHTS_DEFAULT_get();
        public static readonly int THE_MAX_CLIP_PLANES_DEFAULT = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_THE_MAX_CLIP_PLANES_DEFAULT_get();
        public static readonly int THE_NB_FRAG_OUTPUTS = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ShaderProgram_THE_NB_FRAG_OUTPUTS_get();
    }
}
