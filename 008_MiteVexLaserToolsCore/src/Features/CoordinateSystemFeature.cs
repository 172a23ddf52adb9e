/*
 * Builds a coordinate-system feature whose entities sit in a TransformableFeatureEntityCollection.
 * It shows one origin symbol, created from the transform of a fresh Frame. Each constructor
 * subscribes to FrameChanged. After that, every frame change copies the feature's GlobalTransform
 * onto that symbol. This is how the symbol follows the feature. Compute has no work to do.
 */
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using System;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.Core.Features
{
   public class CoordinateSystemFeature: AFeature
   {
      //*******************************************************************
      //**************** Constructors and Destructors *********************
      //*******************************************************************

      public CoordinateSystemFeature(string n, DocumentWrapper doc) : base(n, doc,
          new TransformableFeatureEntityCollection(doc, n))
      {
         // Exactly one symbol is added here, so OriginSymbols.First() in the FrameChanged handler
         // always finds it.
         OriginSymbols.Add(
         Symbols.
         Util.CreateNewCoordinateSystem(
          Name, new Frame().GetTransform(), 1));
         FrameChanged += this.CoordinateSystemFeature_FrameChanged;
      }

      //-------------------------------------------------------------------

      public CoordinateSystemFeature(XElement elmt, FeatureSerializationContext serData) :
         base(elmt, serData, new TransformableFeatureEntityCollection(serData.Doc))
      {
          OriginSymbols.Add(
          Symbols.Util.CreateNewCoordinateSystem(Name, 
          new Frame().GetTransform(), 1));
          FrameChanged += this.CoordinateSystemFeature_FrameChanged;
      }

      //*******************************************************************
      //**************************** Methods ******************************
      //*******************************************************************

      public override void Compute()
      {
      }

      //-------------------------------------------------------------------

      public override XElement ConvertToXElement(FeatureSerializationContext ctx)
      {
         // Adds nothing of its own, so the serialized form is exactly the base feature's.
         return base.ConvertToXElement(ctx);
      }


      #region Event Handler

      //------------------------------------------------------------------

      private void CoordinateSystemFeature_FrameChanged(object sender, EventArgs e)
      {
         // Replaces the placeholder transform set in the constructor with the feature's current
         // global placement.
         OriginSymbols.First().Transformation = GlobalTransform;
      }

      #endregion Event Handler
   }
}
