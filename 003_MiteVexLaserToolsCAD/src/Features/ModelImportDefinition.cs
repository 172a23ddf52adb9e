/*
 * Holds the settings for importing an external model file: its path, a placement frame, which
 * entity types to take, and several on/off options. New definitions default to the New operation
 * and, unless told otherwise, import breps, meshes and point clouds. When loaded from XML with a
 * path set and linking not suppressed, the constructor checks that the file exists. It falls back
 * to the context's file resolution hints, and throws MissingReferenceException when neither path
 * is found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Components;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using devDept.Geometry;
using Serilog;

namespace MiteVex.LaserTools.CAD.Features
{
    public class ModelImportDefinition : AModelFeatureDefinition
    {
        public FrameComponent ImportTransform { get; } = new FrameComponent();
        public StringComponent SourceFile { get; } = new StringComponent();
        public ObservableTypeCollectionComponent ImportEntityTypes { get; } = new ObservableTypeCollectionComponent();
        public BoolComponent ImportCurves { get; } = new BoolComponent(true);
        public BoolComponent SuppressLink { get; } = new BoolComponent(false);

        public BoolComponent ConvertSurfacesToBreps { get; } = new BoolComponent(true);
        public BoolComponent ImportColors { get; } = new BoolComponent(true);

        /// <summary>
        /// Entity types used by the two-argument constructor: Brep, Mesh, PointCloud and
        /// FastPointCloud.
        /// </summary>
        private static readonly List<Type> s_DefaultEntityTypes = new List<Type>()
        {
            typeof(Brep),
            typeof(devDept.Eyeshot.Entities.Mesh),
            typeof(PointCloud),
            typeof(FastPointCloud)
        };

        public ModelImportDefinition(string sourceFile, Frame importTransform) : this(sourceFile, importTransform, s_DefaultEntityTypes)
        {
        }

        public ModelImportDefinition(string sourceFile, Frame importTransform, List<Type> importEntityTypes) 
        {
            Operation.Value = FeatureOperation.New;
            SourceFile.Value = sourceFile;

            ImportTransform.Frame = importTransform.Copy();
            ImportEntityTypes.SetData(importEntityTypes);
        }

        public ModelImportDefinition(ModelImportDefinition other) : base(other)
        {
            SourceFile.Value = other.SourceFile.Value;
            ImportTransform.Frame = other.ImportTransform.Frame?.Copy();

            ImportEntityTypes.SetData(other.ImportEntityTypes);
            SuppressLink.Value = other.SuppressLink.Value;
        }

        public ModelImportDefinition(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx, null)
        {
            // SourceFile and SuppressLink are used directly as string and bool here; an empty path
            // or a suppressed link skips all file checks.
            if (!string.IsNullOrEmpty(SourceFile) && !SuppressLink)
            {
                try
                {
                    if (!File.Exists(SourceFile))
                    {
                        // The hints map a stored path that is not found to a replacement path; a
                        // found replacement is written back into SourceFile.
                        if(ctx.FileResolutionHints.TryGetValue(SourceFile, out var val))
                        {
                            if(File.Exists(val))
                            {
                                SourceFile.Value = val;
                            }
                            else
                            {
                                // The exception names the hinted path when the hint is also
                                // missing, and the stored path when there is no hint at all.
                                throw new MissingReferenceException(val);
                            }
                        }
                        else
                        {
                            throw new MissingReferenceException(SourceFile);
                        }
                    }
                }
                catch (Exception e)
                {
                    throw (e);
                }
            }
        }
    }
}
