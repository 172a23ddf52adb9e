// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): shape building
// (vertices, polygons, faces, sewing), offsets, tolerances, bounding boxes and shape lists.
// Conventions in swig_glue.h.
#include "swig_glue.h"
#include <BRepBndLib.hxx>
#include <BRepBuilderAPI_MakeFace.hxx>
#include <BRepBuilderAPI_MakePolygon.hxx>
#include <BRepBuilderAPI_Sewing.hxx>
#include <BRepOffsetAPI_MakeOffsetShape.hxx>
#include <BRep_Builder.hxx>
#include <Bnd_Box.hxx>
#include <Precision.hxx>
#include <ShapeAnalysis_ShapeTolerance.hxx>
#include <TopTools_ListOfShape.hxx>
#include <TopoDS_Face.hxx>
#include <TopoDS_Vertex.hxx>
#include <TopoDS_Wire.hxx>

// Precision
EXPORT double CSharp_Precision_Angular() { return Precision::Angular(); }
EXPORT double CSharp_Precision_Confusion() { return Precision::Confusion(); }
EXPORT double CSharp_Precision_Intersection() { return Precision::Intersection(); }
EXPORT double CSharp_Precision_Approximation() { return Precision::Approximation(); }
EXPORT double CSharp_Precision_Infinite() { return Precision::Infinite(); }

// BRep_Builder vertices (the vertex is the C# object's own, made in place)
EXPORT void CSharp_BRep_Builder_MakeVertex__SWIG_0(BRep_Builder* b, TopoDS_Vertex* v) { NONNULL(v, ) GUARD(, b->MakeVertex(*v);) }
EXPORT void CSharp_BRep_Builder_MakeVertex__SWIG_1(BRep_Builder* b, TopoDS_Vertex* v, gp_Pnt* p, double tol) {
  NONNULL(v, ) NONNULL(p, ) GUARD(, b->MakeVertex(*v, *p, tol);)
}

// BRepBuilderAPI_MakePolygon
EXPORT BRepBuilderAPI_MakePolygon* CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_0() { GUARD(nullptr, return new BRepBuilderAPI_MakePolygon();) }
EXPORT BRepBuilderAPI_MakePolygon* CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_7(TopoDS_Vertex* v1, TopoDS_Vertex* v2, TopoDS_Vertex* v3, unsigned close) {
  NONNULL(v1, nullptr) NONNULL(v2, nullptr) NONNULL(v3, nullptr)
  GUARD(nullptr, return new BRepBuilderAPI_MakePolygon(*v1, *v2, *v3, close != 0);)
}
DELETE_(BRepBuilderAPI_MakePolygon)
UPCAST(BRepBuilderAPI_MakePolygon, BRepBuilderAPI_MakeShape)
EXPORT void CSharp_BRepBuilderAPI_MakePolygon_Add__SWIG_0(BRepBuilderAPI_MakePolygon* m, gp_Pnt* p) { NONNULL(p, ) GUARD(, m->Add(*p);) }
EXPORT void CSharp_BRepBuilderAPI_MakePolygon_Add__SWIG_1(BRepBuilderAPI_MakePolygon* m, TopoDS_Vertex* v) { NONNULL(v, ) GUARD(, m->Add(*v);) }
EXPORT unsigned CSharp_BRepBuilderAPI_MakePolygon_Added(BRepBuilderAPI_MakePolygon* m) { return m->Added(); }
EXPORT void CSharp_BRepBuilderAPI_MakePolygon_Close(BRepBuilderAPI_MakePolygon* m) { GUARD(, m->Close();) }
EXPORT TopoDS_Wire* CSharp_BRepBuilderAPI_MakePolygon_Wire(BRepBuilderAPI_MakePolygon* m) { GUARD(nullptr, return copy(m->Wire());) }

// BRepBuilderAPI_MakeFace
EXPORT BRepBuilderAPI_MakeFace* CSharp_new_BRepBuilderAPI_MakeFace__SWIG_0() { GUARD(nullptr, return new BRepBuilderAPI_MakeFace();) }
EXPORT BRepBuilderAPI_MakeFace* CSharp_new_BRepBuilderAPI_MakeFace__SWIG_15(TopoDS_Wire* w) { NONNULL(w, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakeFace(*w);) }
DELETE_(BRepBuilderAPI_MakeFace)
UPCAST(BRepBuilderAPI_MakeFace, BRepBuilderAPI_MakeShape)
EXPORT TopoDS_Face* CSharp_BRepBuilderAPI_MakeFace_Face(BRepBuilderAPI_MakeFace* m) { GUARD(nullptr, return copy(m->Face());) }

// BRepBuilderAPI_Sewing (a transient)
EXPORT void* CSharp_new_BRepBuilderAPI_Sewing__SWIG_4(double tol) { GUARD(nullptr, return own(new BRepBuilderAPI_Sewing(tol));) }
EXPORT void* CSharp_new_BRepBuilderAPI_Sewing__SWIG_5() { GUARD(nullptr, return own(new BRepBuilderAPI_Sewing());) }
EXPORT void CSharp_BRepBuilderAPI_Sewing_Load(void* s, TopoDS_Shape* shape) { NONNULL(shape, ) GUARD(, tr<BRepBuilderAPI_Sewing>(s)->Load(*shape);) }
EXPORT void CSharp_BRepBuilderAPI_Sewing_Add(void* s, TopoDS_Shape* shape) { NONNULL(shape, ) GUARD(, tr<BRepBuilderAPI_Sewing>(s)->Add(*shape);) }
EXPORT void CSharp_BRepBuilderAPI_Sewing_Perform__SWIG_1(void* s) { GUARD(, tr<BRepBuilderAPI_Sewing>(s)->Perform();) }
EXPORT TopoDS_Shape* CSharp_BRepBuilderAPI_Sewing_SewedShape(void* s) { GUARD(nullptr, return copy(tr<BRepBuilderAPI_Sewing>(s)->SewedShape());) }
EXPORT int CSharp_BRepBuilderAPI_Sewing_NbFreeEdges(void* s) { return tr<BRepBuilderAPI_Sewing>(s)->NbFreeEdges(); }

// BRepOffsetAPI_MakeOffsetShape
EXPORT BRepOffsetAPI_MakeOffsetShape* CSharp_new_BRepOffsetAPI_MakeOffsetShape() { GUARD(nullptr, return new BRepOffsetAPI_MakeOffsetShape();) }
DELETE_(BRepOffsetAPI_MakeOffsetShape)
UPCAST(BRepOffsetAPI_MakeOffsetShape, BRepBuilderAPI_MakeShape)
EXPORT void CSharp_BRepOffsetAPI_MakeOffsetShape_PerformBySimple(BRepOffsetAPI_MakeOffsetShape* m, TopoDS_Shape* s, double offset) {
  NONNULL(s, ) GUARD(, m->PerformBySimple(*s, offset);)
}
EXPORT void CSharp_BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_1(BRepOffsetAPI_MakeOffsetShape* m, TopoDS_Shape* s, double offset,
    double tol, int mode, unsigned intersection, unsigned selfInter, int join, unsigned removeIntEdges) {
  NONNULL(s, ) GUARD(, m->PerformByJoin(*s, offset, tol, (BRepOffset_Mode)mode, intersection != 0, selfInter != 0,
                                        (GeomAbs_JoinType)join, removeIntEdges != 0);)
}
EXPORT void CSharp_BRepOffsetAPI_MakeOffsetShape_PerformByJoin__SWIG_6(BRepOffsetAPI_MakeOffsetShape* m, TopoDS_Shape* s, double offset, double tol) {
  NONNULL(s, ) GUARD(, m->PerformByJoin(*s, offset, tol);)
}
EXPORT void CSharp_BRepOffsetAPI_MakeOffsetShape_Build__SWIG_1(BRepOffsetAPI_MakeOffsetShape* m) { GUARD(, m->Build();) }
EXPORT int CSharp_BRepOffsetAPI_MakeOffsetShape_GetJoinType(BRepOffsetAPI_MakeOffsetShape* m) { return m->GetJoinType(); }

// ShapeAnalysis_ShapeTolerance
EXPORT ShapeAnalysis_ShapeTolerance* CSharp_new_ShapeAnalysis_ShapeTolerance() { GUARD(nullptr, return new ShapeAnalysis_ShapeTolerance();) }
DELETE_(ShapeAnalysis_ShapeTolerance)
EXPORT double CSharp_ShapeAnalysis_ShapeTolerance_Tolerance__SWIG_0(ShapeAnalysis_ShapeTolerance* t, TopoDS_Shape* s, int mode, int type) {
  NONNULL(s, 0) GUARD(0, return t->Tolerance(*s, mode, (TopAbs_ShapeEnum)type);)
}
EXPORT double CSharp_ShapeAnalysis_ShapeTolerance_Tolerance__SWIG_1(ShapeAnalysis_ShapeTolerance* t, TopoDS_Shape* s, int mode) {
  NONNULL(s, 0) GUARD(0, return t->Tolerance(*s, mode);)
}

// Bnd_Box and BRepBndLib (the box is the C# object's own, grown in place)
EXPORT Bnd_Box* CSharp_new_Bnd_Box__SWIG_0() { GUARD(nullptr, return new Bnd_Box();) }
EXPORT Bnd_Box* CSharp_new_Bnd_Box__SWIG_1(gp_Pnt* a, gp_Pnt* b) { NONNULL(a, nullptr) NONNULL(b, nullptr) GUARD(nullptr, return new Bnd_Box(*a, *b);) }
DELETE_(Bnd_Box)
EXPORT void CSharp_Bnd_Box_SetVoid(Bnd_Box* b) { b->SetVoid(); }
EXPORT unsigned CSharp_Bnd_Box_IsVoid(Bnd_Box* b) { return b->IsVoid(); }
EXPORT double CSharp_Bnd_Box_GetGap(Bnd_Box* b) { return b->GetGap(); }
EXPORT void CSharp_Bnd_Box_SetGap(Bnd_Box* b, double g) { b->SetGap(g); }
EXPORT void CSharp_Bnd_Box_Enlarge(Bnd_Box* b, double g) { b->Enlarge(g); }
EXPORT void CSharp_Bnd_Box_Get(Bnd_Box* b, double* x0, double* y0, double* z0, double* x1, double* y1, double* z1) {
  GUARD(, b->Get(*x0, *y0, *z0, *x1, *y1, *z1);)
}
EXPORT gp_Pnt* CSharp_Bnd_Box_CornerMin(Bnd_Box* b) { GUARD(nullptr, return copy(b->CornerMin());) }
EXPORT gp_Pnt* CSharp_Bnd_Box_CornerMax(Bnd_Box* b) { GUARD(nullptr, return copy(b->CornerMax());) }
EXPORT double CSharp_Bnd_Box_SquareExtent(Bnd_Box* b) { return b->SquareExtent(); }
EXPORT void CSharp_Bnd_Box_Add__SWIG_0(Bnd_Box* b, Bnd_Box* o) { NONNULL(o, ) b->Add(*o); }
EXPORT void CSharp_Bnd_Box_Add__SWIG_1(Bnd_Box* b, gp_Pnt* p) { NONNULL(p, ) b->Add(*p); }
EXPORT unsigned CSharp_Bnd_Box_IsOut__SWIG_0(Bnd_Box* b, gp_Pnt* p) { NONNULL(p, 0) return b->IsOut(*p); }
EXPORT unsigned CSharp_Bnd_Box_IsOut__SWIG_3(Bnd_Box* b, Bnd_Box* o) { NONNULL(o, 0) return b->IsOut(*o); }
EXPORT void CSharp_BRepBndLib_Add__SWIG_0(TopoDS_Shape* s, Bnd_Box* b, unsigned useTriangulation) {
  NONNULL(s, ) NONNULL(b, ) GUARD(, BRepBndLib::Add(*s, *b, useTriangulation != 0);)
}
EXPORT void CSharp_BRepBndLib_Add__SWIG_1(TopoDS_Shape* s, Bnd_Box* b) { NONNULL(s, ) NONNULL(b, ) GUARD(, BRepBndLib::Add(*s, *b);) }
EXPORT void CSharp_BRepBndLib_AddOptimal__SWIG_2(TopoDS_Shape* s, Bnd_Box* b) { NONNULL(s, ) NONNULL(b, ) GUARD(, BRepBndLib::AddOptimal(*s, *b);) }

// TopTools_ListOfShape: Append/First/Last hand back the list's own item (not owned).
EXPORT TopTools_ListOfShape* CSharp_new_TopTools_ListOfShape__SWIG_0() { GUARD(nullptr, return new TopTools_ListOfShape();) }
EXPORT TopTools_ListOfShape* CSharp_new_TopTools_ListOfShape__SWIG_2(TopTools_ListOfShape* o) { NONNULL(o, nullptr) GUARD(nullptr, return copy(*o);) }
DELETE_(TopTools_ListOfShape)
EXPORT int CSharp_TopTools_ListOfShape_Size(TopTools_ListOfShape* l) { return l->Size(); }
EXPORT void CSharp_TopTools_ListOfShape_Clear__SWIG_1(TopTools_ListOfShape* l) { l->Clear(); }
EXPORT TopoDS_Shape* CSharp_TopTools_ListOfShape_First(TopTools_ListOfShape* l) { GUARD(nullptr, return &l->First();) }
EXPORT TopoDS_Shape* CSharp_TopTools_ListOfShape_Last(TopTools_ListOfShape* l) { GUARD(nullptr, return &l->Last();) }
EXPORT TopoDS_Shape* CSharp_TopTools_ListOfShape_Append__SWIG_0(TopTools_ListOfShape* l, TopoDS_Shape* s) { NONNULL(s, nullptr) GUARD(nullptr, return &l->Append(*s);) }
EXPORT void CSharp_TopTools_ListOfShape_Append__SWIG_2(TopTools_ListOfShape* l, TopTools_ListOfShape* o) { NONNULL(o, ) GUARD(, l->Append(*o);) }
EXPORT TopoDS_Shape* CSharp_TopTools_ListOfShape_Prepend__SWIG_0(TopTools_ListOfShape* l, TopoDS_Shape* s) { NONNULL(s, nullptr) GUARD(nullptr, return &l->Prepend(*s);) }
EXPORT void CSharp_TopTools_ListOfShape_RemoveFirst(TopTools_ListOfShape* l) { GUARD(, l->RemoveFirst();) }
EXPORT void CSharp_TopTools_ListOfShape_Reverse(TopTools_ListOfShape* l) { l->Reverse(); }
EXPORT TopTools_ListOfShape::Iterator* CSharp_new_TopTools_ListOfShape_Iterator(TopTools_ListOfShape* l) {
  NONNULL(l, nullptr) GUARD(nullptr, return new TopTools_ListOfShape::Iterator(*l);)
}
EXPORT void CSharp_delete_TopTools_ListOfShape_Iterator(TopTools_ListOfShape::Iterator* i) { delete i; }
EXPORT unsigned CSharp_TopTools_ListOfShape_Iterator_More(TopTools_ListOfShape::Iterator* i) { return i->More(); }
EXPORT void CSharp_TopTools_ListOfShape_Iterator_Next(TopTools_ListOfShape::Iterator* i) { i->Next(); }
EXPORT TopoDS_Shape* CSharp_TopTools_ListOfShape_Iterator_Value(TopTools_ListOfShape::Iterator* i) { GUARD(nullptr, return copy(i->Value());) }
EXPORT BRepBuilderAPI_MakePolygon* CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_1(gp_Pnt* p1, gp_Pnt* p2) {
  NONNULL(p1, nullptr) NONNULL(p2, nullptr) GUARD(nullptr, return new BRepBuilderAPI_MakePolygon(*p1, *p2);)
}
EXPORT BRepBuilderAPI_MakePolygon* CSharp_new_BRepBuilderAPI_MakePolygon__SWIG_4(gp_Pnt* p1, gp_Pnt* p2, gp_Pnt* p3, gp_Pnt* p4, unsigned close) {
  NONNULL(p1, nullptr) NONNULL(p2, nullptr) NONNULL(p3, nullptr) NONNULL(p4, nullptr)
  GUARD(nullptr, return new BRepBuilderAPI_MakePolygon(*p1, *p2, *p3, *p4, close != 0);)
}
