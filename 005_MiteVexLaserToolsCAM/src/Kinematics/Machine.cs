/*
 * Describes the joints and origins of a machine definition, and builds a Machine component from a
 * loaded definition: a kinematic model, a model feature and one or more controllers. A Machine can
 * be created from a definition file, from a saved project element, as a lightweight copy of
 * another machine, or from a definition alone with no geometry. The file and project paths run
 * through Load. Load reads the display and collision geometry, builds the KinematicModel and its
 * KinematicModelFeature, rejects duplicate blocks, then calls BuildControllers and resets the
 * pose. BuildControllers reads KinematicModel.AttachPoints, so the kinematic model must exist
 * before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;

using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Serilog;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.Serialization;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.Parser;

namespace MiteVex.LaserTools.CAM.Kinematics
{
	[Serializable]
	public class JointInfo
	{
		/// <summary>
		/// Defaults describe a joint at the origin, turning about Z, with X as reference direction,
		/// an unlimited range and no rate limit. CollisionBodies is left null here.
		/// </summary>
		public JointInfo()
		{
			Bodies = new List<string>() { };

			Pos = new VectorInfo() { X = 0, Y = 0, Z = 0 };
			Axis = new VectorInfo() { X = 0, Y = 0, Z = 1 };
			RefDir = new VectorInfo() { X = 1, Y = 0, Z = 0 };
			Min = double.NegativeInfinity;
			Max = double.PositiveInfinity;
			MaxRate = 0;

			InitialParam = 0;
			StartParam = 0;
			AttachPart = false;

			NCAxisName = null;
			EditAlpha = 0;
		}


		[XmlAttribute]
		public string Name { get; set; }
		[XmlAttribute]
		public string DisplayName { get; set; }
		[XmlAttribute]
		public string NCAxisName { get; set; }

		[XmlArrayItem("Body")]
		public List<string> Bodies { get; set; }

		[XmlArrayItem("CollisionBody")]
		public List<string> CollisionBodies { get; set; }


		public string CollisionModelFile { get; set; }


		public VectorInfo Pos { get; set; }
		public VectorInfo Axis { get; set; }
		public VectorInfo RefDir { get; set; }

		[XmlAttribute]
		public JointType Type { get; set; }
		[XmlAttribute]
		public double Min { get; set; }
		[XmlAttribute]
		public double Max { get; set; }

		#region Axis limits
		[XmlAttribute]
		[Category("Limits")]
		[DisplayName("Max. velocity")]
		[Description("Maximum axis velocity (deg/s for rotary, mm/s for linear axes).")]
		public double MaxRate { get; set; }

		[XmlAttribute]
		[Category("Limits")]
		[DisplayName("Max. acceleration")]
		[Description("Maximum axis acceleration (deg/s² for rotary, mm/s² for linear axes). 0 = not specified (then derived from the velocity).")]
		public double MaxAccel { get; set; }

		[XmlAttribute]
		[Category("Limits")]
		[DisplayName("Max. jerk")]
		[Description("Maximum axis jerk (deg/s³ for rotary, mm/s³ for linear axes). 0 = not specified (then derived from the acceleration).")]
		public double MaxJerk { get; set; }
		#endregion

		[XmlAttribute]
		public double StartParam { get; set; }

		[XmlAttribute]
		public double InitialParam { get; set; }

		[XmlAttribute]
		public double GridCenter { get; set; }
		[XmlAttribute]
		public double GridSize { get; set; }

		[XmlAttribute]
		public bool AttachPart { get; set; }

		[XmlAttribute]
		public bool AttachTool { get; set; }

		[XmlAttribute]
		public bool InvertFrameXY { get; set; }

		[XmlAttribute]
		public bool Relative { get; set; }

		[XmlAttribute]
		public int EditAlpha { get; set; }


		/// <summary>
		/// Y is the cross product of Axis and RefDir, with the operands swapped when InvertFrameXY
		/// is set. X is then recomputed as Y cross Axis, so it ends up perpendicular to the axis
		/// even if RefDir was not. For the defaults, Y = Z×X = (0,1,0) and X = Y×Z = (1,0,0). With
		/// InvertFrameXY, Y = (0,-1,0) and X = (-1,0,0). Lengths are not normalized here.
		/// </summary>
		public Frame ToFrame()
		{
			var refDir = RefDir.ToVector();
			Vector3D yDir;
			if (InvertFrameXY)
			{
				yDir = Vector3D.Cross(refDir, Axis.ToVector());
			}
			else
			{
				yDir = Vector3D.Cross(Axis.ToVector(), refDir);
			}
			refDir = Vector3D.Cross(yDir, Axis.ToVector());

			return new Frame(Pos.ToPoint(), refDir, yDir);
		}
	}

	/// <summary>
	/// Both permission flags default to true, and both frames start as new FrameInfo instances, so
	/// neither is null after construction.
	/// </summary>
	public class OriginInfo
	{
		[XmlAttribute]
		public string Name { get; set; }
		[XmlAttribute]
		public int Index { get; set; }
		[XmlAttribute]
		public string ParentOrigin { get; set; }
		[XmlAttribute]
		public string ParentJoint { get; set; }
		[XmlAttribute]
		public bool AllowRedefine { get; set; } = true;
		[XmlAttribute]
		public bool AllowTransform { get; set; } = true;

		[XmlElement("DefinitionFrame")]
		public FrameInfo DefinitionFrame { get; set; } = new FrameInfo();
		[XmlElement("AdditionalTransform")]
		public FrameInfo AdditionalTransform { get; set; } = new FrameInfo();
	}

	public class Machine : AControlledComponent
	{
		/// <summary>
		/// The definition path is resolved against searchDirs and loaded in the project document's
		/// linear units. The caller's list is then extended with the definition file's directory,
		/// and that entry stays in it afterwards. A new list is created when searchDirs is null.
		/// </summary>
		public Machine(string defFile, Project proj, List<string> searchDirs) : base(Path.GetFileNameWithoutExtension(defFile), proj, null, new Frame(), false, false)
		{
			ToolAttachment = new ToolAttachment();

			var def = MachineDefinition.Load(FileUtil.ResolvePath(defFile, searchDirs), proj.Doc.LinearUnits);

			// make sure the load directory of the definition file is searched
			if (searchDirs == null)
				searchDirs = new List<string>();
			var defDir = Path.GetDirectoryName(defFile);
			defDir = FileUtil.NormalizePath(defDir);
			if (!searchDirs.Contains(defDir))
				searchDirs.Add(defDir);
			
			Load(Project.Viewport, Project.Viewport.RootBlock.Units, def, searchDirs);
		}

		
		public bool LoadDefinitionSuccessful { get; private set; }
		public bool LoadDefinitionCancelled { get; private set; }
		public Exception LoadDefinitionError { get; private set; }


		public event EventHandler LoadDefinitionEnded;


		public MachineDefinition Definition { get; protected set; }
		public KinematicModelFeature ModelFeature { get; protected set; }

		public ToolAttachment ToolAttachment { get; }


		/// <summary>
		/// The getter reports false while there is no model feature, as for machines built by
		/// KinematicsOnly or BuildLightweightCopy.
		/// </summary>
		public override bool Visible
		{
			get => ModelFeature != null && ModelFeature.Visible;
			set => ModelFeature.Visible = value;
		}


		/// <summary>
		/// Null when no controller is active or the active one has no part parent.
		/// </summary>
		public IModelElement PartAttachPoint => ActiveController?.PartParent;

		/// <summary>
		/// True when the joint is an ancestor of the part attach point, so moving it moves the
		/// part. False when there is no attach point.
		/// </summary>
		public bool IsPartAttachChainJoint(Joint j) => (PartAttachPoint != null) ? (PartAttachPoint.GetParentsRecursive().Contains(j)) : false;
		public bool IsToolAttachChainJoint(Joint j) => (ToolAttachment.Parent != null) ? (ToolAttachment.Parent.GetParentsRecursive().Contains(j)) : false;


		/// <summary>
		/// Holds the definition during loading. The public Definition is assigned only after
		/// controllers are built and the pose is reset.
		/// </summary>
		private MachineDefinition m_Definition;


		#region Loading
		/// <summary>
		/// Any previous model and feature are dropped first, so calling Load again replaces them.
		/// The definition's directory is added to searchDirs only if missing, and is removed again
		/// at the end of a successful load.
		/// </summary>
		private void Load(DocumentModel mdl, linearUnitsType targetUnits, MachineDefinition def, List<string> searchDirs)
		{
			KinematicModel = null;
			if (ModelFeature != null)
			{
				Features.Remove(ModelFeature);
				ModelFeature.Dispose();
				ModelFeature = null;
			}

			m_Definition = def;
			var defDir = Path.GetDirectoryName(m_Definition.FullFilePath);

			bool removeSearchDirAfterLoading = false;
			if (!searchDirs.Contains(defDir))
			{
				removeSearchDirAfterLoading = true;
				searchDirs.Add(defDir);
			}


			Entity[] mdlSrc;
			List<CollisionDataFeature> collDataFts = new List<CollisionDataFeature>();

			IEnumerable<Brep> collMdlSrc = null;
			List<Brep> modelAABBSrc = new List<Brep>();

			// Block references are flattened so each entity stands alone. Collision data features
			// found in the display model are kept, unless a separate collision model file replaces
			// them below.
			if (!string.IsNullOrEmpty(m_Definition.ModelFile))
			{
				LoadModelFileWorkUnit.LoadFile(m_Definition.ModelFile, searchDirs, targetUnits, out bool success, out var entities, out var blocks, out var loadedFeatures, mdl);
				mdlSrc = EntityUtil.FlattenBlockReferences(entities, blocks).ToArray();

				loadedFeatures = loadedFeatures ?? new List<AFeature>();
				collDataFts = loadedFeatures.OfType<CollisionDataFeature>().ToList();
			}
			else mdlSrc = new Entity[] { };


			// Only Brep entities of the collision file are used. Collision data from the display
			// model is disposed and replaced by whatever the collision file carries, even an empty
			// list.
			if (!string.IsNullOrEmpty(m_Definition.CollisionModelFile))
			{
				LoadModelFileWorkUnit.LoadFile(m_Definition.CollisionModelFile, searchDirs, targetUnits, out var success, out var entities, out var blocks, out var loadedFeatures, mdl);

				collMdlSrc = EntityUtil.FlattenBlockReferences(entities, blocks).Where(ent => ent is Brep).Select(ent => ent as Brep);
				loadedFeatures = loadedFeatures ?? new List<AFeature>();

				foreach(var coldata in collDataFts) coldata.Dispose();
				collDataFts = loadedFeatures.OfType<CollisionDataFeature>().ToList();
			}

			// The display model's Breps feed the feature's bounding boxes. Every loaded entity is
			// then removed from the document's entity list.
			modelAABBSrc = new List<Brep>();
			if (mdlSrc != null)
			{
				modelAABBSrc.AddRange(mdlSrc.Where(e => e is Brep).Select(e => e as Brep));

				foreach (var v in mdlSrc)
				{
					// Workaround for Eyeshot not showing e.g. Chinese chars in STEP feature names. Only the \M+#### unicode characters get properly resolved.
					if (v.EntityData != null && v.EntityData is string)
						v.EntityData = StringUtil.ReplaceSTEPUnicodeChars((string)v.EntityData);

					mdl.Entities.Remove(v);
				}
			}


			Stopwatch swCreateFeat = new Stopwatch(), swAddFeat = new Stopwatch();
			swCreateFeat.Start();

			// The model must exist before the feature that displays it and before
			// BuildControllers, which looks up attach points in it.
			KinematicModel = new KinematicModel(m_Definition.KinematicModel) { ParentComponent = this };

			ModelFeature = new KinematicModelFeature(KinematicModel, mdl.Doc, modelAABBSrc, collMdlSrc, collDataFts, searchDirs);
			swCreateFeat.Stop();

			Log.Debug("Feature creation took {0:F3}s, feature addition took {1:F3}s", swCreateFeat.Elapsed.TotalSeconds, swAddFeat.Elapsed.TotalSeconds);

			// Runs before controllers are built and before the feature is added to Features. A
			// machine with duplicate blocks therefore throws DuplicateEntitiesException listing
			// them and is left without a registered feature.
			EntityUtil.CheckForDuplicates(ModelFeature.Blocks.ToList(), out var duplicates);
			if (duplicates.Count > 0)
			{
				throw new DuplicateEntitiesException() { Duplicates = duplicates };
			}



			BuildControllers(m_Definition, searchDirs);

			// Resetting to the initial pose happens after controllers exist. Definition and the
			// feature are published only at this point.
			KinematicModel.ResetToInitialPose();
			Definition = m_Definition;


			Features.Add(ModelFeature);

			if (removeSearchDirAfterLoading)
				searchDirs.Remove(defDir);
		}

		/// <summary>
		/// Existing controllers are disposed and cleared, so this can rebuild. Controllers use
		/// ParserConfig.Default unless loadSyntaxConfig is set and a syntax file is named.
		/// searchDirs is used only to resolve those syntax files.
		/// </summary>
		private void BuildControllers(MachineDefinition def, List<string> searchDirs = null /* only needed for parser config */, bool loadSyntaxConfig = true)
		{
			foreach (var pair in Controllers)
			{
				pair.Value.Dispose();
			}

			Controllers.Clear();

			var psrCfg = ParserConfig.Default();
			if (loadSyntaxConfig && !string.IsNullOrEmpty(def.SyntaxConfigFile))
				psrCfg = ParserConfig.Load(FileUtil.ResolvePath(def.SyntaxConfigFile, searchDirs));

			ToolAttachment.Parent = null;

			// In this format a single controller is keyed "Default". The tool attach point belongs
			// to the first joint, across all chains, with AttachTool set. Its name is matched
			// case-sensitively as "chain.joint".
			if (def.Controllers != null && def.Controllers.Count > 0)
			{
				// old definition format with all controller information contained in the main machine definition
				var ctrl = new MachineController(this, def.Controllers);
				ctrl.SyntaxConfig = psrCfg;

				Controllers.Add("Default", ctrl);


				var atj = def.Kinematics.SelectMany(kc => kc.Joints).FirstOrDefault(info => info.AttachTool);
				if (atj != null)
				{
					var chain = def.Kinematics.First(kc => kc.Joints.Contains(atj));
					ToolAttachment.Parent = KinematicModel.AttachPoints.FirstOrDefault((AttachPoint j) => j.Name == chain.Name + "." + atj.Name);
				}
			}
			else
			{
				// new style a separate definition for each main KC and controller
				foreach (var cdef in def.ControllerDefinitions)
				{
					var psrCfg2 = psrCfg;
					if (loadSyntaxConfig && !string.IsNullOrEmpty(cdef.SyntaxConfigFile))
						psrCfg2 = ParserConfig.Load(FileUtil.ResolvePath(cdef.SyntaxConfigFile, searchDirs));

					// Each controller definition gets its own controller, keyed by its name. It
					// uses its own syntax file when one is given, otherwise the machine-level
					// config.
					var ctrl = new MachineController(this, cdef);
					ctrl.SyntaxConfig = psrCfg2;

					Controllers.Add(cdef.Name, ctrl);
				}

				// Only the first controller definition decides the tool attach joint, matched
				// case-insensitively. With no controller definitions at all, First throws
				// InvalidOperationException.
				var taj = def.ControllerDefinitions.First().ToolAttachJoint;
				if (!string.IsNullOrEmpty(taj))
				{
					ToolAttachment.Parent = KinematicModel.AttachPoints.FirstOrDefault((AttachPoint j) => string.Compare(j.Name, taj, true) == 0);
				}

			}

			// The active controller is the first entry that Controllers enumerates.
			ActiveController = Controllers.First().Value;
		}
		#endregion Loading

		#region Copy construction
		public static Machine BuildLightweightCopy(Machine template) => new Machine(template);

		/// <summary>
		/// The copy gets the name suffix "_LW", shares the template's definition object and copies
		/// its kinematic model. No geometry or model feature is built. Syntax files are resolved
		/// without search directories.
		/// </summary>
		private Machine(Machine template) : base(template.Name + "_LW", template.Project, template.SourceFile, new Frame(), false, false)
		{
			ToolAttachment = new ToolAttachment();

			MachineDefinition def = template.Definition;

			KinematicModel = new KinematicModel(template.KinematicModel) { ParentComponent = this };

			BuildControllers(def, loadSyntaxConfig: true); // need parser because on shallow LW copies controllers are setup directly from definition
			Definition = def;

			// The template's active controller name must match a key produced by the rebuild, or
			// this lookup fails.
			ActiveController = Controllers[template.ActiveController.Name];

			
			// Tool and holder are lightweight clones. The attach point is matched by name among
			// the copy's own attach points, so it refers to the copied model rather than the
			// template's.
			ToolAttachment.Tool = template.ToolAttachment.Tool?.LightweightClone();
			ToolAttachment.Holder = template.ToolAttachment.Holder?.LightweightClone();
			if(template?.ToolAttachment?.Parent != null)
				ToolAttachment.Parent = KinematicModel.AttachPoints.FirstOrDefault((AttachPoint ap) => ap.Name == template.ToolAttachment.Parent.Name);
			else
				ToolAttachment.Parent = null;
		}
		#endregion

		#region Definition building / Resource safe loading

		/// <summary>
		/// Builds a machine with kinematics and controllers but no geometry or model feature.
		/// Syntax files are not loaded, so every controller uses the default parser config.
		/// </summary>
		public static Machine KinematicsOnly(MachineDefinition definition, DocumentWrapper doc)
		{
			if (definition == null)
				throw new ArgumentNullException(nameof(definition));
			if (doc == null)
				throw new ArgumentNullException(nameof(doc));

			if (definition.KinematicModel == null)
				throw new ArgumentException("The machine definition has no kinematic model.", nameof(definition));

			return new Machine(definition, doc);
		}


		/// <summary>
		/// A null FullFilePath yields an empty name and source path rather than an exception.
		/// </summary>
		private Machine(MachineDefinition def, DocumentWrapper doc) : base(Path.GetFileNameWithoutExtension(def.FullFilePath ?? string.Empty), doc, def.FullFilePath ?? string.Empty, new Frame(), null, null, false, false)
		{
			ToolAttachment = new ToolAttachment();

			m_Definition = def;
			Definition = def;

			KinematicModel = new KinematicModel(def.KinematicModel) { ParentComponent = this };


			BuildControllers(def, null, false);
			KinematicModel.ResetToInitialPose();
		}


		/// <summary>
		/// Loads EmptyMachine.ltm from the directory of the executing assembly, with no extra
		/// search directories.
		/// </summary>
		public static Machine EmptyMachine(Project project) => new Machine(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "EmptyMachine.ltm"), project, new List<string>());
		#endregion Definition building / Resource safe loading

		#region Deserialization
		/// <summary>
		/// The stored path is tried as written first. If that file is missing, a file resolution
		/// hint is used when one exists. If the file is still missing, the context's ResolvePath is
		/// used. Load then adds the definition's own directory to the empty search list.
		/// </summary>
		public Machine(XElement elmt, FeatureSerializationContext ctx) : base(elmt, ctx, false, false)
		{
			var cctx = ctx as CAMOperationSerializationContext;

			if (cctx == null)
				throw new ArgumentException("Machine can only be deserialized in a CAM project.");

			var defFilePath = elmt.Attribute("DefinitionFile").Value;

			ToolAttachment = new ToolAttachment();

			string hint;
			if (!File.Exists(defFilePath) && ctx.FileResolutionHints.TryGetValue(defFilePath, out hint))
				defFilePath = hint;

			if (!File.Exists(defFilePath))
				defFilePath = ctx.ResolvePath(defFilePath);

			var def = MachineDefinition.Load(defFilePath, cctx.Project.Doc.LinearUnits);

			Load(Project.Viewport, Project.Viewport.RootBlock.Units, def, new List<string>());
		}
		#endregion Deserialization

		#region Serialization
		/// <summary>
		/// Only the definition file path is added to the base element. The deserializing
		/// constructor rebuilds the machine by loading that file.
		/// </summary>
		public override XElement ConvertToXElement(FeatureSerializationContext ctx)
		{
			var elmt = base.ConvertToXElement(ctx);
			elmt.SetAttributeValue("DefinitionFile", Definition.FullFilePath);
			return elmt;
		}
		#endregion Serialization
	}
}
