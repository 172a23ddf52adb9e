using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Features.ParametricTools;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using Serilog;

namespace MiteVex.LaserTools.CAM.Serialization;

/// <summary>
/// Serializes project features such as machines, tools, fixtures and parts, sharing element IDs
/// with the CAM definition context.
/// </summary>
public class CAMOperationSerializationContext : FeatureSerializationContext {
    public CAMOperationSerializationContext(Project project, CAMDefinitionSerializationContext camDefData,
       IEnumerable<Entity> entities,
       BlockKeyedCollection blocks)
        : base(project.Doc, entities, blocks) {
        Project = project;

        CAMDefinitionData = camDefData;
        RegisterCAMTypes();
    }

    /// <summary>Create new SerializationContext for deserializing an entity dictionary.</summary>
    public CAMOperationSerializationContext(Project project, CAMDefinitionSerializationContext camDefData,
        EntityDictionary ed)
        : base(project.Doc, ed) {
        Project = project;
        CAMDefinitionData = camDefData;
        RegisterCAMTypes();
    }

    public CAMOperationSerializationContext(Project prj)
        : base(prj.Doc, ((Workspace)prj.Viewport).Entities, ((Workspace)prj.Viewport).Blocks) {
        // This context gets its own definition context with no target file, so ID lookups only see
        // elements registered through it.
        CAMDefinitionData = new CAMDefinitionSerializationContext(prj, "");
        Project = prj;
        RegisterCAMTypes();
    }

    public CAMDefinitionSerializationContext CAMDefinitionData { get; }

    public Project Project { get; }

    public Kinematics.Machine Machine { get; set; }

    /// <summary>Folders where referenced files are looked for by name when their stored path does not exist.</summary>
    public List<string> SearchDirs { get; } = new List<string>();

    /// <summary>
    /// When set, a file found only by its name in <see cref="SearchDirs"/> is recorded in
    /// <see cref="FileNameMatches"/> but not used, so that the caller can confirm it.
    /// </summary>
    public bool ConfirmFileNameMatches { get; set; }

    /// <summary>Stored path of a missing reference and the file of the same name found for it.</summary>
    public Dictionary<string, string> FileNameMatches { get; } = new Dictionary<string, string>();

    /// <summary>
    /// The path as the base context resolves it; when no such file exists, the file of the same
    /// name in the search folders (the first found), which is recorded in FileNameMatches and,
    /// with ConfirmFileNameMatches, not used.
    /// </summary>
    public new string ResolvePath(string path) {
        var resolved = base.ResolvePath(path);
        if (string.IsNullOrEmpty(resolved) || System.IO.File.Exists(resolved))
            return resolved;
        var match = Core.Util.FileUtil.ResolvePath(System.IO.Path.GetFileName(path), SearchDirs);
        if (match == null)
            return resolved;
        FileNameMatches[path] = match;
        return ConfirmFileNameMatches ? resolved : match;
    }

    public override XElement SerializeFeatures() {
        var featureCollection = new XElement("Features");

        WriteDocAttributes(featureCollection);

        var features = Doc.Features.RecursiveFeaturesInOrder;

        //Reorder features to have import and CAM features first
        var importFeatures = new List<AFeature>();
        importFeatures.AddRange(features.OfType<ModelImportFeature>());
        importFeatures.AddRange(features.OfType<MiteVex.LaserTools.CAM.Features.ACAMComponent>());

        // Removing and then reinserting keeps the rest of the features in their original order.
        features.RemoveAll(f => importFeatures.Contains(f));
        features.InsertRange(0, importFeatures);


        foreach (var feat in features) {
            XElement featElmt = null;
            featElmt = feat.ConvertToXElement(this);

            if (featElmt != null) featureCollection.Add(featElmt);
        }

        featureCollection.SetAttributeValue("ActiveFeature",
            Doc.ActiveFeature is null ? 0 : Features[Doc.ActiveFeature]);
        return featureCollection;
    }

    /// <summary>
    /// Registers every concrete type in this assembly that has an (XElement,
    /// CAMOperationSerializationContext, CAMDefinitionSerializationContext) constructor.
    /// </summary>
    private void RegisterAllCAMFeatures() {
        foreach (var t in Assembly.GetExecutingAssembly()
            .GetTypes()) {
            if (!t.IsAbstract) {
                var ci = t.GetConstructor(new[]
                    {typeof(XElement), typeof(CAMOperationSerializationContext), typeof(CAMDefinitionSerializationContext)});

                if (ci != null)
                    RegisterType(t,
                            (x, ctx) => {
                            try{
                                return ci.Invoke(new object[3] { x, (CAMOperationSerializationContext)ctx, CAMDefinitionData }) as AFeature;
                            }
                            catch(Exception e){
                                // A constructor failure arrives wrapped by Invoke, so the inner
                                // exception is recorded and the feature is skipped with null.
                                Exceptions.Add(e.InnerException);
                                return null;
                            }
                        });
            }
        }
    }

    private void RegisterCAMTypes() {
        RegisterTypes(new List<Type> {
            typeof(Kinematics.Machine),
            typeof(Blank),
            typeof(Clamp),
            typeof(Part),
            typeof(Tool),
            typeof(GrindingWheel),
            typeof(ToolHolder),
            typeof(Origin),
            typeof(TechnologySettingsFeature)
        });

        // Runs after the explicit list, so those types are registered first.
        RegisterAllCAMFeatures();
    }
}
