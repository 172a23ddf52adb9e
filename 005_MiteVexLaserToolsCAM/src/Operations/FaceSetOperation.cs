/*
 * Base for CAM operations that work on named face sets belonging to one part, one of which is
 * active in FaceSet and named by m_CurrentFaceSetName. The arc-fit and connection settings objects
 * report their dirty changes into the operation's own Dirty flag through Settings_Dirty_Changed;
 * angle limits are a plain value. State is saved to XML with a PartID attribute and a
 * FaceSetsByName element and restored by the XElement constructor. When the part is replaced, face
 * sets that cannot follow it are dropped and counted into a warning status. Per-type default
 * settings can be saved, loaded or deleted as an XML file named after the concrete type.
 */
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Resources;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using IO = System.IO;

namespace MiteVex.LaserTools.CAM.Operations
{
    public abstract class FaceSetOperation : AOperation, IFaceSetOperation
    {
        /// <summary>
        /// Can name a set that is not in FaceSetsByName: ActivateFaceSet and AddOrGetFaceSet record
        /// the name even when no set with that key exists.
        /// </summary>
        protected string m_CurrentFaceSetName;
        protected ConnectionMoveBuilder m_ConnectionMoveBuilder;
        private ArcFitSettings m_ArcFitSettings;
        private ConnectionSettings m_ConnectionSettings;

        /// <summary>
        /// Project.Parts.First() throws InvalidOperationException when the project has no parts.
        /// The settings are assigned through their properties so the dirty handlers get attached;
        /// on this first assignment the fields are null and the setters do not mark dirty, hence
        /// the explicit Dirty.Value at the end.
        /// </summary>
        protected FaceSetOperation(string name, Project project, CAMGroup camGroup, AFeatureEntityCollection entities) : base(name, project, entities, camGroup)
        {
            FaceSetsByName = new Dictionary<string, FaceSet>();
            ArcFitSettings = new ArcFitSettings();
            Part = project.Parts.First();
            ConnectionSettings = new ConnectionSettings();
            AngleLimits = new NormalAngleLimit();
            Dirty.Value = true;
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        protected FaceSetOperation(FaceSetOperation other) : this(other.Name, other.Project, other.CAMGroup, new FixedFeatureEntityCollection())
        {
            // Entities and face sets are cloned so the copy can be edited without changing the
            // source operation.
            Entities.AddRange(other.Entities.OwnedEntities.Select(e => e.Clone() as Entity));
            Part = other.Part;

            foreach (var kvp in other.FaceSetsByName)
            {
                FaceSetsByName.Add(kvp.Key, kvp.Value.Clone() as FaceSet);
            }
            // Replaces the group passed through this(...) with a new group of the same name that
            // creates a render entity.
            CAMGroup = new CAMGroup(other.CAMGroup.Name, other.Project) { CreateRenderEntity = true };
            CommandTypeName = other.CommandTypeName;
            m_CurrentFaceSetName = other.CurrentFaceSetName;
            // The active set is looked up by name among the clones so FaceSet points at the copy,
            // not the source's object; if the name has no entry, the name is kept and FaceSet
            // stays null.
            if (m_CurrentFaceSetName is not null && FaceSetsByName.TryGetValue(m_CurrentFaceSetName, out var activeFaceSet))
            {
                FaceSet = activeFaceSet;
            }
            // The fields already hold defaults from this(...), so each setter detaches the
            // default, attaches the copy and marks dirty.
            ArcFitSettings = new ArcFitSettings(other.ArcFitSettings);
            ConnectionSettings = new ConnectionSettings(other.ConnectionSettings);
            AngleLimits = new NormalAngleLimit(other.AngleLimits);
            Dirty.Value = true;
        }



        /// <summary>
        /// Unlike the protected constructor, this one passes no CAMGroup to the base.
        /// </summary>
        public FaceSetOperation(string name, Project project) : base(name, project, new FixedFeatureEntityCollection())
        {
            Part = project.Parts.First();
            FaceSetsByName = new Dictionary<string, FaceSet>();
            ArcFitSettings = new ArcFitSettings();
            AngleLimits = new NormalAngleLimit();
            ConnectionSettings = new ConnectionSettings();
            Dirty.Value = true;
        }

        public FaceSetOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData) : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
        {
            try
            {
                // Any failure resolving the PartID attribute, including a missing part, is
                // rethrown with the operation name prefixed.
                Part = (Part)ctx.Features[elmt.Attribute("PartID")];
            }
            catch (Exception e)
            {
                throw new Exception(Name + ": Referenced part does not exist.", e);
            }

            FaceSetsByName = new Dictionary<string, FaceSet>();
            var faceSetElmt = elmt.Element("FaceSetsByName");
            if (faceSetElmt is not null && faceSetElmt.HasElements)
            {
                foreach (var faceSet in faceSetElmt.Elements())
                {
                    // Each child's local name becomes the key, so names must be valid XML names
                    // and unique; a repeated name makes Dictionary.Add throw.
                    FaceSetsByName.Add(faceSet.Name.LocalName, new FaceSet(faceSet, ctx));
                }
                // No active name is stored in the XML; the first entry enumerated becomes the
                // active set.
                var activeFaceSet = FaceSetsByName.First();
                if (!activeFaceSet.Equals(default(KeyValuePair<string, FaceSet>)))
                {
                    FaceSet = activeFaceSet.Value;
                }
                m_CurrentFaceSetName = activeFaceSet.Key;
            }
            // Here the settings fields are still null, so the properties set inside take the
            // first-assignment path without marking dirty.
            ReadPropertiesFromXElement(elmt, ctx);
            Dirty.Value = true;
        }


        /// <summary>
        /// Not wired to the dirty events, so changing values inside it does not mark the operation
        /// dirty; only replacing settings through ReadPropertiesFromXElement or the constructors
        /// sets Dirty.
        /// </summary>
        public NormalAngleLimit AngleLimits { get; set; }

        /// <summary>
        /// Desired settings for arc fitting
        /// </summary>        
        public ArcFitSettings ArcFitSettings
        {
            get => m_ArcFitSettings;
            set
            {
                // Assigning the object already held does nothing. Replacing a held object moves
                // the handler from the old one to the new one and marks the operation dirty, so
                // edits to the detached object no longer reach this operation.
                if (m_ArcFitSettings != value)
                {
                    if (m_ArcFitSettings is not null)
                    {
                        m_ArcFitSettings.Dirty.Changed -= Settings_Dirty_Changed;
                        m_ArcFitSettings = value;
                        m_ArcFitSettings.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                    }
                    else
                    {
                        m_ArcFitSettings = value;
                        m_ArcFitSettings.Dirty.Changed += Settings_Dirty_Changed;
                    }
                }
            }
        }



        /// <summary>
        /// Specifies the meachnism by which we append the next operation to the outputs to this operation
        /// </summary>        
        public ConnectionSettings ConnectionSettings
        {
            get => m_ConnectionSettings;
            set
            {
                // Same handler swap as ArcFitSettings: the first assignment only subscribes, a
                // later replacement also marks dirty.
                if (m_ConnectionSettings != value)
                {
                    if (m_ConnectionSettings is not null)
                    {
                        m_ConnectionSettings.Dirty.Changed -= Settings_Dirty_Changed;
                        m_ConnectionSettings = value;
                        m_ConnectionSettings.Dirty.Changed += Settings_Dirty_Changed;
                        Dirty.Value = true;
                    }
                    else
                    {
                        m_ConnectionSettings = value;
                        m_ConnectionSettings.Dirty.Changed += Settings_Dirty_Changed;
                    }
                }
            }
        }

        /// <summary>
        ///  The part the calculated toolpaths are to be cut out of.
        /// </summary>        
        public Part Part { get; set; }

        /// <summary>
        /// Read-only view of the active name; it may be null or name a missing set.
        /// </summary>
        public string CurrentFaceSetName => m_CurrentFaceSetName;

        /// <summary>
        /// A set of 3d faces defining the geometry on which to calculate the toolpaths.
        /// This member is also used to provide a set of toolpaths as well, so it can be
        /// considered a generalized representation of the toolpaths. The render entity
        /// is created from this after calculation.
        /// </summary>              
        public FaceSet FaceSet { get; protected set; }

        /// <summary>
        /// Created with the default string comparer, so keys are case-sensitive.
        /// </summary>
        protected Dictionary<string, FaceSet> FaceSetsByName
        {
            get;
            set;
        }

        /// <summary>
        /// Only ever sets Dirty to true; a settings object becoming clean never clears the
        /// operation's flag.
        /// </summary>
        protected void Settings_Dirty_Changed(object sender, EventArgs e)
        {
            if (Dirty is not null)
            {
                var dirtyObj = sender as Core.Interfaces.IHaveDirtyFlag;
                if (dirtyObj is not null)
                {
                    if (dirtyObj.Dirty)
                    {
                        Dirty.Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// With activate true, the name is recorded first; a missing set is created from
        /// sourceFeature when one is given, otherwise null is returned with the name still
        /// recorded. Example: AddOrGetFaceSet("Top", null, true) on an empty map sets the current
        /// name to "Top" and returns null. With activate false and no existing set or source
        /// feature, the final indexer throws KeyNotFoundException. An existing set is returned as
        /// is and sourceFeature is ignored.
        /// </summary>
        public FaceSet AddOrGetFaceSet(string name, AFeature sourceFeature, bool activate)
        {
            if (activate)
            {
                if (m_CurrentFaceSetName == null || !m_CurrentFaceSetName.Equals(name))
                {
                    m_CurrentFaceSetName = name;
                }
            }

            if (!FaceSetsByName.ContainsKey(name) && sourceFeature is not null)
            {
                FaceSetsByName.Add(name, new FaceSet(sourceFeature));
            }

            if (activate)
            {
                if (FaceSetsByName.ContainsKey(name))
                {
                    if (FaceSet is not null)
                    {
                        if (FaceSet != FaceSetsByName[name])
                        {
                            FaceSet = FaceSetsByName[name];
                        }
                    }
                    else
                    {
                        FaceSet = FaceSetsByName[name];
                    }
                }
                else
                {
                    return null;
                }
            }
            return FaceSetsByName[name];
        }

        public void RemoveFaceSet(string name)
        {
            if (FaceSetsByName.ContainsKey(name))
            {
                // The active name is matched ignoring case, so removing "TOP" also clears an
                // active "top".
                if (String.Compare(CurrentFaceSetName, name, true) == 0)
                {
                    m_CurrentFaceSetName = null;
                    FaceSet = null;
                }
                FaceSetsByName.Remove(name);
            }
        }

        /// <summary>
        /// The name is stored even when no set exists; FaceSet then keeps pointing at the
        /// previously active set.
        /// </summary>
        public void ActivateFaceSet(string name)
        {
            if (FaceSetsByName is null)
            {
                return;
            }

            if (FaceSetsByName.ContainsKey(name))
            {
                FaceSet = FaceSetsByName[name];
            }
            m_CurrentFaceSetName = name;
        }

        /// <summary>
        /// Sets are updated one by one; a set whose update throws is logged and dropped while the
        /// rest are kept. Example: of three sets one throws, so two remain, the count is 1 and the
        /// status becomes Warning with 1 in its message.
        /// </summary>
        public override void HandlePartReplacement(PartReplacement replacement)
        {
            //Process replacement if this operation contains the old part
            if (replacement.OldPart != Part)
            {
                return;
            }

            var droppedFaceSetCount = 0;

            // Failures are collected and removed after the loop because removing from a Dictionary
            // while enumerating it throws InvalidOperationException.
            var failedFaceSets = new List<KeyValuePair<string, FaceSet>>();
            foreach (var kvp in FaceSetsByName)
            {
                try
                {
                    kvp.Value.HandlePartReplacement(replacement);
                }
                catch (Exception e)
                {
                    Serilog.Log.Warning(e, "{Operation}: face set \"{FaceSet}\" could not be assigned to the updated part and was removed.", Name, kvp.Key);
                    failedFaceSets.Add(kvp);
                }
            }
            foreach (var kvp in failedFaceSets)
            {
                FaceSetsByName.Remove(kvp.Key);
            }
            droppedFaceSetCount += failedFaceSets.Count;

            // Deactivate the current face set if it was removed above
            if (FaceSet is not null && failedFaceSets.Any(kvp => kvp.Value == FaceSet))
            {
                FaceSet = null;
            }

            // Covers an active set assigned through the protected setter without being stored in
            // the dictionary; it would otherwise never receive the replacement.
            try
            {
                // An active set not held in the dictionary is updated here. If this fails, it is
                // dropped and counted like the others.
                if (FaceSet is not null && !FaceSetsByName.ContainsValue(FaceSet))
                {
                    FaceSet.HandlePartReplacement(replacement);
                }
            }
            catch (Exception e)
            {
                Serilog.Log.Warning(e, "{Operation}: the active face set could not be assigned to the updated part and was removed.", Name);
                FaceSet = null;
                droppedFaceSetCount++;
            }

            if (droppedFaceSetCount > 0)
            {
                Status.Status = FeatureStatusEnum.Warning;
                Status.Message = String.Format(Resources.Resources.sCAMPartUpdateFaceSetsLost, droppedFaceSetCount);
            }

            // Connection settings and Part move to the new part even when some face sets were
            // lost, and Dirty forces the toolpaths to be recalculated.
            ConnectionSettings.HandlePartReplacement(replacement);
            Part = replacement.NewPart;
            Dirty.Value = true;
        }

        public override XElement ConvertToXElement(FeatureSerializationContext ctx)
        {
            var result = base.ConvertToXElement(ctx);
            if (Part is null)
            {
                // Saving can change state: a null Part is set to the project's first part before
                // it is written.
                Part = Project.Parts.First(); // for backward compatability
            }

            // With a null context neither PartID nor face sets are written, only what the base
            // produces.
            if (ctx is not null)
            {
                result.SetAttributeValue("PartID", ctx.Features[Part]);

                var faceSetElmt = new XElement("FaceSetsByName");
                foreach (var faceSet in FaceSetsByName)
                {
                    // The dictionary key is used as the element name, which the XElement
                    // constructor reads back through LocalName.
                    faceSetElmt.Add(faceSet.Value.ConvertToXElement(faceSet.Key, ctx));
                }
                result.Add(faceSetElmt);
            }

            return result;
        }

        public void WriteDefaultParametersFile(string targetFolder)
        {
            try
            {
                // The folder holds one file per concrete operation type, named by its full type
                // name plus ".xml"; the root element uses the same name.
                var fileName = IO.Path.Combine(targetFolder, this.GetType().FullName + ".xml");
                var propertyRoot = new XElement(this.GetType().FullName);
                // Written with a null context, so only settings that serialize without one belong
                // in this file.
                WritePropertiesToXElement(propertyRoot, null);
                propertyRoot.Save(fileName);
            }
            catch (Exception e)
            {
                throw new Exception($"Failed to save default parameters file for {this.GetType().FullName}: {e.Message}", e);
            }
        }

        public void DeleteDefaultParametersFile(string targetFolder)
        {
            try
            {
                // Any error from File.Delete is ignored, so only failures building the path reach
                // the outer catch and are rethrown.
                var fileName = IO.Path.Combine(targetFolder, this.GetType().FullName + ".xml");
                try
                {
                    IO.File.Delete(fileName);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception e)
            {
                throw new Exception($"Failed to delete default parameters file for {this.GetType().FullName}: {e.Message}", e);
            }
        }

        /// <summary>
        /// Reads the default parameter values from the specified folder
        /// If a simple xml file with the full Type name is found, it will be used to override the type's default parameter values.
        /// </summary>        
        public void ReadDefaultParametersFile(string folder)
        {
            try
            {
                var fileName = IO.Path.Combine(folder, this.GetType().FullName + ".xml");
                // A missing file leaves the current settings untouched.
                if (!IO.File.Exists(fileName))
                {
                    return;
                }
                var propertyRoot = XElement.Load(fileName);
                var ctx = new CAMOperationSerializationContext(Project);
                // Replaces all three settings objects, which marks the operation dirty when the
                // old ones were already set.
                ReadPropertiesFromXElement(propertyRoot, ctx);
            }
            catch (Exception e)
            {
                throw new Exception($"Failed to read default parameters file for {this.GetType().FullName}: {e.Message}", e);
            }
        }

        /// <summary>
        /// Writes all derived class properties, but not the default entity creation properties inherited from the base class
        /// </summary>        
        public virtual void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            // Element names written here must match those ReadPropertiesFromXElement looks up.
            if (elmt is null)
            {
                throw new ArgumentNullException("elmt");
            }
            elmt.Add(ArcFitSettings.ToXElement("ArcFitSettings", ctx));
            elmt.Add(ConnectionSettings.ToXElement("ConnectionSettings", ctx));
            elmt.Add(AngleLimits.ToXElement("AngleLimits", ctx));
        }

        /// <summary>
        /// Reads all derived class properties, but not the default entity creation properties inherited from the base class
        /// </summary>
        public virtual void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
        {
            // Shared by the XElement constructor and ReadDefaultParametersFile, so it must accept
            // both a full operation element and a defaults file root.
            if (elmt is null)
            {
                throw new ArgumentNullException("elmt");
            }
            var arcFitSettingsElmt = elmt.Element("ArcFitSettings");
            ArcFitSettings = new ArcFitSettings(arcFitSettingsElmt, ctx);
            ConnectionSettings = new ConnectionSettings(elmt.Element("ConnectionSettings"), ctx);
            var angleLimitsElmt = elmt.Element("AngleLimits");
            // Older files without AngleLimits fall back to default limits.
            if (angleLimitsElmt is null)
            {
                // Backward compatibility.
                AngleLimits = new NormalAngleLimit();
            }
            else
            {
                AngleLimits = new NormalAngleLimit(angleLimitsElmt, ctx);
            }
        }
    }
}
