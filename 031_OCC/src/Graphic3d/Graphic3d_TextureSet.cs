/*
 * Wraps a native indexed collection of Graphic3d_TextureMap handles. A set is created empty, with
 * a given count, or holding one texture. It is then read and written by index through Value and
 * SetValue, or at its start through First and SetFirst. Lower and Upper give the index bounds, and
 * IsEmpty and Size describe its extent. Each member forwards to a native entry point and rethrows
 * any pending native exception before returning.
 */
namespace OCC.Graphic3d {
    using System;
    
    /// <summary>
    /// Declares no managed fields; the collection itself lives entirely in the native object behind
    /// swigCPtr.
    /// </summary>
    public class Graphic3d_TextureSet : OCC.Standard.Standard_Transient {
        public Graphic3d_TextureSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        public static string get_type_name() {
            string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureSet_get_type_name();
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        /// <summary>
        /// Calls the native default constructor and owns the result; a pending native exception
        /// throws out of construction.
        /// </summary>
        public Graphic3d_TextureSet() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_TextureSet__SWIG_0(), true) {
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        /// <summary>
        /// theNbTextures is passed as given, and no check for zero or negative counts happens on
        /// this side.
        /// </summary>
        public Graphic3d_TextureSet(int theNbTextures) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_TextureSet__SWIG_1(theNbTextures), true) {
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        /// <summary>
        /// Starts the set with one texture, passed as a transient handle through
        /// Standard_Transient.getCPtr.
        /// </summary>
        public Graphic3d_TextureSet(Graphic3d_TextureMap theTexture) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_TextureSet__SWIG_2(OCC.Standard.Standard_Transient.getCPtr(theTexture)), true) {
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public bool IsEmpty() {
            bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureSet_IsEmpty(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public int Size() {
            // Returned as a plain int from the native object; nothing is cached, so each call asks
            // again.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureSet_Size(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public int Lower() {
            // Lower and Upper are separate native reads; use them as the index range for Value and
            // SetValue.
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureSet_Lower(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public int Upper() {
            int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureSet_Upper(swigCPtr);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public Graphic3d_TextureMap First() {
            // Each call builds a new owning wrapper, so repeated calls never return the same
            // managed object.
            Graphic3d_TextureMap ret = new Graphic3d_TextureMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureSet_First(swigCPtr), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetFirst(Graphic3d_TextureMap theTexture) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureSet_SetFirst(swigCPtr, OCC.Standard.Standard_Transient.getCPtr(theTexture));
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public Graphic3d_TextureMap Value(int theIndex) {
            // theIndex reaches the native call with no bounds check here; keep it within Lower()
            // to Upper().
            Graphic3d_TextureMap ret = new Graphic3d_TextureMap(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureSet_Value(swigCPtr, theIndex), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public void SetValue(int theIndex, Graphic3d_TextureMap theTexture) {
            // Stores the texture's native handle at theIndex; this wrapper keeps no reference to
            // the managed TextureMap object.
            OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureSet_SetValue(swigCPtr, theIndex, OCC.Standard.Standard_Transient.getCPtr(theTexture));
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        
        public static Graphic3d_TextureSet DownCast(OCC.Standard.Standard_Transient T) {
            // Always wraps whatever pointer the native downcast returns as an owning
            // Graphic3d_TextureSet, with no null check first.
            Graphic3d_TextureSet ret = new Graphic3d_TextureSet(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureSet_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
        
        public static OCC.Standard.Standard_Type TypeOf() {
            // Each call returns a new owning Standard_Type wrapper for this class.
            OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.Graphic3d_TextureSet_TypeOf(), true);
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return ret;
        }
    }
}
