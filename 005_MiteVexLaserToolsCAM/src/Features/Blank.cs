using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;
using devDept.Graphics;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Translators;
using MiteVex.LaserTools.CAD;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;

namespace MiteVex.LaserTools.CAM.Features
{
    /// <summary>
    /// Blanks are ACAMComponents that are supposed to represent non-ablated surfaces such as clamps. 
    /// </summary>
    public class Blank : ACAMComponent
    {
        #region Private fields

        /// <summary>
        /// Shared by all blanks; the same list instance is handed to each one.
        /// </summary>
        static List<Type> s_ValidClampEntities = new List<Type>() { typeof(Brep), typeof(Mesh), typeof(Surface), typeof(Point), typeof(ICurve) };
        
        #endregion
        #region Constructors

        // Creating from the Project pane
        public Blank(string name, Project proj, string sourceFile, MiteVex.LaserTools.Core.Geometry.Frame importTransform)
            : base(name, proj, sourceFile, importTransform, false, false) // Blanks do NOT own their entities
        {
            // Blanks accept the same entity types as parts but leave ownership with the source.
            ValidEntityTypes = s_ValidClampEntities;
            this.Changed += Blank_Changed;
        }
        

        // Loading from File or from the.Clone Function
        public Blank(XElement elmt, FeatureSerializationContext ctx)
            : base(elmt, ctx, false, false) // Blanks do NOT own their entities
        {
            ValidEntityTypes = s_ValidClampEntities;
            this.Changed += Blank_Changed;
        }
        #endregion
        /// <summary>
        /// Blanks add nothing to the base serialization.
        /// </summary>
        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            return base.ConvertToXElement(ctx);
        }

        #region Methods
        /// <summary>
        /// Subscribed in both constructors but does nothing yet for blanks.
        /// </summary>
        private void Blank_Changed(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
