// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): what reading a
// .brep file into Eyeshot B-reps reaches (BRepTools read/write, BRep_Tool, NURBS conversion, surface
// and curve adaptors, B-spline curves and surfaces, wire fixing and face loops, arrays, type names).
// Conventions in swig_glue.h.
#include "swig_glue.h"
#include <Adaptor3d_Curve.hxx>
#include <Adaptor3d_Surface.hxx>
#include <BRepAdaptor_Curve.hxx>
#include <BRepAdaptor_Surface.hxx>
#include <BRepBuilderAPI_ModifyShape.hxx>
#include <BRepBuilderAPI_NurbsConvert.hxx>
#include <BRepTools.hxx>
#include <BRep_Builder.hxx>
#include <BRep_Tool.hxx>
#include <GeomAdaptor_Curve.hxx>
#include <gp_Lin.hxx>
#include <Geom_BSplineCurve.hxx>
#include <Geom_BSplineSurface.hxx>
#include <Geom_BoundedCurve.hxx>
#include <Geom_Curve.hxx>
#include <Geom_Surface.hxx>
#include <ShapeExtend_WireData.hxx>
#include <ShapeFix_Wire.hxx>
#include <Standard_Type.hxx>
#include <TColStd_Array1OfReal.hxx>
#include <TColgp_Array1OfPnt.hxx>
#include <TopLoc_Location.hxx>
#include <TopoDS_Edge.hxx>
#include <TopoDS_Face.hxx>
#include <TopoDS_Iterator.hxx>
#include <TopoDS_Vertex.hxx>
#include <TopoDS_Wire.hxx>
#include <gp_Pln.hxx>

// BRepTools files (the shape is the C# object's own, filled in place)
EXPORT unsigned CSharp_BRepTools_Read__SWIG_3(TopoDS_Shape* s, const char* file, BRep_Builder* b) {
  NONNULL(s, 0) NONNULL(file, 0) NONNULL(b, 0) GUARD(0, return BRepTools::Read(*s, file, *b);)
}
EXPORT unsigned CSharp_BRepTools_Write__SWIG_5(TopoDS_Shape* s, const char* file) {
  NONNULL(s, 0) NONNULL(file, 0) GUARD(0, return BRepTools::Write(*s, file);)
}

// BRep_Tool: geometry of vertices, edges and faces (curves and surfaces are handles)
EXPORT gp_Pnt* CSharp_BRep_Tool_Pnt(TopoDS_Vertex* v) { NONNULL(v, nullptr) GUARD(nullptr, return copy(BRep_Tool::Pnt(*v));) }
EXPORT double CSharp_BRep_Tool_Tolerance__SWIG_2(TopoDS_Vertex* v) { NONNULL(v, 0) GUARD(0, return BRep_Tool::Tolerance(*v);) }
EXPORT void* CSharp_BRep_Tool_Surface__SWIG_0(TopoDS_Face* f, TopLoc_Location* l) { NONNULL(f, nullptr) NONNULL(l, nullptr) GUARD(nullptr, return own(BRep_Tool::Surface(*f, *l));) }
EXPORT void* CSharp_BRep_Tool_Surface__SWIG_1(TopoDS_Face* f) { NONNULL(f, nullptr) GUARD(nullptr, return own(BRep_Tool::Surface(*f));) }
EXPORT void* CSharp_BRep_Tool_Curve__SWIG_0(TopoDS_Edge* e, TopLoc_Location* l, double* first, double* last) {
  NONNULL(e, nullptr) NONNULL(l, nullptr) GUARD(nullptr, return own(BRep_Tool::Curve(*e, *l, *first, *last));)
}
EXPORT void* CSharp_BRep_Tool_Curve__SWIG_1(TopoDS_Edge* e, double* first, double* last) {
  NONNULL(e, nullptr) GUARD(nullptr, return own(BRep_Tool::Curve(*e, *first, *last));)
}

// TopoDS_Shape flags read as properties, TopoDS_Iterator (the direct children), TopLoc_Location
EXPORT int CSharp_TopoDS_Shape_shapeType_get(TopoDS_Shape* s) { NONNULL(s, 0) GUARD(0, return s->ShapeType();) }
EXPORT int CSharp_TopoDS_Shape_orientation_get(TopoDS_Shape* s) { NONNULL(s, 0) return s->Orientation(); }
EXPORT int CSharp_TopoDS_Shape_nbChildren_get(TopoDS_Shape* s) { NONNULL(s, 0) return s->NbChildren(); }
EXPORT TopoDS_Iterator* CSharp_new_TopoDS_Iterator__SWIG_0() { GUARD(nullptr, return new TopoDS_Iterator();) }
EXPORT TopoDS_Iterator* CSharp_new_TopoDS_Iterator__SWIG_3(TopoDS_Shape* s) { NONNULL(s, nullptr) GUARD(nullptr, return new TopoDS_Iterator(*s);) }
DELETE_(TopoDS_Iterator)
EXPORT unsigned CSharp_TopoDS_Iterator_More(TopoDS_Iterator* i) { return i->More(); }
EXPORT void CSharp_TopoDS_Iterator_Next(TopoDS_Iterator* i) { GUARD(, i->Next();) }
EXPORT TopoDS_Shape* CSharp_TopoDS_Iterator_Value(TopoDS_Iterator* i) { GUARD(nullptr, return copy(i->Value());) }
EXPORT TopLoc_Location* CSharp_new_TopLoc_Location__SWIG_0() { GUARD(nullptr, return new TopLoc_Location();) }
DELETE_(TopLoc_Location)
EXPORT unsigned CSharp_TopLoc_Location_IsIdentity(TopLoc_Location* l) { return l->IsIdentity(); }
DELETE_(gp_Pln)

// BRepBuilderAPI_NurbsConvert -> BRepBuilderAPI_ModifyShape -> BRepBuilderAPI_MakeShape
EXPORT BRepBuilderAPI_NurbsConvert* CSharp_new_BRepBuilderAPI_NurbsConvert__SWIG_0() { GUARD(nullptr, return new BRepBuilderAPI_NurbsConvert();) }
EXPORT BRepBuilderAPI_NurbsConvert* CSharp_new_BRepBuilderAPI_NurbsConvert__SWIG_1(TopoDS_Shape* s, unsigned copyShape) {
  NONNULL(s, nullptr) GUARD(nullptr, return new BRepBuilderAPI_NurbsConvert(*s, copyShape != 0);)
}
EXPORT BRepBuilderAPI_NurbsConvert* CSharp_new_BRepBuilderAPI_NurbsConvert__SWIG_2(TopoDS_Shape* s) {
  NONNULL(s, nullptr) GUARD(nullptr, return new BRepBuilderAPI_NurbsConvert(*s);)
}
DELETE_(BRepBuilderAPI_NurbsConvert)
DELETE_(BRepBuilderAPI_ModifyShape)
UPCAST(BRepBuilderAPI_NurbsConvert, BRepBuilderAPI_ModifyShape)
UPCAST(BRepBuilderAPI_ModifyShape, BRepBuilderAPI_MakeShape)
EXPORT void CSharp_BRepBuilderAPI_NurbsConvert_Perform__SWIG_0(BRepBuilderAPI_NurbsConvert* n, TopoDS_Shape* s, unsigned copyShape) {
  NONNULL(s, ) GUARD(, n->Perform(*s, copyShape != 0);)
}
EXPORT void CSharp_BRepBuilderAPI_NurbsConvert_Perform__SWIG_1(BRepBuilderAPI_NurbsConvert* n, TopoDS_Shape* s) { NONNULL(s, ) GUARD(, n->Perform(*s);) }

// Adaptors (transients): surface of a face, curve over a range
EXPORT void* CSharp_new_BRepAdaptor_Surface__SWIG_1(TopoDS_Face* f, unsigned restriction) {
  NONNULL(f, nullptr) GUARD(nullptr, return own(new BRepAdaptor_Surface(*f, restriction != 0));)
}
EXPORT void* CSharp_new_BRepAdaptor_Surface__SWIG_2(TopoDS_Face* f) { NONNULL(f, nullptr) GUARD(nullptr, return own(new BRepAdaptor_Surface(*f));) }
EXPORT int CSharp_Adaptor3d_Surface_GetSurfaceType(void* a) { GUARD(0, return tr<Adaptor3d_Surface>(a)->GetType();) }
EXPORT gp_Pln* CSharp_Adaptor3d_Surface_Plane(void* a) { GUARD(nullptr, return copy(tr<Adaptor3d_Surface>(a)->Plane());) }
EXPORT void* CSharp_Adaptor3d_Surface_BSpline(void* a) { GUARD(nullptr, return own(tr<Adaptor3d_Surface>(a)->BSpline());) }
EXPORT double CSharp_Adaptor3d_Surface_OffsetValue(void* a) { GUARD(0, return tr<Adaptor3d_Surface>(a)->OffsetValue();) }
EXPORT void* CSharp_new_GeomAdaptor_Curve__SWIG_1(void* c) { GUARD(nullptr, return own(new GeomAdaptor_Curve(hnd<Geom_Curve>(c)));) }
EXPORT void* CSharp_new_GeomAdaptor_Curve__SWIG_2(void* c, double first, double last) {
  GUARD(nullptr, return own(new GeomAdaptor_Curve(hnd<Geom_Curve>(c), first, last));)
}
// The curve of an edge (empty until initialised with the edge)
EXPORT void* CSharp_new_BRepAdaptor_Curve__SWIG_0() { GUARD(nullptr, return own(new BRepAdaptor_Curve());) }
EXPORT void CSharp_BRepAdaptor_Curve_Initialize__SWIG_0(void* a, TopoDS_Edge* e) { NONNULL(e, ) GUARD(, tr<BRepAdaptor_Curve>(a)->Initialize(*e);) }
EXPORT int CSharp_Adaptor3d_Curve_GetCurveType(void* a) { GUARD(0, return tr<Adaptor3d_Curve>(a)->GetType();) }
EXPORT gp_Lin* CSharp_Adaptor3d_Curve_Line(void* a) { GUARD(nullptr, return copy(tr<Adaptor3d_Curve>(a)->Line());) }
DELETE_(gp_Lin)
EXPORT void* CSharp_Adaptor3d_Curve_BSpline(void* a) { GUARD(nullptr, return own(tr<Adaptor3d_Curve>(a)->BSpline());) }

// B-spline surfaces and curves: knot and pole arrays are the geometry's own (not owned)
EXPORT const TColStd_Array1OfReal* CSharp_Geom_BSplineSurface_UKnots__SWIG_1(void* s) { GUARD(nullptr, return &tr<Geom_BSplineSurface>(s)->UKnots();) }
EXPORT const TColStd_Array1OfReal* CSharp_Geom_BSplineSurface_VKnots__SWIG_1(void* s) { GUARD(nullptr, return &tr<Geom_BSplineSurface>(s)->VKnots();) }
EXPORT int CSharp_Geom_BSplineSurface_NbUPoles(void* s) { return tr<Geom_BSplineSurface>(s)->NbUPoles(); }
EXPORT int CSharp_Geom_BSplineSurface_NbVPoles(void* s) { return tr<Geom_BSplineSurface>(s)->NbVPoles(); }
EXPORT int CSharp_Geom_BSplineSurface_UDegree(void* s) { return tr<Geom_BSplineSurface>(s)->UDegree(); }
EXPORT int CSharp_Geom_BSplineSurface_VDegree(void* s) { return tr<Geom_BSplineSurface>(s)->VDegree(); }
EXPORT gp_Pnt* CSharp_Geom_BSplineSurface_Pole(void* s, int u, int v) { GUARD(nullptr, return copy(tr<Geom_BSplineSurface>(s)->Pole(u, v));) }
EXPORT double CSharp_Geom_BSplineSurface_Weight(void* s, int u, int v) { GUARD(0, return tr<Geom_BSplineSurface>(s)->Weight(u, v);) }
EXPORT const TColStd_Array1OfReal* CSharp_Geom_BSplineCurve_KnotSequence__SWIG_1(void* c) { GUARD(nullptr, return &tr<Geom_BSplineCurve>(c)->KnotSequence();) }
EXPORT const TColStd_Array1OfReal* CSharp_Geom_BSplineCurve_Knots__SWIG_1(void* c) { GUARD(nullptr, return &tr<Geom_BSplineCurve>(c)->Knots();) }
EXPORT const TColgp_Array1OfPnt* CSharp_Geom_BSplineCurve_Poles__SWIG_1(void* c) { GUARD(nullptr, return &tr<Geom_BSplineCurve>(c)->Poles();) }
// Null for a non-rational curve.
EXPORT const TColStd_Array1OfReal* CSharp_Geom_BSplineCurve_Weights__SWIG_1(void* c) { GUARD(nullptr, return tr<Geom_BSplineCurve>(c)->Weights();) }
EXPORT int CSharp_Geom_BSplineCurve_Degree(void* c) { return tr<Geom_BSplineCurve>(c)->Degree(); }
EXPORT int CSharp_Geom_BSplineCurve_NbPoles(void* c) { return tr<Geom_BSplineCurve>(c)->NbPoles(); }
EXPORT unsigned CSharp_Geom_BSplineCurve_IsRational(void* c) { return tr<Geom_BSplineCurve>(c)->IsRational(); }
EXPORT gp_Pnt* CSharp_Geom_BoundedCurve_StartPoint(void* c) { GUARD(nullptr, return copy(tr<Geom_BoundedCurve>(c)->StartPoint());) }
EXPORT gp_Pnt* CSharp_Geom_BoundedCurve_EndPoint(void* c) { GUARD(nullptr, return copy(tr<Geom_BoundedCurve>(c)->EndPoint());) }

// Arrays and their iterators
DELETE_(TColStd_Array1OfReal)
DELETE_(TColgp_Array1OfPnt)
EXPORT int CSharp_TColStd_Array1OfReal_Length(TColStd_Array1OfReal* a) { return a->Length(); }
EXPORT int CSharp_TColStd_Array1OfReal_Size(TColStd_Array1OfReal* a) { return a->Size(); }
EXPORT int CSharp_TColStd_Array1OfReal_Lower(TColStd_Array1OfReal* a) { return a->Lower(); }
EXPORT int CSharp_TColStd_Array1OfReal_Upper(TColStd_Array1OfReal* a) { return a->Upper(); }
EXPORT double CSharp_TColStd_Array1OfReal_Value(TColStd_Array1OfReal* a, int i) { GUARD(0, return a->Value(i);) }
EXPORT TColStd_Array1OfReal::Iterator* CSharp_new_TColStd_Array1OfReal_Iterator(TColStd_Array1OfReal* a) {
  NONNULL(a, nullptr) GUARD(nullptr, return new TColStd_Array1OfReal::Iterator(*a);)
}
EXPORT void CSharp_delete_TColStd_Array1OfReal_Iterator(TColStd_Array1OfReal::Iterator* i) { delete i; }
EXPORT unsigned CSharp_TColStd_Array1OfReal_Iterator_More(TColStd_Array1OfReal::Iterator* i) { return i->More(); }
EXPORT void CSharp_TColStd_Array1OfReal_Iterator_Next(TColStd_Array1OfReal::Iterator* i) { i->Next(); }
EXPORT double CSharp_TColStd_Array1OfReal_Iterator_Value(TColStd_Array1OfReal::Iterator* i) { return i->Value(); }
EXPORT int CSharp_TColgp_Array1OfPnt_Length(TColgp_Array1OfPnt* a) { return a->Length(); }
EXPORT int CSharp_TColgp_Array1OfPnt_Size(TColgp_Array1OfPnt* a) { return a->Size(); }
EXPORT int CSharp_TColgp_Array1OfPnt_Lower(TColgp_Array1OfPnt* a) { return a->Lower(); }
EXPORT int CSharp_TColgp_Array1OfPnt_Upper(TColgp_Array1OfPnt* a) { return a->Upper(); }
EXPORT TColgp_Array1OfPnt::Iterator* CSharp_new_TColgp_Array1OfPnt_Iterator(TColgp_Array1OfPnt* a) {
  NONNULL(a, nullptr) GUARD(nullptr, return new TColgp_Array1OfPnt::Iterator(*a);)
}
EXPORT void CSharp_delete_TColgp_Array1OfPnt_Iterator(TColgp_Array1OfPnt::Iterator* i) { delete i; }
EXPORT unsigned CSharp_TColgp_Array1OfPnt_Iterator_More(TColgp_Array1OfPnt::Iterator* i) { return i->More(); }
EXPORT void CSharp_TColgp_Array1OfPnt_Iterator_Next(TColgp_Array1OfPnt::Iterator* i) { i->Next(); }
EXPORT gp_Pnt* CSharp_TColgp_Array1OfPnt_Iterator_Value(TColgp_Array1OfPnt::Iterator* i) { GUARD(nullptr, return copy(i->Value());) }

// ShapeFix_Wire (a transient) and the wire data it hands out
EXPORT void* CSharp_new_ShapeFix_Wire__SWIG_1(TopoDS_Wire* w, TopoDS_Face* f, double prec) {
  NONNULL(w, nullptr) NONNULL(f, nullptr) GUARD(nullptr, return own(new ShapeFix_Wire(*w, *f, prec));)
}
EXPORT unsigned CSharp_ShapeFix_Wire_FixConnected__SWIG_0(void* w, double prec) { GUARD(0, return tr<ShapeFix_Wire>(w)->FixConnected(prec);) }
EXPORT unsigned CSharp_ShapeFix_Wire_FixConnected__SWIG_1(void* w) { GUARD(0, return tr<ShapeFix_Wire>(w)->FixConnected();) }
EXPORT unsigned CSharp_ShapeFix_Wire_FixReorder__SWIG_1(void* w) { GUARD(0, return tr<ShapeFix_Wire>(w)->FixReorder();) }
EXPORT void* CSharp_ShapeFix_Wire_WireData(void* w) { GUARD(nullptr, return own(tr<ShapeFix_Wire>(w)->WireData());) }
EXPORT int CSharp_ShapeExtend_WireData_NbEdges(void* d) { return tr<ShapeExtend_WireData>(d)->NbEdges(); }
EXPORT TopoDS_Edge* CSharp_ShapeExtend_WireData_Edge(void* d, int n) { GUARD(nullptr, return copy(tr<ShapeExtend_WireData>(d)->Edge(n));) }

// Run-time type names
EXPORT void* CSharp_Standard_Transient_DynamicType(void* t) { GUARD(nullptr, return own(tr<Standard_Transient>(t)->DynamicType());) }
EXPORT char* CSharp_Standard_Type_Name(void* t) { GUARD(nullptr, return SWIG_csharp_string(tr<Standard_Type>(t)->Name());) }
EXPORT unsigned CSharp_ShapeFix_Wire_Perform(void* w) { GUARD(0, return tr<ShapeFix_Wire>(w)->Perform();) }
EXPORT TopoDS_Wire* CSharp_ShapeFix_Wire_Wire(void* w) { GUARD(nullptr, return copy(tr<ShapeFix_Wire>(w)->Wire());) }
EXPORT TopoDS_Wire* CSharp_BRepTools_OuterWire(TopoDS_Face* f) { NONNULL(f, nullptr) GUARD(nullptr, return copy(BRepTools::OuterWire(*f));) }
