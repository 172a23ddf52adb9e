// Stand-in for the native side of the OpenCascade SWIG wrapper (OCCwrapCSharp): shape repair
// (ShapeFix_Shape, ShapeFix_Wireframe and their ShapeFix_Root settings) with the shape maps the
// wireframe check fills. Conventions in swig_glue.h.
#include "swig_glue.h"
#include <ShapeExtend_Status.hxx>
#include <ShapeFix_Root.hxx>
#include <ShapeFix_Shape.hxx>
#include <ShapeFix_Wireframe.hxx>
#include <TopTools_DataMapOfShapeListOfShape.hxx>
#include <TopTools_MapOfShape.hxx>

// ShapeFix_Root settings (every fixer is a transient)
EXPORT void CSharp_ShapeFix_Root_SetPrecision(void* f, double v) { tr<ShapeFix_Root>(f)->SetPrecision(v); }
EXPORT void CSharp_ShapeFix_Root_SetMinTolerance(void* f, double v) { tr<ShapeFix_Root>(f)->SetMinTolerance(v); }
EXPORT void CSharp_ShapeFix_Root_SetMaxTolerance(void* f, double v) { tr<ShapeFix_Root>(f)->SetMaxTolerance(v); }
EXPORT double CSharp_ShapeFix_Root_Precision(void* f) { return tr<ShapeFix_Root>(f)->Precision(); }

// ShapeFix_Shape
EXPORT void* CSharp_new_ShapeFix_Shape__SWIG_0() { GUARD(nullptr, return own(new ShapeFix_Shape());) }
EXPORT void* CSharp_new_ShapeFix_Shape__SWIG_1(TopoDS_Shape* s) { NONNULL(s, nullptr) GUARD(nullptr, return own(new ShapeFix_Shape(*s));) }
EXPORT void CSharp_ShapeFix_Shape_Init(void* f, TopoDS_Shape* s) { NONNULL(s, ) GUARD(, tr<ShapeFix_Shape>(f)->Init(*s);) }
EXPORT unsigned CSharp_ShapeFix_Shape_Perform__SWIG_1(void* f) { GUARD(0, return tr<ShapeFix_Shape>(f)->Perform();) }
EXPORT unsigned CSharp_ShapeFix_Shape_Status(void* f, int status) { return tr<ShapeFix_Shape>(f)->Status((ShapeExtend_Status)status); }
EXPORT TopoDS_Shape* CSharp_ShapeFix_Shape_Shape(void* f) { GUARD(nullptr, return copy(tr<ShapeFix_Shape>(f)->Shape());) }

// ShapeFix_Wireframe
EXPORT void* CSharp_new_ShapeFix_Wireframe__SWIG_0() { GUARD(nullptr, return own(new ShapeFix_Wireframe());) }
EXPORT void* CSharp_new_ShapeFix_Wireframe__SWIG_1(TopoDS_Shape* s) { NONNULL(s, nullptr) GUARD(nullptr, return own(new ShapeFix_Wireframe(*s));) }
EXPORT void CSharp_ShapeFix_Wireframe_Load(void* f, TopoDS_Shape* s) { NONNULL(s, ) GUARD(, tr<ShapeFix_Wireframe>(f)->Load(*s);) }
// The maps are the C# objects' own, filled in place.
EXPORT unsigned CSharp_ShapeFix_Wireframe_CheckSmallEdges(void* f, TopTools_MapOfShape* small, TopTools_DataMapOfShapeListOfShape* edgeToFaces,
                                                        TopTools_DataMapOfShapeListOfShape* faceWithSmall, TopTools_MapOfShape* multiEdges) {
  NONNULL(small, 0) NONNULL(edgeToFaces, 0) NONNULL(faceWithSmall, 0) NONNULL(multiEdges, 0)
  GUARD(0, return tr<ShapeFix_Wireframe>(f)->CheckSmallEdges(*small, *edgeToFaces, *faceWithSmall, *multiEdges);)
}
EXPORT unsigned CSharp_ShapeFix_Wireframe_FixSmallEdges(void* f) { GUARD(0, return tr<ShapeFix_Wireframe>(f)->FixSmallEdges();) }
EXPORT unsigned CSharp_ShapeFix_Wireframe_FixWireGaps(void* f) { GUARD(0, return tr<ShapeFix_Wireframe>(f)->FixWireGaps();) }
EXPORT unsigned CSharp_ShapeFix_Wireframe_StatusSmallEdges(void* f, int status) { return tr<ShapeFix_Wireframe>(f)->StatusSmallEdges((ShapeExtend_Status)status); }
EXPORT unsigned CSharp_ShapeFix_Wireframe_StatusWireGaps(void* f, int status) { return tr<ShapeFix_Wireframe>(f)->StatusWireGaps((ShapeExtend_Status)status); }
EXPORT TopoDS_Shape* CSharp_ShapeFix_Wireframe_Shape(void* f) { GUARD(nullptr, return copy(tr<ShapeFix_Wireframe>(f)->Shape());) }

// Shape maps
EXPORT TopTools_MapOfShape* CSharp_new_TopTools_MapOfShape__SWIG_0() { GUARD(nullptr, return new TopTools_MapOfShape();) }
DELETE_(TopTools_MapOfShape)
EXPORT int CSharp_TopTools_MapOfShape_Extent(TopTools_MapOfShape* m) { return m->Extent(); }
EXPORT int CSharp_TopTools_MapOfShape_Size(TopTools_MapOfShape* m) { return m->Size(); }
EXPORT TopTools_DataMapOfShapeListOfShape* CSharp_new_TopTools_DataMapOfShapeListOfShape__SWIG_0() { GUARD(nullptr, return new TopTools_DataMapOfShapeListOfShape();) }
DELETE_(TopTools_DataMapOfShapeListOfShape)
EXPORT int CSharp_TopTools_DataMapOfShapeListOfShape_Extent(TopTools_DataMapOfShapeListOfShape* m) { return m->Extent(); }
EXPORT int CSharp_TopTools_DataMapOfShapeListOfShape_Size(TopTools_DataMapOfShapeListOfShape* m) { return m->Size(); }
