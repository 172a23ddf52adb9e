/*
 * Holds the settings of a sketch import feature: a source file path, a flag that suppresses the
 * link, a list of filtered layers, and flags for importing text and dimensions. Both the text and
 * dimension flags default to false. The copy constructor takes over all five values. Reading and
 * writing XML are left entirely to the base definition.
 */
using DevExpress.Utils;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Serialization;
using System.Collections.Generic;
using System.Xml.Linq;
using IEnumerable = System.Collections.IEnumerable;


namespace MiteVex.LaserTools.CAD.Features
{
    public class SketchACADImportDefinition : AModelFeatureDefinition
    {
        public StringComponent SourceFile { get; } = new StringComponent();

        public BoolComponent SuppressLink { get; } = new BoolComponent(false);

        public ObservableStringCollectionComponent FilteredLayers { get; } = new ObservableStringCollectionComponent();

        public BoolComponent ImportText { get; } = new BoolComponent(false);

        public BoolComponent ImportDimensions { get; } = new BoolComponent(false);


        public SketchACADImportDefinition() { }
        public SketchACADImportDefinition(SketchACADImportDefinition other) : base(other)
        {
            this.SourceFile.Value = other.SourceFile;
            this.SuppressLink.Value = other.SuppressLink;
            // The layer list is taken over through SetData instead of assigning the other
            // definition's component.
            this.FilteredLayers.SetData(other.FilteredLayers.Data);
            this.ImportDimensions.Value = other.ImportDimensions;
            this.ImportText.Value = other.ImportText;
        }

        public SketchACADImportDefinition(XElement elmt, CADModelSerializationContext context) : base(elmt, context) { }
        public override XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(name, ctx);
        }
    }
}
