/*
 * Refers to a CAM node through a CAMNodeReferencePath and remembers the feature that produced that
 * node. Setup and SourceFeature are looked up on first access and cached behind flag fields, so a
 * cached null is not looked up again. In XML the feature is stored as a numeric ID from the
 * serialization context, with 0 meaning none, and the path as a child element. ReplaceEmitter
 * moves the reference to a new feature when one replaces another.
 */
using System;
using System.Xml.Linq;
using System.ComponentModel.Design.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.CAM.Modificators
{
   public class ACAMNodeReference : IReadWriteXElement
   {
       private AFeature m_SourceFeature;
       /// <summary>
       /// The flags tell "not looked up yet" apart from a cached null.
       /// </summary>
       private bool m_SourceFeatureResolved;
       private ACAMNode m_SourceNode;
       private CAMSetup m_Setup;
       private bool m_SetupResolved;

       public ACAMNodeReference (Project project, ACAMNode node)
       {
           m_SourceNode = node;
           ReferencePath = new CAMNodeReferencePath(project, node);
       }

       public ACAMNodeReference(Project project, ACAMParentNode scopeNode, bool asScope)
       {
           m_SourceNode = scopeNode;
           ReferencePath = new CAMNodeReferencePath(project, scopeNode, asScope);
       }

       public ACAMNodeReference(XElement elmt, FeatureSerializationContext ctx)
       {
           ReadXElement(elmt, ctx);
       }

       /// <summary>
       /// The first read caches the path's Setup; later changes to the path are not seen unless the
       /// setter is used.
       /// </summary>
       public CAMSetup Setup
        {
            get
            {
                if (!m_SetupResolved)
                {
                    m_Setup = ReferencePath?.Setup;
                    m_SetupResolved = true;
                }
                return m_Setup;
            }
            set
            {
                m_Setup = value;
                m_SetupResolved = true;
            }
        }

       /// <summary>
       /// Derived once from the source node's ParentFeature. After reading from XML there is no
       /// source node, so without a stored ID this becomes null.
       /// </summary>
       public AFeature SourceFeature
        {
            get
            {
                if (!m_SourceFeatureResolved)
                {
                    m_SourceFeature = m_SourceNode?.ParentFeature;
                    m_SourceFeatureResolved = true;
                }
                return m_SourceFeature;
            }
            protected set
            {
                m_SourceFeature = value;
                m_SourceFeatureResolved = true;
            }
        }

        public CAMNodeReferencePath ReferencePath { get; protected set; }

        #region I/O

        /// <summary>
        /// Requires a CAMOperationSerializationContext and throws otherwise, because features are
        /// looked up by ID in that context.
        /// </summary>
        public void ReadXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            CAMOperationSerializationContext editToolCtx = ctx as CAMOperationSerializationContext;
            if (editToolCtx == null)
                throw new InvalidOperationException("CAMOperationSerializationContext expected for reading AOperationCAMNodeReference.");

            ulong id = elmt.Attribute("SourceFeatureID").AsULong();
            if (id > 0)
                SourceFeature = editToolCtx.Features[id];

            XElement pathElement = elmt.Element("ReferencePath");
            if(pathElement != null)
            ReferencePath = new CAMNodeReferencePath(pathElement, ctx);
        }

        public XElement ToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = new XElement(name);

            // 0 is written for a missing feature, which matches the id > 0 check on reading.
            elmt.SetAttributeValue("SourceFeatureID", SourceFeature == null ? 0 : ctx.Features[SourceFeature]);
            if (ReferencePath != null)
                elmt.Add(ReferencePath.ToXElement("ReferencePath", ctx));


            return elmt;
        }
        #endregion //I/O

        #region Methods

        /// <summary>
        /// Replaces the feature when the path reports a replacement or the cached field equals
        /// oldFeature. It compares the field, not the getter, so a feature that was never looked up
        /// matches only through the path.
        /// </summary>
        public bool ReplaceEmitter(AFeature oldFeature, AFeature newFeature)
        {
            bool didReplace = ReferencePath != null && ReferencePath.ReplaceEmitter(oldFeature, newFeature);

            if (m_SourceFeature == oldFeature || didReplace)
            {
                m_SourceFeature = newFeature;
                m_SourceFeatureResolved = newFeature != null;
                // The source node is dropped so the getter cannot re-derive the old feature; with
                // a null newFeature the flag stays false and the getter yields null.
                m_SourceNode = null;
                didReplace = true;
            }

            return didReplace;
        }
  
        public override string ToString()
        {
            // The source name is shown only when the feature is an ANamedObject.
            return $"Path: {ReferencePath} | Source: {(SourceFeature as ANamedObject)?.Name}";
        }

        #endregion //Methods
    }
}
