// Stand-in for Rhino3dm's ObjectColorSource: where an object's display colour comes from.
namespace Rhino.DocObjects
{
    public enum ObjectColorSource
    {
        ColorFromLayer,
        ColorFromObject,
        ColorFromMaterial,
        ColorFromParent
    }
}
