using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Serialization;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MiteVex.LaserTools.Settings;
using static MiteVex.LaserTools.CAM.Operations.ProgramImportOperation;

namespace MiteVex.LaserTools.CAM.Operations
{
    /// <summary>
    ///  A target morph layer definition is defined as...
    ///     - Name: The name of the target morph layer definition.
    ///     - SourceProgram: The program from which the parameter replacements are being taken. Can be an operation of type OperationType.Program or OperationType.RTCP.
    ///     - StartLineIndex: Line index start of the parameter replacement in the source program. This is usually the target line.
    ///     - EndLineIndex: Line index end of the parameter replacement in the source program.
    ///     - TargetFaces: The faces on which the face morphing is applied.
    /// </summary>
    public class FaceMorphLayerDefinition
    {
        public string Name { get; set; } = string.Empty;

        public ProgramImportOperation SourceProgram { get; set; }

        public int StartLineIndex { get; set; } 

        /// <summary>
        /// -1 together with the StartLineIndex default of 0 makes a new definition fail IsUsable
        /// until a line range is set, because EndLineIndex must not be below StartLineIndex.
        /// </summary>
        public int EndLineIndex { get; set; } = -1;

        public List<CAMGeometryFace> TargetFaces { get; set; } = new List<CAMGeometryFace>();

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FaceMorphLayerDefinition()
        {
            
        }

        /// <summary>
        /// Copy constructor, needed for deep copy of recipe.
        /// </summary>
        public FaceMorphLayerDefinition(FaceMorphLayerDefinition other)
        {
            Name = other.Name;
            // The source program is shared by reference, while the target faces are copied one by
            // one below, so the copy can be moved to a replaced part without touching the
            // original.
            SourceProgram = other.SourceProgram;
            StartLineIndex = other.StartLineIndex;
            EndLineIndex = other.EndLineIndex;
            TargetFaces = other.TargetFaces.ConvertAll(f => new CAMGeometryFace(f));
        }

        /// <summary>
        /// Constructor to deserialize the object from an XElement.
        /// </summary>
        /// <param name="elmt">The XElement to deserialize from.</param>
        /// <param name="ctx">The serialization context.</param>
        public FaceMorphLayerDefinition(XElement elmt, CAMOperationSerializationContext ctx)
        {
            Name = elmt.StringAttribute("Name", string.Empty);
            StartLineIndex = elmt.IntAttribute("StartLineIndex", 0);
            EndLineIndex = elmt.IntAttribute("EndLineIndex", -1);

            // An OID of 0 means no source program was saved, and SourceProgram then stays null.
            ulong progOid = elmt.ULongAttribute("SourceProgram", 0);
            if (progOid != 0)
            {
                SourceProgram = ctx.Features[progOid] as ProgramImportOperation;
            }

            // Older or partial XML may have no TargetFaces element, so the list stays empty and
            // the definition reports not usable.
            var faceMorphLayerDefElmt = elmt.Element("TargetFaces");
            if (faceMorphLayerDefElmt == null)
                return;
            foreach (var faceElmt in faceMorphLayerDefElmt.Elements("TargetFace"))
            {
                TargetFaces.Add(new CAMGeometryFace(faceElmt, ctx));
            }
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Returns true if the defintion is usable, which means it has a valid source program and target faces.
        /// </summary>
        public bool IsUsable
        {
            get
            {
                // A range with equal start and end counts as usable, so a single line can be
                // applied.
                return SourceProgram != null && TargetFaces.Count > 0 && EndLineIndex >= StartLineIndex; 
            }
        }

        /// <summary>
        /// Converts the FaceMorphLayerDefinition to an XElement for serialization.
        /// </summary>
        /// <param name="name">The name of the XElement.</param>
        /// <param name="ctx">The serialization context.</param>
        /// <returns>An XElement representing the FaceMorphLayerDefinition.</returns>
        public XElement ConvertToXElement(string name, FeatureSerializationContext ctx)
        {
            XElement elmt = new XElement(name);

            elmt.SetAttributeValue("Name", Name);
            elmt.SetAttributeValue("StartLineIndex", StartLineIndex);
            elmt.SetAttributeValue("EndLineIndex", EndLineIndex);
            // Without a context only the name and line range are written, and no source program or
            // faces are saved.
            if (ctx == null)
                return elmt;

            // 0 is written for a missing program, matching the check on load that skips OID 0.
            elmt.SetAttributeValue("SourceProgram", SourceProgram != null ? ctx.Features[SourceProgram] : 0);
            XElement faceMorphLayerDefElmt = new XElement("TargetFaces");
            foreach (var face in TargetFaces)
            {
                faceMorphLayerDefElmt.Add(face.ConvertToXElement("TargetFace", ctx));
            }
            elmt.Add(faceMorphLayerDefElmt);

            return elmt;
        }

        #endregion Methods

        /// <summary>
        /// Returns how many faces could not be mapped to the new part and were dropped, so the
        /// caller can report the loss. The other faces keep their order.
        /// </summary>
        public int HandlePartReplacement(PartReplacement replacement)
        {
            var removeCounter = 0;
            List<CAMGeometryFace> newFaces = new List<CAMGeometryFace>(this.TargetFaces.Count);
            foreach (var face in this.TargetFaces)
            {
                try
                {
                    newFaces.Add(ReplaceFace(face, replacement));
                }
                catch (Exception e)
                {
                    Log.Warning(e, "Face morph definition \"{Definition}\": a target face could not be assigned to the updated part and was dropped.", Name);
                    removeCounter++;
                }
            }
            // The list is replaced as a whole, never changed while it is being enumerated.
            this.TargetFaces = newFaces;
            return removeCounter;
        }

        public static CAMGeometryFace ReplaceFace(CAMGeometryFace face, PartReplacement replacement)
        {
            // Faces that belong to another part, and null entries, pass through unchanged.
            if (face == null || face.SourceFeature != replacement.OldPart)
                return face;
            // An index outside the old part's entities, or an entity that is not a Brep, gives no
            // old body and leads to the throw below.
            var oldBody = face.FeatureEntityIndex >= 0 && face.FeatureEntityIndex < replacement.OldPartEntities.Count
                ? replacement.OldPartEntities[face.FeatureEntityIndex] as Brep
                : null;
            if (oldBody == null || !replacement.BodyMapping.TryGetValue(oldBody, out var newBody) || newBody == null)
                throw new InvalidOperationException("No matching body for the face in the new part.");
            // Faces are matched by index, so the mapped body must have at least as many faces as
            // the old one. For example, index 5 needs six or more faces.
            if (face.FaceIndex < 0 || face.FaceIndex >= newBody.Faces.Length)
                throw new InvalidOperationException("Face index is out of range on the matching body of the new part.");

            return new CAMGeometryFace(newBody.Faces[face.FaceIndex], newBody, replacement.NewPart);
        }
    }
}
