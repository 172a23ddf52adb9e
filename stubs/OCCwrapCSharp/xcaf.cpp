// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): reading an IGES file into an XCAF document
// (IGESCAFControl_Reader, TDocStd_Document) and taking its shapes back through the shape tool's labels (XCAFDoc_ShapeTool,
// TDF_Label, TDF_LabelSequence and its iterator). Conventions in swig_glue.h.
#include "swig_glue.h"
#include <IGESCAFControl_Reader.hxx>
#include <TCollection_ExtendedString.hxx>
#include <TDF_Label.hxx>
#include <TDF_LabelSequence.hxx>
#include <TDocStd_Document.hxx>
#include <XCAFDoc_DocumentTool.hxx>
#include <XCAFDoc_ShapeTool.hxx>

EXPORT TCollection_ExtendedString* CSharp_new_TCollection_ExtendedString__SWIG_1(const char* s) { NONNULL(s, nullptr) GUARD(nullptr, return new TCollection_ExtendedString(s, Standard_True);) }
DELETE_(TCollection_ExtendedString)

// TDocStd_Document (a transient) and its labels
EXPORT void* CSharp_new_TDocStd_Document(TCollection_ExtendedString* format) { NONNULL(format, nullptr) GUARD(nullptr, return own(new TDocStd_Document(*format));) }
EXPORT TDF_Label* CSharp_TDocStd_Document_Main(void* d) { GUARD(nullptr, return copy(tr<TDocStd_Document>(d)->Main());) }
DELETE_(TDF_Label)

// IGESCAFControl_Reader -> IGESControl_Reader
EXPORT IGESCAFControl_Reader* CSharp_new_IGESCAFControl_Reader__SWIG_0() { DE_LOCK GUARD(nullptr, return new IGESCAFControl_Reader();) }
DE_DELETE_(IGESCAFControl_Reader)
UPCAST(IGESCAFControl_Reader, IGESControl_Reader)
EXPORT unsigned CSharp_IGESCAFControl_Reader_Transfer__SWIG_1(IGESCAFControl_Reader* r, void* doc) {
  DE_LOCK NONNULL(doc, 0) GUARD(0, opencascade::handle<TDocStd_Document> d = hnd<TDocStd_Document>(doc); return r->Transfer(d);)
}

// XCAFDoc_DocumentTool / XCAFDoc_ShapeTool
EXPORT void* CSharp_XCAFDoc_DocumentTool_ShapeTool(TDF_Label* l) { NONNULL(l, nullptr) GUARD(nullptr, return own(XCAFDoc_DocumentTool::ShapeTool(*l));) }
EXPORT void CSharp_XCAFDoc_ShapeTool_GetFreeShapes(void* t, TDF_LabelSequence* s) { NONNULL(s, ) GUARD(, tr<XCAFDoc_ShapeTool>(t)->GetFreeShapes(*s);) }
EXPORT void CSharp_XCAFDoc_ShapeTool_GetShapes(void* t, TDF_LabelSequence* s) { NONNULL(s, ) GUARD(, tr<XCAFDoc_ShapeTool>(t)->GetShapes(*s);) }
EXPORT TopoDS_Shape* CSharp_XCAFDoc_ShapeTool_GetShape__SWIG_1(TDF_Label* l) { NONNULL(l, nullptr) GUARD(nullptr, return copy(XCAFDoc_ShapeTool::GetShape(*l));) }

// TDF_LabelSequence and its iterator
EXPORT TDF_LabelSequence* CSharp_new_TDF_LabelSequence__SWIG_0() { GUARD(nullptr, return new TDF_LabelSequence();) }
DELETE_(TDF_LabelSequence)
EXPORT int CSharp_TDF_LabelSequence_Length(TDF_LabelSequence* s) { return s->Length(); }
typedef TDF_LabelSequence::Iterator TDF_LabelSequence_Iterator;
EXPORT TDF_LabelSequence_Iterator* CSharp_new_TDF_LabelSequence_Iterator(TDF_LabelSequence* s) { NONNULL(s, nullptr) GUARD(nullptr, return new TDF_LabelSequence_Iterator(*s);) }
DELETE_(TDF_LabelSequence_Iterator)
EXPORT unsigned CSharp_TDF_LabelSequence_Iterator_More(TDF_LabelSequence_Iterator* i) { return i->More(); }
EXPORT void CSharp_TDF_LabelSequence_Iterator_Next(TDF_LabelSequence_Iterator* i) { i->Next(); }
EXPORT TDF_Label* CSharp_TDF_LabelSequence_Iterator_Value(TDF_LabelSequence_Iterator* i) { GUARD(nullptr, return copy(i->Value());) }
