/*
 * Wraps a native label: a node with an integer tag, a father, children, a depth and attributes
 * looked up by GUID. Every member forwards to one native entry point through the handle in
 * swigCPtr, then rethrows any exception the native side left pending. Methods that return a label
 * or a TDF_Data build a new owning wrapper each time, so each result has to be disposed on its
 * own. The nested CRef lets a caller choose between sharing a wrapper and taking a copy of it.
 */
using System;
using System.Runtime.InteropServices;
using OCC.Standard;
using OCC.SWIG;

namespace OCC
{
    namespace TDF
    {
        public class TDF_Label : IDisposable
        {
            /// <summary>
            /// Handle to the native label. It also keeps this wrapper alive for the duration of
            /// each native call that receives it.
            /// </summary>
            HandleRef swigCPtr;
            /// <summary>
            /// Decides whether Dispose deletes the native label. It is cleared before the delete so
            /// the delete runs at most once.
            /// </summary>
            protected bool swigCMemOwn;
            /// <summary>
            /// Kept only for non-owning wrappers, so the owner of the borrowed native label stays
            /// reachable while this wrapper is.
            /// </summary>
            protected object swigParent;


            /// <summary>
            /// Wraps an existing native pointer. cMemoryOwn passes deletion duty to this wrapper.
            /// </summary>
            public TDF_Label(IntPtr cPtr, bool cMemoryOwn)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            /// <summary>
            /// Parent is ignored when cMemoryOwn is true, because an owning wrapper has nothing to
            /// keep alive.
            /// </summary>
            public TDF_Label(IntPtr cPtr, bool cMemoryOwn, object Parent)
            {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
                if (!cMemoryOwn)
                {
                    swigParent = Parent;
                }
            }

            public static HandleRef getCPtr(TDF_Label obj)
            {
                // A null label maps to a zero handle. For example, IsEqual(null) hands the native
                // side a null pointer instead of throwing in managed code.
                return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

            ~TDF_Label()
            {
                // Runs only when the caller never disposed. After an explicit Dispose,
                // SuppressFinalize stops this from running.
                Dispose();
            }

            public virtual void Dispose()
            {
                // The lock serialises a caller's Dispose with any other Dispose on the same
                // object, so the check-then-delete below cannot run twice at once.
                lock (this)
                {
                    if (swigCPtr.Handle != IntPtr.Zero)
                    {
                        if (swigCMemOwn)
                        {
                            swigCMemOwn = false;
                            OCC.SWIG.OCCwrapCSharpPINVOKE.delete_TDF_Label(swigCPtr);
                        }

                        // After this, every native call on the wrapper passes a null pointer.
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }

                    global::System.GC.SuppressFinalize(this);
                }
            }


            /// <summary>
            /// Creates and owns a new native label. Any failure of the native constructor surfaces
            /// through the pending-exception check.
            /// </summary>
            public TDF_Label() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_TDF_Label(), true)
            {
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            /// <summary>
            /// Acts on the native label only. The managed handle and the ownership flag stay as
            /// they are, so Dispose still deletes the object if this wrapper owns it.
            /// </summary>
            public void Nullify()
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_Nullify(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public TDF_Data Data()
            {
                // Owning wrapper: the caller must dispose the returned TDF_Data.
                TDF_Data ret = new TDF_Data(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_Data(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Tag()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_Tag(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public TDF_Label Father()
            {
                // Returns a separate managed object even when it denotes a label already wrapped
                // elsewhere. Compare labels with IsEqual or IsDifferent, since == on this class
                // tests reference identity.
                TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_Father(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool IsNull()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_IsNull(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void Imported(bool aStatus)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_Imported(swigCPtr, aStatus);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool IsImported()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_IsImported(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool IsEqual(TDF_Label aLabel)
            {
                // Equality is decided on the native side. Two distinct wrappers can therefore
                // compare equal here while being different C# objects.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_IsEqual(swigCPtr, TDF_Label.getCPtr(aLabel));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool IsDifferent(TDF_Label aLabel)
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_IsDifferent(swigCPtr, TDF_Label.getCPtr(aLabel));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool IsRoot()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_IsRoot(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool IsAttribute(Standard_GUID anID)
            {
                // The GUID goes in by its native handle. Only the boolean answer comes back.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_IsAttribute(swigCPtr, Standard_GUID.getCPtr(anID));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void AddAttribute(TDF_Attribute anAttribute, bool append)
            {
                // The attribute is passed through its Standard_Transient handle, and append is
                // forwarded unchanged.
                OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_AddAttribute__SWIG_0(swigCPtr, Standard_Transient.getCPtr(anAttribute), append);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void AddAttribute(TDF_Attribute anAttribute)
            {
                // This overload uses a separate native entry point with no append argument, so the
                // native side applies its own choice.
                OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_AddAttribute__SWIG_1(swigCPtr, Standard_Transient.getCPtr(anAttribute));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void ForgetAttribute(TDF_Attribute anAttribute)
            {
                // This overload identifies the attribute by object and reports nothing back.
                OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_ForgetAttribute__SWIG_0(swigCPtr, Standard_Transient.getCPtr(anAttribute));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool ForgetAttribute(Standard_GUID aguid)
            {
                // This overload identifies the attribute by GUID and returns the native result
                // flag.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_ForgetAttribute__SWIG_1(swigCPtr, Standard_GUID.getCPtr(aguid));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void ForgetAllAttributes(bool clearChildren)
            {
                // clearChildren is forwarded unchanged.
                OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_ForgetAllAttributes__SWIG_0(swigCPtr, clearChildren);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void ForgetAllAttributes()
            {
                // This overload has no clearChildren argument and relies on the native entry
                // point's own behaviour.
                OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_ForgetAllAttributes__SWIG_1(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public void ResumeAttribute(TDF_Attribute anAttribute)
            {
                OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_ResumeAttribute(swigCPtr, Standard_Transient.getCPtr(anAttribute));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public bool FindAttribute(Standard_GUID anID, TDF_Attribute anAttribute)
            {
                // Only the native bool is returned. anAttribute goes in as a handle, and this
                // method never replaces the caller's wrapper object.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_FindAttribute__SWIG_0(swigCPtr, Standard_GUID.getCPtr(anID), Standard_Transient.getCPtr(anAttribute));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool FindAttribute(Standard_GUID anID, int aTransaction, TDF_Attribute anAttribute)
            {
                // The transaction number is forwarded unchanged to a separate native overload.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_FindAttribute__SWIG_2(swigCPtr, Standard_GUID.getCPtr(anID), aTransaction, Standard_Transient.getCPtr(anAttribute));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool MayBeModified()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_MayBeModified(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool AttributesModified()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_AttributesModified(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool HasAttribute()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_HasAttribute(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int NbAttributes()
            {
                // Count computed on the native side each time it is called; nothing is cached
                // here.
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_NbAttributes(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Depth()
            {
                // Computed natively on every call, like the other tree queries below.
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_Depth(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool IsDescendant(TDF_Label aLabel)
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_IsDescendant(swigCPtr, TDF_Label.getCPtr(aLabel));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public TDF_Label Root()
            {
                // New owning wrapper for the root, separate from this one even when this label is
                // itself the root.
                TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_Root(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool HasChild()
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_HasChild(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int NbChildren()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_NbChildren(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public TDF_Label FindChild(int aTag, bool create)
            {
                // create is forwarded unchanged, and the result is wrapped as owning whatever
                // label the native call returns.
                TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_FindChild__SWIG_0(swigCPtr, aTag, create), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public TDF_Label FindChild(int aTag)
            {
                // This overload has no create argument and uses a separate native entry point.
                TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_FindChild__SWIG_1(swigCPtr, aTag), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public TDF_Label NewChild()
            {
                // Each call asks the native side for a new child and wraps it as owning.
                TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_NewChild(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public int Transaction()
            {
                int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_Transaction(swigCPtr);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool HasLowerNode(TDF_Label otherLabel)
            {
                // The other label goes in through getCPtr, so null arrives as a zero handle.
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_HasLowerNode(swigCPtr, TDF_Label.getCPtr(otherLabel));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public bool HasGreaterNode(TDF_Label otherLabel)
            {
                bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_HasGreaterNode(swigCPtr, TDF_Label.getCPtr(otherLabel));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS)
            {
                // false means the returned stream wrapper never deletes the native stream and
                // keeps no parent. The caller stays responsible for the stream's lifetime.
                SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }

            public void EntryDump(SWIGTYPE_p_Standard_OStream anOS)
            {
                // Writes to anOS and returns nothing, unlike Dump.
                OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_EntryDump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS));
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }

            public TDF_Label MakeCopy()
            {
                // New owning wrapper. CRef.AsCopy relies on this method.
                TDF_Label ret = new TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.TDF_Label_MakeCopy(swigCPtr), true);
                if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
                return ret;
            }


            /// <summary>
            /// Pairs a label wrapper with a choice between sharing it and copying it. A default
            /// CRef has a null Ptr.
            /// </summary>
            public struct CRef
            {
                public TDF_Label Ptr;
                public CRef(TDF_Label ptr)
                {
                    Ptr = ptr;
                }
                /// <summary>
                /// Returns the same wrapper, so disposing the result also disposes the label held
                /// in Ptr.
                /// </summary>
                public TDF_Label AsReference()
                {
                    return Ptr;
                }
                /// <summary>
                /// Returns a new owning wrapper from MakeCopy. With a null Ptr this throws
                /// NullReferenceException, while AsReference would return null.
                /// </summary>
                public TDF_Label AsCopy()
                {
                    return Ptr.MakeCopy();
                }
            }

        }
    }
}
