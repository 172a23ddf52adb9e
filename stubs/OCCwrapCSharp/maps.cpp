// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): indexed shape maps
// (TopTools_IndexedMapOfShape, TopTools_IndexedDataMapOfShapeListOfShape) and TopExp's filling of
// them. Conventions in swig_glue.h.
#include "swig_glue.h"
#include <TopExp.hxx>
#include <TopTools_IndexedDataMapOfShapeListOfShape.hxx>
#include <TopTools_IndexedMapOfShape.hxx>
#include <TopoDS_Shape.hxx>

EXPORT TopTools_IndexedMapOfShape* CSharp_new_TopTools_IndexedMapOfShape__SWIG_0() { GUARD(nullptr, return new TopTools_IndexedMapOfShape();) }
DELETE_(TopTools_IndexedMapOfShape)
EXPORT int CSharp_TopTools_IndexedMapOfShape_Size(TopTools_IndexedMapOfShape* m) { return m->Size(); }
EXPORT int CSharp_TopTools_IndexedMapOfShape_Add(TopTools_IndexedMapOfShape* m, TopoDS_Shape* s) { NONNULL(s, 0) GUARD(0, return m->Add(*s);) }
EXPORT unsigned CSharp_TopTools_IndexedMapOfShape_Contains(TopTools_IndexedMapOfShape* m, TopoDS_Shape* s) { NONNULL(s, 0) return m->Contains(*s); }
EXPORT int CSharp_TopTools_IndexedMapOfShape_FindIndex(TopTools_IndexedMapOfShape* m, TopoDS_Shape* s) { NONNULL(s, 0) return m->FindIndex(*s); }
// The key at a 1-based index, as an owned copy.
EXPORT TopoDS_Shape* CSharp_TopTools_IndexedMapOfShape_FindKey(TopTools_IndexedMapOfShape* m, int i) { GUARD(nullptr, return copy(m->FindKey(i));) }

EXPORT TopTools_IndexedDataMapOfShapeListOfShape* CSharp_new_TopTools_IndexedDataMapOfShapeListOfShape__SWIG_0() {
  GUARD(nullptr, return new TopTools_IndexedDataMapOfShapeListOfShape();)
}
DELETE_(TopTools_IndexedDataMapOfShapeListOfShape)
EXPORT int CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Size(TopTools_IndexedDataMapOfShapeListOfShape* m) { return m->Size(); }
EXPORT unsigned CSharp_TopTools_IndexedDataMapOfShapeListOfShape_Contains(TopTools_IndexedDataMapOfShapeListOfShape* m, TopoDS_Shape* s) {
  NONNULL(s, 0) return m->Contains(*s);
}
EXPORT int CSharp_TopTools_IndexedDataMapOfShapeListOfShape_FindIndex(TopTools_IndexedDataMapOfShapeListOfShape* m, TopoDS_Shape* s) {
  NONNULL(s, 0) return m->FindIndex(*s);
}
EXPORT TopoDS_Shape* CSharp_TopTools_IndexedDataMapOfShapeListOfShape_FindKey(TopTools_IndexedDataMapOfShapeListOfShape* m, int i) {
  GUARD(nullptr, return copy(m->FindKey(i));)
}
// The list stored for a key or an index (not owned: it lives in the map).
EXPORT const TopTools_ListOfShape* CSharp_TopTools_IndexedDataMapOfShapeListOfShape_FindFromKey__SWIG_0(TopTools_IndexedDataMapOfShapeListOfShape* m, TopoDS_Shape* s) {
  NONNULL(s, nullptr) GUARD(nullptr, return &m->FindFromKey(*s);)
}
EXPORT const TopTools_ListOfShape* CSharp_TopTools_IndexedDataMapOfShapeListOfShape_FindFromIndex(TopTools_IndexedDataMapOfShapeListOfShape* m, int i) {
  GUARD(nullptr, return &m->FindFromIndex(i);)
}

EXPORT void CSharp_TopExp_MapShapes__SWIG_0(TopoDS_Shape* s, int t, TopTools_IndexedMapOfShape* m) {
  NONNULL(s, ) NONNULL(m, ) GUARD(, TopExp::MapShapes(*s, (TopAbs_ShapeEnum)t, *m);)
}
EXPORT void CSharp_TopExp_MapShapesAndAncestors(TopoDS_Shape* s, int ts, int ta, TopTools_IndexedDataMapOfShapeListOfShape* m) {
  NONNULL(s, ) NONNULL(m, ) GUARD(, TopExp::MapShapesAndAncestors(*s, (TopAbs_ShapeEnum)ts, (TopAbs_ShapeEnum)ta, *m);)
}
EXPORT void CSharp_TopExp_MapShapesAndUniqueAncestors__SWIG_0(TopoDS_Shape* s, int ts, int ta, TopTools_IndexedDataMapOfShapeListOfShape* m, unsigned useOrientation) {
  NONNULL(s, ) NONNULL(m, ) GUARD(, TopExp::MapShapesAndUniqueAncestors(*s, (TopAbs_ShapeEnum)ts, (TopAbs_ShapeEnum)ta, *m, useOrientation != 0);)
}
