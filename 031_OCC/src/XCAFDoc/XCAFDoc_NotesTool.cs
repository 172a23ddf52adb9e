namespace OCC.XCAFDoc {
    public class XCAFDoc_NotesTool : OCC.TDataStd.TDataStd_GenericEmpty {
        /// <summary>
        /// Wraps a native pointer that already exists. cMemoryOwn tells the base class whether this
        /// wrapper is responsible for the native object. The default constructor, Set and DownCast
        /// all pass true, so any tool they return is marked as the owner of what it points to.
        /// </summary>
        public XCAFDoc_NotesTool(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        /// <summary>
        /// Overrides the base hook with an empty body, so this class adds no release step of its
        /// own. Any ownership handling stays with the inherited code that reads the cMemoryOwn flag
        /// passed to the constructor.
        /// </summary>
        protected override void disposeUnused() {
        }
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// Returns the native type name as a managed string. Like every method in this class, it
        /// reads the native result first and only then checks for a pending exception. If the
        /// native call failed, that value is dropped and never reaches the caller.
        /// </summary>
        public static string get_type_name() {
            string result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_get_type_name();
            // SWIGPendingException holds an error that the native layer recorded during the call.
            // Retrieve hands it back and the throw replaces the normal return. Without this check,
            // a native failure would leave the caller with whatever placeholder value the call
            // produced.
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Static, so it needs no tool instance. It returns the GUID that identifies this kind of
        /// attribute, wrapped as a Standard_GUID built with ownership set to true.
        /// </summary>
        public static OCC.Standard.Standard_GUID GetID() {
            OCC.Standard.Standard_GUID result = new OCC.Standard.Standard_GUID(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_GetID(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Static entry point that binds a tool to the given label. Only the label's native pointer
        /// crosses the boundary, and the returned tool wrapper always owns its native object. Use
        /// this, not the parameterless constructor, when the tool must belong to a label.
        /// </summary>
        public static XCAFDoc_NotesTool Set(OCC.TDF.TDF_Label theLabel) {
            XCAFDoc_NotesTool result = new XCAFDoc_NotesTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_Set(OCC.TDF.TDF_Label.getCPtr(theLabel)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Creates a new native tool through new_XCAFDoc_NotesTool and takes ownership of it
        /// through the chained constructor. The pending-exception check runs only after that
        /// chained constructor has already wrapped the pointer. A failure therefore throws from
        /// inside the constructor, and the caller never receives the instance.
        /// </summary>
        public XCAFDoc_NotesTool() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_XCAFDoc_NotesTool(), true) {
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        /// <summary>
        /// Asks the native tool, addressed through swigCPtr, for its label that holds notes. The
        /// result is a new TDF_Label wrapper that owns its native object, so each call returns a
        /// separate managed object even if the labels are equal.
        /// </summary>
        public OCC.TDF.TDF_Label GetNotesLabel() {
            OCC.TDF.TDF_Label result = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_GetNotesLabel(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Works like GetNotesLabel but asks for the label under which annotated items are kept.
        /// The result is again a fresh owning TDF_Label wrapper.
        /// </summary>
        public OCC.TDF.TDF_Label GetAnnotatedItemsLabel() {
            OCC.TDF.TDF_Label result = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_GetAnnotatedItemsLabel(swigCPtr), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Returns the native count as a plain int with no wrapper. Nothing is allocated on the
        /// managed side, so it is cheap to call before GetNotes to size expectations.
        /// </summary>
        public int NbNotes() {
            int result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_NbNotes(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Counterpart of NbNotes for annotated items. The int comes straight from the native tool,
        /// and it is only checked for a pending exception.
        /// </summary>
        public int NbAnnotatedItems() {
            int result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_NbAnnotatedItems(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Fills the caller's sequence through its native pointer. The ref keyword is never used to
        /// reassign the argument, so after the call the caller's variable still refers to the same
        /// TDF_LabelSequence object, now holding whatever the native side put there.
        /// </summary>
        public void GetNotes(ref OCC.TDF.TDF_LabelSequence theNoteLabels) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_GetNotes__SWIG_0(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theNoteLabels));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        /// <summary>
        /// Same out-parameter pattern as GetNotes: theLabels is filled through its native pointer
        /// and the managed reference is left untouched. There is no return value, so read the
        /// result from the sequence.
        /// </summary>
        public void GetAnnotatedItems(ref OCC.TDF.TDF_LabelSequence theLabels) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_GetAnnotatedItems(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theLabels));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        /// <summary>
        /// Two overloads let the item be named either by an XCAFDoc_AssemblyItemId or by its
        /// TDF_Label. Each binds to its own native entry (__SWIG_0 here, __SWIG_1 below), so C#
        /// overload resolution picks the native variant at compile time from the argument's static
        /// type.
        /// </summary>
        public bool IsAnnotatedItem(XCAFDoc_AssemblyItemId theItemId) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_IsAnnotatedItem__SWIG_0(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form of IsAnnotatedItem. The bool comes back unchanged from the native call, with
        /// no conversion or caching here.
        /// </summary>
        public bool IsAnnotatedItem(OCC.TDF.TDF_Label theItemLabel) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_IsAnnotatedItem__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItemLabel));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Always builds a new owning TDF_Label wrapper around the native result. The returned
        /// reference is therefore never C# null, and how a missing item is represented depends on
        /// the label the native side hands back.
        /// </summary>
        public OCC.TDF.TDF_Label FindAnnotatedItem(XCAFDoc_AssemblyItemId theItemId) {
            OCC.TDF.TDF_Label result = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_FindAnnotatedItem__SWIG_0(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form of FindAnnotatedItem with the same wrapping rule: a new owning TDF_Label
        /// every call, never a C# null.
        /// </summary>
        public OCC.TDF.TDF_Label FindAnnotatedItem(OCC.TDF.TDF_Label theItemLabel) {
            OCC.TDF.TDF_Label result = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_FindAnnotatedItem__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItemLabel)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Adds a GUID to the lookup, so the search targets an attribute-level entry of the item
        /// rather than the item itself. Both the item id and the GUID travel as native pointers,
        /// and the result is a new owning TDF_Label.
        /// </summary>
        public OCC.TDF.TDF_Label FindAnnotatedItemAttr(XCAFDoc_AssemblyItemId theItemId, OCC.Standard.Standard_GUID theGUID) {
            OCC.TDF.TDF_Label result = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_FindAnnotatedItemAttr__SWIG_0(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId), OCC.Standard.Standard_GUID.getCPtr(theGUID)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form of FindAnnotatedItemAttr. Arguments are forwarded in the same order: item
        /// label, then GUID.
        /// </summary>
        public OCC.TDF.TDF_Label FindAnnotatedItemAttr(OCC.TDF.TDF_Label theItemLabel, OCC.Standard.Standard_GUID theGUID) {
            OCC.TDF.TDF_Label result = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_FindAnnotatedItemAttr__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItemLabel), OCC.Standard.Standard_GUID.getCPtr(theGUID)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// The subshape index is forwarded as a raw int with no range check here.
        /// FindAnnotatedItemSubshape(id, 3) passes 3 unchanged, and zero or negative values go
        /// straight through to the native call, which decides what they mean.
        /// </summary>
        public OCC.TDF.TDF_Label FindAnnotatedItemSubshape(XCAFDoc_AssemblyItemId theItemId, int theSubshapeIndex) {
            OCC.TDF.TDF_Label result = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_FindAnnotatedItemSubshape__SWIG_0(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId), theSubshapeIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form of FindAnnotatedItemSubshape. It does the same unchecked int forwarding and
        /// returns a new owning TDF_Label.
        /// </summary>
        public OCC.TDF.TDF_Label FindAnnotatedItemSubshape(OCC.TDF.TDF_Label theItemLabel, int theSubshapeIndex) {
            OCC.TDF.TDF_Label result = new OCC.TDF.TDF_Label(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_FindAnnotatedItemSubshape__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItemLabel), theSubshapeIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Passes three extended strings by native pointer in the fixed order user name, time
        /// stamp, comment. Swapping arguments compiles silently because all three share one type.
        /// The result is a new XCAFDoc_Note wrapper that owns its native object.
        /// </summary>
        public XCAFDoc_Note CreateComment(OCC.TCollection.TCollection_ExtendedString theUserName, OCC.TCollection.TCollection_ExtendedString theTimeStamp, OCC.TCollection.TCollection_ExtendedString theComment) {
            XCAFDoc_Note result = new XCAFDoc_Note(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_CreateComment(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theUserName), OCC.TCollection.TCollection_ExtendedString.getCPtr(theTimeStamp), OCC.TCollection.TCollection_ExtendedString.getCPtr(theComment)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Same signature and marshalling as CreateComment; only the native entry point differs.
        /// Argument order matters just as much: user name, time stamp, then the text.
        /// </summary>
        public XCAFDoc_Note CreateBalloon(OCC.TCollection.TCollection_ExtendedString theUserName, OCC.TCollection.TCollection_ExtendedString theTimeStamp, OCC.TCollection.TCollection_ExtendedString theComment) {
            XCAFDoc_Note result = new XCAFDoc_Note(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_CreateBalloon(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theUserName), OCC.TCollection.TCollection_ExtendedString.getCPtr(theTimeStamp), OCC.TCollection.TCollection_ExtendedString.getCPtr(theComment)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// File-based variant. theFile is passed by ref, yet only its native pointer is sent and
        /// the managed reference is never replaced, so the caller keeps the same OSD_File object.
        /// Title and MIME type follow the user name and time stamp, with the MIME type as an ASCII
        /// string.
        /// </summary>
        public XCAFDoc_Note CreateBinData(OCC.TCollection.TCollection_ExtendedString theUserName, OCC.TCollection.TCollection_ExtendedString theTimeStamp, OCC.TCollection.TCollection_ExtendedString theTitle, OCC.TCollection.TCollection_AsciiString theMIMEtype, ref OCC.OSD.OSD_File theFile) {
            XCAFDoc_Note result = new XCAFDoc_Note(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_CreateBinData__SWIG_0(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theUserName), OCC.TCollection.TCollection_ExtendedString.getCPtr(theTimeStamp), OCC.TCollection.TCollection_ExtendedString.getCPtr(theTitle), OCC.TCollection.TCollection_AsciiString.getCPtr(theMIMEtype), OCC.OSD.OSD_File.getCPtr(theFile)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// In-memory variant. The byte array's pointer is taken through Standard_Transient.getCPtr,
        /// the base-class accessor, so the array is handed over as a handle-based object. The other
        /// arguments match the file-based overload.
        /// </summary>
        public XCAFDoc_Note CreateBinData(OCC.TCollection.TCollection_ExtendedString theUserName, OCC.TCollection.TCollection_ExtendedString theTimeStamp, OCC.TCollection.TCollection_ExtendedString theTitle, OCC.TCollection.TCollection_AsciiString theMIMEtype, OCC.TColStd.TColStd_HArray1OfByte theData) {
            XCAFDoc_Note result = new XCAFDoc_Note(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_CreateBinData__SWIG_1(swigCPtr, OCC.TCollection.TCollection_ExtendedString.getCPtr(theUserName), OCC.TCollection.TCollection_ExtendedString.getCPtr(theTimeStamp), OCC.TCollection.TCollection_ExtendedString.getCPtr(theTitle), OCC.TCollection.TCollection_AsciiString.getCPtr(theMIMEtype), OCC.Standard.Standard_Transient.getCPtr(theData)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Collects the notes attached to one item into theNoteLabels through its native pointer
        /// and also returns an int from the native call. The sequence reference itself is not
        /// reassigned.
        /// </summary>
        public int GetNotes(XCAFDoc_AssemblyItemId theItemId, ref OCC.TDF.TDF_LabelSequence theNoteLabels) {
            int result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_GetNotes__SWIG_1(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId), OCC.TDF.TDF_LabelSequence.getCPtr(theNoteLabels));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form of the per-item GetNotes. It fills the same sequence through its native
        /// pointer and returns the native int unchanged.
        /// </summary>
        public int GetNotes(OCC.TDF.TDF_Label theItemLabel, ref OCC.TDF.TDF_LabelSequence theNoteLabels) {
            int result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_GetNotes__SWIG_2(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItemLabel), OCC.TDF.TDF_LabelSequence.getCPtr(theNoteLabels));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Narrows the per-item query to notes tied to the attribute identified by theGUID.
        /// Arguments go in the order item, GUID, sequence, and the int result is passed through.
        /// </summary>
        public int GetAttrNotes(XCAFDoc_AssemblyItemId theItemId, OCC.Standard.Standard_GUID theGUID, ref OCC.TDF.TDF_LabelSequence theNoteLabels) {
            int result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_GetAttrNotes__SWIG_0(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId), OCC.Standard.Standard_GUID.getCPtr(theGUID), OCC.TDF.TDF_LabelSequence.getCPtr(theNoteLabels));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form of GetAttrNotes, with identical forwarding.
        /// </summary>
        public int GetAttrNotes(OCC.TDF.TDF_Label theItemLabel, OCC.Standard.Standard_GUID theGUID, ref OCC.TDF.TDF_LabelSequence theNoteLabels) {
            int result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_GetAttrNotes__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItemLabel), OCC.Standard.Standard_GUID.getCPtr(theGUID), OCC.TDF.TDF_LabelSequence.getCPtr(theNoteLabels));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Subshape query. It is offered here only in the XCAFDoc_AssemblyItemId form, and the
        /// index is forwarded unchecked like the other subshape methods.
        /// </summary>
        public int GetSubshapeNotes(XCAFDoc_AssemblyItemId theItemId, int theSubshapeIndex, ref OCC.TDF.TDF_LabelSequence theNoteLabels) {
            int result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_GetSubshapeNotes(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId), theSubshapeIndex, OCC.TDF.TDF_LabelSequence.getCPtr(theNoteLabels));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Links an existing note (first argument) to an item (second argument). Reversing them
        /// still compiles in the label overload below, since both are TDF_Label. The result is a
        /// new owning XCAFDoc_AssemblyItemRef wrapper.
        /// </summary>
        public XCAFDoc_AssemblyItemRef AddNote(OCC.TDF.TDF_Label theNoteLabel, XCAFDoc_AssemblyItemId theItemId) {
            XCAFDoc_AssemblyItemRef result = new XCAFDoc_AssemblyItemRef(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_AddNote__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form of AddNote. The note label comes first and the item label second; a swap
        /// would not be caught by the compiler.
        /// </summary>
        public XCAFDoc_AssemblyItemRef AddNote(OCC.TDF.TDF_Label theNoteLabel, OCC.TDF.TDF_Label theItemLabel) {
            XCAFDoc_AssemblyItemRef result = new XCAFDoc_AssemblyItemRef(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_AddNote__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), OCC.TDF.TDF_Label.getCPtr(theItemLabel)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Links the note to an attribute of the item selected by theGUID. It returns a new owning
        /// XCAFDoc_AssemblyItemRef.
        /// </summary>
        public XCAFDoc_AssemblyItemRef AddNoteToAttr(OCC.TDF.TDF_Label theNoteLabel, XCAFDoc_AssemblyItemId theItemId, OCC.Standard.Standard_GUID theGUID) {
            XCAFDoc_AssemblyItemRef result = new XCAFDoc_AssemblyItemRef(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_AddNoteToAttr__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId), OCC.Standard.Standard_GUID.getCPtr(theGUID)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form of AddNoteToAttr. Note label, item label and GUID are forwarded in that
        /// order.
        /// </summary>
        public XCAFDoc_AssemblyItemRef AddNoteToAttr(OCC.TDF.TDF_Label theNoteLabel, OCC.TDF.TDF_Label theItemLabel, OCC.Standard.Standard_GUID theGUID) {
            XCAFDoc_AssemblyItemRef result = new XCAFDoc_AssemblyItemRef(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_AddNoteToAttr__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), OCC.TDF.TDF_Label.getCPtr(theItemLabel), OCC.Standard.Standard_GUID.getCPtr(theGUID)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Links the note to a subshape of the item. The index is sent as is, and the result
        /// wrapper owns its native object.
        /// </summary>
        public XCAFDoc_AssemblyItemRef AddNoteToSubshape(OCC.TDF.TDF_Label theNoteLabel, XCAFDoc_AssemblyItemId theItemId, int theSubshapeIndex) {
            XCAFDoc_AssemblyItemRef result = new XCAFDoc_AssemblyItemRef(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_AddNoteToSubshape__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId), theSubshapeIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form of AddNoteToSubshape, with the same unchecked index forwarding.
        /// </summary>
        public XCAFDoc_AssemblyItemRef AddNoteToSubshape(OCC.TDF.TDF_Label theNoteLabel, OCC.TDF.TDF_Label theItemLabel, int theSubshapeIndex) {
            XCAFDoc_AssemblyItemRef result = new XCAFDoc_AssemblyItemRef(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_AddNoteToSubshape__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), OCC.TDF.TDF_Label.getCPtr(theItemLabel), theSubshapeIndex), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Four RemoveNote overloads cross item id or label with or without theDelIfOrphan. The
        /// shorter forms call their own native entries (__SWIG_1, __SWIG_3) instead of supplying a
        /// C# default, so the flag value used when it is omitted is fixed on the native side, not
        /// here.
        /// </summary>
        public bool RemoveNote(OCC.TDF.TDF_Label theNoteLabel, XCAFDoc_AssemblyItemId theItemId, bool theDelIfOrphan) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveNote__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId), theDelIfOrphan);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Item-id form without the flag. It calls __SWIG_1 with just the two pointers and returns
        /// the native bool.
        /// </summary>
        public bool RemoveNote(OCC.TDF.TDF_Label theNoteLabel, XCAFDoc_AssemblyItemId theItemId) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveNote__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form with an explicit theDelIfOrphan, forwarded unchanged as a bool.
        /// </summary>
        public bool RemoveNote(OCC.TDF.TDF_Label theNoteLabel, OCC.TDF.TDF_Label theItemLabel, bool theDelIfOrphan) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveNote__SWIG_2(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), OCC.TDF.TDF_Label.getCPtr(theItemLabel), theDelIfOrphan);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form without the flag. Calling RemoveNote(note, item) resolves here and reaches
        /// __SWIG_3 with two pointers only.
        /// </summary>
        public bool RemoveNote(OCC.TDF.TDF_Label theNoteLabel, OCC.TDF.TDF_Label theItemLabel) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveNote__SWIG_3(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), OCC.TDF.TDF_Label.getCPtr(theItemLabel));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Subshape removal follows the same four-way overload scheme as RemoveNote: note label,
        /// item, index, and an optional theDelIfOrphan.
        /// </summary>
        public bool RemoveSubshapeNote(OCC.TDF.TDF_Label theNoteLabel, XCAFDoc_AssemblyItemId theItemId, int theSubshapeIndex, bool theDelIfOrphan) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId), theSubshapeIndex, theDelIfOrphan);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Item-id form without the flag; the omitted value is chosen by the native entry __SWIG_1.
        /// </summary>
        public bool RemoveSubshapeNote(OCC.TDF.TDF_Label theNoteLabel, XCAFDoc_AssemblyItemId theItemId, int theSubshapeIndex) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId), theSubshapeIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form with the flag; index and bool pass through untouched.
        /// </summary>
        public bool RemoveSubshapeNote(OCC.TDF.TDF_Label theNoteLabel, OCC.TDF.TDF_Label theItemLabel, int theSubshapeIndex, bool theDelIfOrphan) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_2(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), OCC.TDF.TDF_Label.getCPtr(theItemLabel), theSubshapeIndex, theDelIfOrphan);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form without the flag, bound to __SWIG_3.
        /// </summary>
        public bool RemoveSubshapeNote(OCC.TDF.TDF_Label theNoteLabel, OCC.TDF.TDF_Label theItemLabel, int theSubshapeIndex) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveSubshapeNote__SWIG_3(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), OCC.TDF.TDF_Label.getCPtr(theItemLabel), theSubshapeIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Attribute-level removal: the GUID picks which attribute link of the item is removed, and
        /// theDelIfOrphan is forwarded as given.
        /// </summary>
        public bool RemoveAttrNote(OCC.TDF.TDF_Label theNoteLabel, XCAFDoc_AssemblyItemId theItemId, OCC.Standard.Standard_GUID theGUID, bool theDelIfOrphan) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAttrNote__SWIG_0(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId), OCC.Standard.Standard_GUID.getCPtr(theGUID), theDelIfOrphan);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Item-id form without the flag. It relies on the native entry's own choice for orphan
        /// handling.
        /// </summary>
        public bool RemoveAttrNote(OCC.TDF.TDF_Label theNoteLabel, XCAFDoc_AssemblyItemId theItemId, OCC.Standard.Standard_GUID theGUID) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAttrNote__SWIG_1(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), XCAFDoc_AssemblyItemId.getCPtr(theItemId), OCC.Standard.Standard_GUID.getCPtr(theGUID));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form with the flag, forwarded in the order note, item, GUID, flag.
        /// </summary>
        public bool RemoveAttrNote(OCC.TDF.TDF_Label theNoteLabel, OCC.TDF.TDF_Label theItemLabel, OCC.Standard.Standard_GUID theGUID, bool theDelIfOrphan) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAttrNote__SWIG_2(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), OCC.TDF.TDF_Label.getCPtr(theItemLabel), OCC.Standard.Standard_GUID.getCPtr(theGUID), theDelIfOrphan);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form without the flag, bound to __SWIG_3.
        /// </summary>
        public bool RemoveAttrNote(OCC.TDF.TDF_Label theNoteLabel, OCC.TDF.TDF_Label theItemLabel, OCC.Standard.Standard_GUID theGUID) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAttrNote__SWIG_3(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel), OCC.TDF.TDF_Label.getCPtr(theItemLabel), OCC.Standard.Standard_GUID.getCPtr(theGUID));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Removes every note link on the item in one native call, rather than looping over
        /// RemoveNote from managed code. The bool result is passed through.
        /// </summary>
        public bool RemoveAllNotes(XCAFDoc_AssemblyItemId theItemId, bool theDelIfOrphan) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAllNotes__SWIG_0(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId), theDelIfOrphan);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Item-id form without the flag, calling __SWIG_1.
        /// </summary>
        public bool RemoveAllNotes(XCAFDoc_AssemblyItemId theItemId) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAllNotes__SWIG_1(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form with an explicit theDelIfOrphan.
        /// </summary>
        public bool RemoveAllNotes(OCC.TDF.TDF_Label theItemLabel, bool theDelIfOrphan) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAllNotes__SWIG_2(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItemLabel), theDelIfOrphan);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form without the flag, calling __SWIG_3.
        /// </summary>
        public bool RemoveAllNotes(OCC.TDF.TDF_Label theItemLabel) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAllNotes__SWIG_3(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItemLabel));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Removes all notes on one subshape of the item. It is shown here only with an item id,
        /// and the index is forwarded unchecked.
        /// </summary>
        public bool RemoveAllSubshapeNotes(XCAFDoc_AssemblyItemId theItemId, int theSubshapeIndex, bool theDelIfOrphan) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAllSubshapeNotes__SWIG_0(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId), theSubshapeIndex, theDelIfOrphan);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Same as above without the flag; the native entry __SWIG_1 supplies the behaviour.
        /// </summary>
        public bool RemoveAllSubshapeNotes(XCAFDoc_AssemblyItemId theItemId, int theSubshapeIndex) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAllSubshapeNotes__SWIG_1(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId), theSubshapeIndex);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Removes every note tied to the attribute named by theGUID on the item, with the orphan
        /// flag forwarded.
        /// </summary>
        public bool RemoveAllAttrNotes(XCAFDoc_AssemblyItemId theItemId, OCC.Standard.Standard_GUID theGUID, bool theDelIfOrphan) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_0(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId), OCC.Standard.Standard_GUID.getCPtr(theGUID), theDelIfOrphan);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Item-id form without the flag.
        /// </summary>
        public bool RemoveAllAttrNotes(XCAFDoc_AssemblyItemId theItemId, OCC.Standard.Standard_GUID theGUID) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_1(swigCPtr, XCAFDoc_AssemblyItemId.getCPtr(theItemId), OCC.Standard.Standard_GUID.getCPtr(theGUID));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form with the flag.
        /// </summary>
        public bool RemoveAllAttrNotes(OCC.TDF.TDF_Label theItemLabel, OCC.Standard.Standard_GUID theGUID, bool theDelIfOrphan) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_2(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItemLabel), OCC.Standard.Standard_GUID.getCPtr(theGUID), theDelIfOrphan);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Label form without the flag, bound to __SWIG_3.
        /// </summary>
        public bool RemoveAllAttrNotes(OCC.TDF.TDF_Label theItemLabel, OCC.Standard.Standard_GUID theGUID) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_RemoveAllAttrNotes__SWIG_3(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theItemLabel), OCC.Standard.Standard_GUID.getCPtr(theGUID));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Takes only the note label, with no item, so it acts on the note itself rather than on
        /// one of its links. The bool comes straight from the native call.
        /// </summary>
        public bool DeleteNote(OCC.TDF.TDF_Label theNoteLabel) {
            bool result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_DeleteNote(swigCPtr, OCC.TDF.TDF_Label.getCPtr(theNoteLabel));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Passes the whole sequence by native pointer in one call and returns an int. The ref
        /// argument is never reassigned, so the caller keeps the same sequence object afterwards.
        /// </summary>
        public int DeleteNotes(ref OCC.TDF.TDF_LabelSequence theNoteLabels) {
            int result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_DeleteNotes(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theNoteLabels));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Acts on the tool as a whole with no arguments besides swigCPtr, and returns the native
        /// int.
        /// </summary>
        public int DeleteAllNotes() {
            int result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_DeleteAllNotes(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Orphan counterpart of NbNotes: a plain int from the native tool, with no allocation on
        /// the managed side.
        /// </summary>
        public int NbOrphanNotes() {
            int result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_NbOrphanNotes(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Fills theNoteLabels through its native pointer in the same way as GetNotes, with no
        /// return value.
        /// </summary>
        public void GetOrphanNotes(ref OCC.TDF.TDF_LabelSequence theNoteLabels) {
            OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_GetOrphanNotes(swigCPtr, OCC.TDF.TDF_LabelSequence.getCPtr(theNoteLabels));
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
        }
        /// <summary>
        /// Deletes in one native call and returns an int. Pairing it with NbOrphanNotes beforehand
        /// lets a caller compare the two values.
        /// </summary>
        public int DeleteOrphanNotes() {
            int result = OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_DeleteOrphanNotes(swigCPtr);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Static. It always wraps the native result in a new XCAFDoc_NotesTool marked as owning,
        /// so the returned reference is never C# null even when T is not this type. Inspect the
        /// wrapped object rather than testing the reference for null.
        /// </summary>
        public static XCAFDoc_NotesTool DownCast(OCC.Standard.Standard_Transient T) {
            XCAFDoc_NotesTool result = new XCAFDoc_NotesTool(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
        /// <summary>
        /// Static. It returns the native type descriptor as a new owning Standard_Type wrapper,
        /// created on each call.
        /// </summary>
        public static OCC.Standard.Standard_Type TypeOf() {
            OCC.Standard.Standard_Type result = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.XCAFDoc_NotesTool_TypeOf(), true);
            if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) {
                throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            }
            return result;
        }
    }
}
