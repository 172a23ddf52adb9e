// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): data exchange
// (STEPControl_Reader/Writer and IGESControl_Reader over XSControl_Reader, IGESControl_Writer,
// StlAPI_Writer). Conventions in swig_glue.h.
#include "swig_glue.h"
#include <IGESControl_Reader.hxx>
#include <IGESControl_Writer.hxx>
#include <STEPControl_Reader.hxx>
#include <STEPControl_Writer.hxx>
#include <StlAPI_Writer.hxx>
#include <XSControl_Reader.hxx>

// XSControl_Reader
DE_DELETE_(XSControl_Reader)
EXPORT int CSharp_XSControl_Reader_ReadFile(XSControl_Reader* r, const char* file) { DE_LOCK NONNULL(file, 0) GUARD(0, return r->ReadFile(file);) }
EXPORT int CSharp_XSControl_Reader_NbRootsForTransfer(XSControl_Reader* r) { DE_LOCK GUARD(0, return r->NbRootsForTransfer();) }
EXPORT unsigned CSharp_XSControl_Reader_TransferOneRoot__SWIG_1(XSControl_Reader* r, int n) { DE_LOCK GUARD(0, return r->TransferOneRoot(n);) }
EXPORT unsigned CSharp_XSControl_Reader_TransferOneRoot__SWIG_2(XSControl_Reader* r) { DE_LOCK GUARD(0, return r->TransferOneRoot();) }
EXPORT int CSharp_XSControl_Reader_TransferRoots__SWIG_1(XSControl_Reader* r) { DE_LOCK GUARD(0, return r->TransferRoots();) }
EXPORT void CSharp_XSControl_Reader_ClearShapes(XSControl_Reader* r) { DE_LOCK r->ClearShapes(); }
EXPORT int CSharp_XSControl_Reader_NbShapes(XSControl_Reader* r) { DE_LOCK return r->NbShapes(); }
EXPORT TopoDS_Shape* CSharp_XSControl_Reader_Shape__SWIG_0(XSControl_Reader* r, int n) { DE_LOCK GUARD(nullptr, return copy(r->Shape(n));) }
EXPORT TopoDS_Shape* CSharp_XSControl_Reader_Shape__SWIG_1(XSControl_Reader* r) { DE_LOCK GUARD(nullptr, return copy(r->Shape());) }
EXPORT TopoDS_Shape* CSharp_XSControl_Reader_OneShape(XSControl_Reader* r) { DE_LOCK GUARD(nullptr, return copy(r->OneShape());) }

// STEPControl_Reader
EXPORT STEPControl_Reader* CSharp_new_STEPControl_Reader__SWIG_0() { DE_LOCK GUARD(nullptr, return new STEPControl_Reader();) }
DE_DELETE_(STEPControl_Reader)
UPCAST(STEPControl_Reader, XSControl_Reader)
EXPORT int CSharp_STEPControl_Reader_ReadFile__SWIG_0(STEPControl_Reader* r, const char* file) { DE_LOCK NONNULL(file, 0) GUARD(0, return r->ReadFile(file);) }
EXPORT unsigned CSharp_STEPControl_Reader_TransferRoot__SWIG_1(STEPControl_Reader* r, int n) { DE_LOCK GUARD(0, return r->TransferRoot(n);) }
EXPORT unsigned CSharp_STEPControl_Reader_TransferRoot__SWIG_2(STEPControl_Reader* r) { DE_LOCK GUARD(0, return r->TransferRoot();) }
EXPORT void CSharp_STEPControl_Reader_SetSystemLengthUnit(STEPControl_Reader* r, double u) { DE_LOCK r->SetSystemLengthUnit(u); }
EXPORT double CSharp_STEPControl_Reader_SystemLengthUnit(STEPControl_Reader* r) { DE_LOCK return r->SystemLengthUnit(); }

// STEPControl_Writer
EXPORT STEPControl_Writer* CSharp_new_STEPControl_Writer__SWIG_0() { DE_LOCK GUARD(nullptr, return new STEPControl_Writer();) }
DE_DELETE_(STEPControl_Writer)
EXPORT int CSharp_STEPControl_Writer_Transfer__SWIG_1(STEPControl_Writer* w, TopoDS_Shape* s, int mode, unsigned compgraph) {
  DE_LOCK NONNULL(s, 0) GUARD(0, return w->Transfer(*s, (STEPControl_StepModelType)mode, compgraph != 0);)
}
EXPORT int CSharp_STEPControl_Writer_Transfer__SWIG_2(STEPControl_Writer* w, TopoDS_Shape* s, int mode) {
  DE_LOCK NONNULL(s, 0) GUARD(0, return w->Transfer(*s, (STEPControl_StepModelType)mode);)
}
EXPORT int CSharp_STEPControl_Writer_Write(STEPControl_Writer* w, const char* file) { DE_LOCK NONNULL(file, 0) GUARD(0, return w->Write(file);) }
EXPORT void CSharp_STEPControl_Writer_SetTolerance(STEPControl_Writer* w, double t) { DE_LOCK w->SetTolerance(t); }
EXPORT void CSharp_STEPControl_Writer_UnsetTolerance(STEPControl_Writer* w) { DE_LOCK w->UnsetTolerance(); }

// StlAPI_Writer: writes the triangulation a mesher left on the shape's faces.
EXPORT StlAPI_Writer* CSharp_new_StlAPI_Writer() { GUARD(nullptr, return new StlAPI_Writer();) }
DELETE_(StlAPI_Writer)
EXPORT unsigned CSharp_StlAPI_Writer_Write__SWIG_1(StlAPI_Writer* w, TopoDS_Shape* s, const char* file) {
  NONNULL(s, 0) NONNULL(file, 0) GUARD(0, return w->Write(*s, file);)
}
EXPORT unsigned CSharp_StlAPI_Writer_ASCIIMode_get(StlAPI_Writer* w) { return w->ASCIIMode(); }
EXPORT void CSharp_StlAPI_Writer_ASCIIMode_set(StlAPI_Writer* w, unsigned v) { w->ASCIIMode() = v != 0; }

// IGESControl_Reader -> XSControl_Reader
EXPORT IGESControl_Reader* CSharp_new_IGESControl_Reader__SWIG_0() { DE_LOCK GUARD(nullptr, return new IGESControl_Reader();) }
DE_DELETE_(IGESControl_Reader)
UPCAST(IGESControl_Reader, XSControl_Reader)

// IGESControl_Writer: the shapes added as IGES entities (faces, or solids in the B-rep mode), written to a file.
EXPORT IGESControl_Writer* CSharp_new_IGESControl_Writer__SWIG_0() { DE_LOCK GUARD(nullptr, return new IGESControl_Writer();) }
EXPORT IGESControl_Writer* CSharp_new_IGESControl_Writer__SWIG_1(const char* unit, int mode) { DE_LOCK NONNULL(unit, nullptr) GUARD(nullptr, return new IGESControl_Writer(unit, mode);) }
DE_DELETE_(IGESControl_Writer)
EXPORT unsigned CSharp_IGESControl_Writer_AddShape__SWIG_1(IGESControl_Writer* w, TopoDS_Shape* s) { DE_LOCK NONNULL(s, 0) GUARD(0, return w->AddShape(*s);) }
EXPORT unsigned CSharp_IGESControl_Writer_Write__SWIG_3(IGESControl_Writer* w, const char* file) { DE_LOCK NONNULL(file, 0) GUARD(0, return w->Write(file);) }
