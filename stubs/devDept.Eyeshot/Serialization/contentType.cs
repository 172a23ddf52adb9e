// Stand-in for devDept Eyeshot's contentType: which parts of a document a file holds or a reader reads.
namespace devDept.Serialization
{
    public enum contentType
    {
        Undefined,
        Geometry,
        GeometryAndTessellation,
        SketchesAndEntities,
        Materials,
        HSF
    }
}
