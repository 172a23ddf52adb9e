// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): the N-sided filling
// (BRepFill_Filling) that the devDept stand-in's surfaces through a network of curves reach
// (stubs/devDept.Eyeshot/Entities/Surface.Nurbs.cs). Conventions in swig_glue.h.
#include "swig_glue.h"
#include <BRepFill_Filling.hxx>
#include <ShapeAnalysis_FreeBounds.hxx>
#include <TopTools_HSequenceOfShape.hxx>
#include <TopoDS_Edge.hxx>
#include <TopoDS_Face.hxx>

EXPORT BRepFill_Filling* CSharp_new_BRepFill_Filling__SWIG_10() { GUARD(nullptr, return new BRepFill_Filling();) }
DELETE_(BRepFill_Filling)
EXPORT void CSharp_BRepFill_Filling_SetConstrParam__SWIG_2(BRepFill_Filling* f, double tol2d, double tol3d) {
  GUARD(, f->SetConstrParam(tol2d, tol3d);)
}
EXPORT int CSharp_BRepFill_Filling_Add__SWIG_0(BRepFill_Filling* f, TopoDS_Edge* e, int order, unsigned isBound) {
  NONNULL(e, 0) GUARD(0, return f->Add(*e, (GeomAbs_Shape)order, isBound != 0);)
}
EXPORT void CSharp_BRepFill_Filling_Build(BRepFill_Filling* f) { GUARD(, f->Build();) }
EXPORT unsigned CSharp_BRepFill_Filling_IsDone(BRepFill_Filling* f) { GUARD(0, return f->IsDone();) }
EXPORT TopoDS_Face* CSharp_BRepFill_Filling_Face(BRepFill_Filling* f) { GUARD(nullptr, return copy(f->Face());) }

// The boundary curves' edges joined into a wire within a gap (ShapeAnalysis_FreeBounds), through
// handle sequences of shapes (transients); the wires found are appended to the sequence passed.
EXPORT void* CSharp_new_TopTools_HSequenceOfShape__SWIG_0() { GUARD(nullptr, return own(new TopTools_HSequenceOfShape());) }
EXPORT void CSharp_TopTools_HSequenceOfShape_Append__SWIG_0(void* s, TopoDS_Shape* x) {
  NONNULL(x, ) GUARD(, tr<TopTools_HSequenceOfShape>(s)->Append(*x);)
}
EXPORT int CSharp_TopTools_HSequenceOfShape_Length(void* s) { return tr<TopTools_HSequenceOfShape>(s)->Length(); }
EXPORT TopoDS_Shape* CSharp_TopTools_HSequenceOfShape_Value(void* s, int i) {
  GUARD(nullptr, return copy(tr<TopTools_HSequenceOfShape>(s)->Value(i));)
}
EXPORT void CSharp_ShapeAnalysis_FreeBounds_ConnectEdgesToWires(void* edges, double tol, unsigned shared, void* wires) {
  NONNULL(edges, ) NONNULL(wires, )
  GUARD(, Handle(TopTools_HSequenceOfShape) input = hnd<TopTools_HSequenceOfShape>(edges); Handle(TopTools_HSequenceOfShape) found;
    ShapeAnalysis_FreeBounds::ConnectEdgesToWires(input, tol, shared != 0, found);
    if (!found.IsNull()) tr<TopTools_HSequenceOfShape>(wires)->Append(found->ChangeSequence());)
}
