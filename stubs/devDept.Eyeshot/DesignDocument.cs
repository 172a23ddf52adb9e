// Stand-in for devDept Eyeshot's DesignDocument: the document a Design shows: entities, blocks, layers, materials and styles.

namespace devDept.Eyeshot
{
    public class DesignDocument : Document
    {
        public LayerKeyedCollection Layers { get; } = new LayerKeyedCollection();
        public MaterialKeyedCollection MaterialKeyed { get; } = new MaterialKeyedCollection();
        public LineTypeKeyedCollection LineTypes { get; } = new LineTypeKeyedCollection();
        public TextStyleKeyedCollection TextStyles { get; } = new TextStyleKeyedCollection();
        public HatchPatternKeyedCollection HatchPatterns { get; } = new HatchPatternKeyedCollection();
    }
}
