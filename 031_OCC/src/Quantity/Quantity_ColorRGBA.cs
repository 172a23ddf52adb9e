/*
 * Wraps a native RGBA color record behind a disposable C# object that holds only a handle to
 * native memory. Every member forwards to a function on OCCwrapCSharpPINVOKE, passing swigCPtr.
 * After each call it rethrows any exception the native side left pending, so errors surface as
 * managed exceptions straight away. Native objects that come back are wrapped in one of two ways.
 * Owned copies free their memory on Dispose, while borrowed views, such as ChangeRGB's result and
 * the rgb property, never free it. Dispose or the finalizer releases owned memory once, and CRef
 * lets callers either share a wrapper or copy it.
 */
using System;
using OCC.NCollection;
using OCC.Message;
using OCC.Standard;
using OCC.SWIG;

namespace OCC.Quantity
{
    /// <summary>
    /// wraps class 'Quantity_ColorRGBA' 
    ///</summary>
    public class Quantity_ColorRGBA : IDisposable
    {
        /// <summary>
        /// Handle to the native object. Dispose sets it to a zero handle, which is how later
        /// Dispose calls see that nothing is left to release.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. Dispose clears it before the
        /// delete, so a second Dispose cannot free the same memory twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds a reference to the owning wrapper, so the garbage collector cannot finalize the
        /// owner and free the memory this borrowed view points into.
        /// </summary>
        protected object swigParent;

        /// <summary>
        /// Wraps an existing native pointer. Pass true for cMemoryOwn only when this wrapper should
        /// delete the pointer; this overload keeps no parent.
        /// </summary>
        public Quantity_ColorRGBA(global::System.IntPtr cPtr, bool cMemoryOwn) 
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        public Quantity_ColorRGBA(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) 
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // The parent is stored only for borrowed pointers, because an owning wrapper frees its
            // own memory and needs nothing else kept alive.
            if (!cMemoryOwn) 
            {
                swigParent = Parent;
            }
        }
        /// <summary>
        /// This is static so it can accept null: a null wrapper maps to a zero handle, which is
        /// what native calls receive for a missing argument.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(Quantity_ColorRGBA obj) => (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        /// <summary>
        /// Finalizer path for wrappers that were never disposed explicitly. It runs the same
        /// Dispose, so owned native memory is still released.
        /// </summary>
        ~Quantity_ColorRGBA() 
        {
            Dispose();
        }

        /// <summary>
        /// Disposes of this instance and releases the native memory it owns
        ///</summary>
        public virtual void Dispose() 
        {
            // Locking on the instance stops two concurrent Dispose calls from both seeing a live
            // handle and deleting twice.
            lock(this)
            {
                if(swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if(swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Quantity_ColorRGBA(swigCPtr);
                    }
                    // The handle is cleared whether or not this wrapper owned the memory, so a
                    // disposed borrowed view also stops pointing at it. Later member calls pass a
                    // zero handle.
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Once the native side is handled the finalizer has nothing left to do.
                // Suppressing it again on a repeated Dispose is harmless.
                global::System.GC.SuppressFinalize(this);
            } // end lock
        } // end Dispose

        /// <summary>
        /// Print an instance of this class
        ///</summary>
        public override string ToString()
        {
            // Each channel is scaled by 255 and cast to int, which truncates: 0.5 gives 127.5 and
            // prints 127, while 1.0 prints 255. GetRGB runs four times, and each run creates a new
            // wrapper. The bracketed text is whatever Quantity_Color.StringName returns for the
            // color's Name().
            return ("RGBA(" + ((int)(GetRGB().Red() * 255.0)) + ", " + ((int)(GetRGB().Green() * 255.0)) + ", " + ((int)(GetRGB().Blue() * 255.0)) + ", " + ((int)(Alpha() * 255.0)) + ") [" + Quantity_Color.StringName(GetRGB().Name()) + "]");
        }

        /// <summary>
        /// Default constructor
        ///</summary>
        public Quantity_ColorRGBA() : this(OCCwrapCSharpPINVOKE.new_Quantity_ColorRGBA__SWIG_0(), true)
        {
            // The chained constructor has already created the native object. This check turns any
            // exception the native constructor left pending into a managed throw, the pattern
            // every member below repeats.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Initialize rgb + alpha as 1 parameter
        ///</summary>
        public Quantity_ColorRGBA(Quantity_Color theRgb) : this(OCCwrapCSharpPINVOKE.new_Quantity_ColorRGBA__SWIG_1(Quantity_Color.getCPtr(theRgb)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Initialize rgb + alpha as 2 parameters
        ///</summary>
        public Quantity_ColorRGBA(Quantity_Color theRgb, float theAlpha) : this(OCCwrapCSharpPINVOKE.new_Quantity_ColorRGBA__SWIG_2(Quantity_Color.getCPtr(theRgb), theAlpha), true)
        {
            // theAlpha goes to the native constructor as given, with no range check on this side.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Initialize rgb + alpha as vector
        ///</summary>
        public Quantity_ColorRGBA(OCC.Graphic3d.Graphic3d_Vec4 theRgba) : this(OCCwrapCSharpPINVOKE.new_Quantity_ColorRGBA__SWIG_3(OCC.Graphic3d.Graphic3d_Vec4.getCPtr(theRgba)), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Initialize rgb + alpha as 4 parameters
        ///</summary>
        public Quantity_ColorRGBA(float theRed, float theGreen, float theBlue, float theAlpha) : this(OCCwrapCSharpPINVOKE.new_Quantity_ColorRGBA__SWIG_4(theRed, theGreen, theBlue, theAlpha), true)
        {
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Initialize rgba as 4 parameters
        ///</summary>
        public void SetValues(float theRed, float theGreen, float theBlue, float theAlpha) 
        {
            // Writes all four channels in one native call, with no clamping on the managed side.
            OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_SetValues(swigCPtr, theRed, theGreen, theBlue, theAlpha);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the RGB color components
        ///</summary>
        public Quantity_Color GetRGB() 
        {
            // The wrapper takes ownership of what the native call returns, so it is freed on its
            // own Dispose, independently of this color. ChangeRGB is the member that returns a
            // non-owning view instead.
            Quantity_Color tmpValue = new Quantity_Color(OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_GetRGB(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Change the RGB color components
        ///</summary>
        public Quantity_Color.CRef ChangeRGB() 
        {
            // The returned wrapper is created without ownership and with this as its parent.
            // Disposing it frees nothing, and holding it keeps this color reachable. CRef then
            // lets the caller keep that view or take a copy.
            Quantity_Color tmpValue = new Quantity_Color(OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_ChangeRGB(swigCPtr), false, this);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return new Quantity_Color.CRef(tmpValue);
        }

        /// <summary>
        /// Set the RGB color components
        ///</summary>
        public void SetRGB(Quantity_Color theRgb) 
        {
            // theRgb is passed by handle, and a null theRgb becomes a zero handle through getCPtr.
            OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_SetRGB(swigCPtr, Quantity_Color.getCPtr(theRgb));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns the alpha value of the color. The returned value is in the range 0.0 -> 1.0
        ///</summary>
        public float Alpha() 
        {
            float tmpValue = OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_Alpha(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Set the alpha value of the color. The value theAlpha is in the range 0.0 -> 1.0
        ///</summary>
        public void SetAlpha(float theAlpha) 
        {
            // The value is passed to native code as is, with no range check here.
            OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_SetAlpha(swigCPtr, theAlpha);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Test for not equal
        ///</summary>
        public bool IsDifferent(Quantity_ColorRGBA theOther) 
        {
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_IsDifferent(swigCPtr, Quantity_ColorRGBA.getCPtr(theOther));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Test for equality
        ///</summary>
        public bool IsEqual(Quantity_ColorRGBA theOther) 
        {
            // The comparison runs natively on both handles, and a null theOther is passed as a
            // zero handle.
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_IsEqual(swigCPtr, Quantity_ColorRGBA.getCPtr(theOther));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Deserialization from RGB(235, 235, 235) color string format.
        ///</summary>
        public static bool ColorFromName(string theColorNameString, ref Quantity_ColorRGBA theColor) 
        {
            // The ref keyword here never replaces the caller's reference. Only theColor's handle
            // is passed, so the native result is written into the object theColor already wraps.
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_ColorFromName(theColorNameString, Quantity_ColorRGBA.getCPtr(theColor));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Deserialization from hex format. Hex string can include optional Alpha component (8 characters).
        ///</summary>
        public static bool ColorFromHex(string theHexColorString, ref Quantity_ColorRGBA theColor, bool theAlphaComponentIsOff) 
        {
            // Writes its output in place, the same way ColorFromName does. theAlphaComponentIsOff
            // is forwarded unchanged to the native parser.
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_ColorFromHex__SWIG_0(theHexColorString, Quantity_ColorRGBA.getCPtr(theColor), theAlphaComponentIsOff);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Deserialization from hex format. Hex string can include optional Alpha component (8 characters).
        ///</summary>
        public static bool ColorFromHex(string theHexColorString, ref Quantity_ColorRGBA theColor) 
        {
            // This two-argument form binds to its own native overload rather than calling the
            // three-argument one with a default.
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_ColorFromHex__SWIG_1(theHexColorString, Quantity_ColorRGBA.getCPtr(theColor));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Serialization to hex format.
        ///</summary>
        public static TCollection.TCollection_AsciiString ColorToHex(Quantity_ColorRGBA theColor, bool theToPrefixHash) 
        {
            // The returned string wrapper owns its native memory, so the caller should dispose it.
            TCollection.TCollection_AsciiString tmpValue = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_ColorToHex__SWIG_0(Quantity_ColorRGBA.getCPtr(theColor), theToPrefixHash), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Serialization to hex format.
        ///</summary>
        public static TCollection.TCollection_AsciiString ColorToHex(Quantity_ColorRGBA theColor) 
        {
            TCollection.TCollection_AsciiString tmpValue = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_ColorToHex__SWIG_1(Quantity_ColorRGBA.getCPtr(theColor)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Conversion from linear RGB color space to sRGB color space.
        ///</summary>
        public static OCC.Graphic3d.Graphic3d_Vec4 Convert_LinearRGB_To_sRGB(OCC.Graphic3d.Graphic3d_Vec4 theRGB) 
        {
            // The input vector is passed by handle, and the result is wrapped as a new owned
            // Graphic3d_Vec4.
            OCC.Graphic3d.Graphic3d_Vec4 tmpValue = new OCC.Graphic3d.Graphic3d_Vec4(OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_Convert_LinearRGB_To_sRGB(OCC.Graphic3d.Graphic3d_Vec4.getCPtr(theRGB)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Convert sRGB color to linear space.
        ///</summary>
        public static OCC.Graphic3d.Graphic3d_Vec4 Convert_sRGB_To_LinearRGB(OCC.Graphic3d.Graphic3d_Vec4 theRGB) 
        {
            // Counterpart of Convert_LinearRGB_To_sRGB, and it also returns a new owned vector.
            OCC.Graphic3d.Graphic3d_Vec4 tmpValue = new OCC.Graphic3d.Graphic3d_Vec4(OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_Convert_sRGB_To_LinearRGB(OCC.Graphic3d.Graphic3d_Vec4.getCPtr(theRGB)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Dumps the content of me into the stream
        ///</summary>
        public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream, int theDepth) 
        {
            // theOStream is an opaque native stream handle, and theDepth is forwarded as given.
            OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_DumpJson__SWIG_0(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream), theDepth);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Dumps the content of me into the stream
        ///</summary>
        public void DumpJson(SWIGTYPE_p_Standard_OStream theOStream) 
        {
            OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_DumpJson__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(theOStream));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Inits the content of me from the JSON stream
        ///</summary>
        public bool InitFromJson(SWIGTYPE_p_Standard_SStream theSStream, ref int theStreamPos) 
        {
            // theStreamPos is passed by ref into the native reader, so the call can change the
            // caller's position variable. The returned bool comes straight from native code.
            bool tmpValue = OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_InitFromJson(swigCPtr, SWIGTYPE_p_Standard_SStream.getCPtr(theSStream), ref theStreamPos);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Direct field access. The setter passes value's handle to native code, and the getter
        /// wraps the returned pointer without ownership, so disposing that wrapper never frees this
        /// color's memory.
        /// </summary>
        public Quantity_Color rgb { 
            set {
                OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_rgb_set(swigCPtr, Quantity_Color.getCPtr(value));
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
            global::System.IntPtr cPtr = OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_rgb_get(swigCPtr);
            // A zero native pointer maps to null rather than to an empty wrapper.
            Quantity_Color tmpValue = (cPtr == global::System.IntPtr.Zero) ? null : new Quantity_Color(cPtr, false);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;} 
        }

        /// <summary>
        /// Field access with no checks on the managed side; each direction is a single native call.
        /// </summary>
        public float alpha { 
            set {
                OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_alpha_set(swigCPtr, value);
                if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
            float tmpValue = OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_alpha_get(swigCPtr);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;} 
        }

        /// <summary>
        /// Make a copy of the instance
        ///</summary>
        public Quantity_ColorRGBA MakeCopy() 
        {
            // The copy is wrapped with ownership, so it lives independently of this instance and
            // must be disposed on its own.
            Quantity_ColorRGBA tmpValue = new Quantity_ColorRGBA(OCCwrapCSharpPINVOKE.Quantity_ColorRGBA_MakeCopy(swigCPtr), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return tmpValue;
        }

        /// <summary>
        /// Carries a wrapper that callers can either share as is or turn into an independent copy.
        /// </summary>
        public struct CRef
        {
            /// <summary>
            /// Target reference.
            ///</summary>
            public Quantity_ColorRGBA Ptr;

            public CRef(Quantity_ColorRGBA ptr)
            {
                this.Ptr = ptr;
            }

            /// <summary>
            /// Return reference to target (no data copy).
            ///</summary>
            public Quantity_ColorRGBA AsReference()
            {
                // Hands back the same wrapper, so its native object stays shared with whoever
                // built this CRef.
                return Ptr;
            }

            /// <summary>
            /// Return data copy.
            ///</summary>
            public Quantity_ColorRGBA AsCopy()
            {
                // Throws NullReferenceException when Ptr is null; otherwise MakeCopy yields a new
                // owned wrapper.
                return Ptr.MakeCopy();
            }
        };

    }
}
