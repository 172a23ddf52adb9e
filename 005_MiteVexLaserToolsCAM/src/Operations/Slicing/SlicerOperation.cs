/*
 * Turns one body of a part into a mesh, slices it into layers parallel to a chosen plane using the
 * external slicer, and stores the resulting slices as features with connection moves linking
 * consecutive slices. The setters for part, body, layer height, layer count, fill area, layer
 * order and slice plane clear the generated features and raise Dirty, and Compute runs ComputeCore
 * only while Dirty is set. WorkMesh caches the converted body and is dropped only when Part or
 * BodyIndex change. XML reading and writing handle both a current and a legacy layout. The
 * default-parameters file uses the same property reader and writer pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using gs;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Settings;
using MiteVex.LaserTools.CAM.Toolpath;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.CAM.Toolpath.FillPolygons;
using MiteVex.LaserTools.CAM.Util;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Conversions;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Geometry;
using MiteVex.LaserTools.Core.Util;
using D = devDept.Geometry;
using H = devDept.Eyeshot;
using E = devDept.Eyeshot.Entities;
using g3;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.Slicer;
using MiteVex.Slicer.Data;
using Part = MiteVex.LaserTools.CAM.Features.Part;
using MiteVex.LaserTools.CAM.CAMElements;
using Serilog;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Debugging;

namespace MiteVex.LaserTools.CAM.Operations.Slicing
{
   /// <summary>
   /// This operation generates slices from a mesh.
   /// </summary>
   public class SlicerOperation : AOperation
   {

      public enum ProcessingOrders
      {
         StrategyFirst,
         RegionsFirst
      }

      public enum FillAreas
      {
         Solid,
         Islands
      }

      /// <summary>
      /// ZoneOptimized makes ComputeCore take its slices from processor.BuildZoneSlices.
      /// LayerOptimized takes the processor's GeneratedSlices sorted by ascending Height.
      /// </summary>
      public enum LayerOrders
      {
         LayerOptimized,
         ZoneOptimized
      }

      #region Public Members

      /// <summary>
      /// The default tree chains three nodes through InnerStrategyChild: a contour fill, then a
      /// contour fill using inner contours, then a hatch fill. The XML reader replaces this tree
      /// when the element holds strategies.
      /// </summary>
      public FillStrategyNode RootStrategy
      {
         get;
         set;
      } = new FillStrategyNode()
      {
         Strategy = new ContourFillStrategy(),
         InnerStrategyChild = new FillStrategyNode()
         {
            Strategy = new ContourFillStrategy()
            {
               Settings = new ContourFillSettings()
               {
                  UseInnerContours = true
               }
            },
            InnerStrategyChild = new FillStrategyNode()
            {
               Strategy = new HatchFillStrategy()
            }
         }
      };

      public NormalsTiltSettings TiltSettings
      {
         get;
         set;
      } = new NormalsTiltSettings();

      public BrepMeshConversionSettings MeshConversionSettings
      {
         get;
         set;
      } = new BrepMeshConversionSettings();

      public ThreadSafeRandom Random { get; } = new ThreadSafeRandom();

      private Part m_Part;
      /// <summary>
      /// -1 means no body is chosen. ComputeCore throws "No body selected." while this stays
      /// negative and no WorkMesh is cached.
      /// </summary>
      private int m_BodyIndex = -1;
      /// <summary>
      /// Passed to the slicer as a float through BuildSlicerParamters.
      /// </summary>
      private double m_LayerHeight = 0.5;

      private int m_LayerCount;
      private FillAreas m_FillArea;
      private LayerOrders m_LayerOrder;

      /// <summary>
      /// Null means BuildGlobalPlaneFrame falls back to a copy of the operation's own GlobalFrame.
      /// </summary>
      private CAMGeometryFace m_SlicePlaneGeometry;

      private ArcFitSettings m_ArcFitSettings;
      private ConnectionSettings m_ConnectionSettings;

      /// <summary>
      /// Part becomes the project's first part, so First() throws when the project has no parts.
      /// The settings go through their setters so that each one subscribes Settings_Dirty_Changed.
      /// On this first assignment from null the setters do not raise Dirty, which is why Dirty is
      /// set explicitly at the end.
      /// </summary>
      public SlicerOperation(string name, Project project, CAMGroup camGroup, AFeatureEntityCollection entities)
         : base(name, project, entities, camGroup)
      {
         ArcFitSettings = new ArcFitSettings();
         Part = project.Parts.First();
         ConnectionSettings = new ConnectionSettings();
         AngleLimits = new NormalAngleLimit();

         Dirty.Value = true;
      }

      /// <summary>
      /// Gives the operation its own CAMGroup named after it, with rendering enabled, and an empty
      /// entity collection.
      /// </summary>
      public SlicerOperation(string n, Project p)
         : this(n, p, new CAMGroup(n, p), new FixedFeatureEntityCollection())
      {
         CAMGroup.CreateRenderEntity = true;
      }

      /// <summary>
      /// Every setter used before the slice loop clears Features, including LayerHeight,
      /// LayerCount, FillArea, LayerOrder, Part and BodyIndex. The copied slices must therefore be
      /// added last, or they would be wiped. The base receives other's CAMGroup, but that group is
      /// replaced by a new one of the same name, so generated output is not shared with the source.
      /// </summary>
      public SlicerOperation(SlicerOperation other)
         : this(other.Name, other.Project, other.CAMGroup, new FixedFeatureEntityCollection())
      {
         LayerHeight = other.LayerHeight;
         LayerCount = other.LayerCount;
         ProcessingOrder = other.ProcessingOrder;
         FillArea = other.FillArea;
         LayerOrder = other.LayerOrder;
         TiltSettings = new NormalsTiltSettings(other.TiltSettings);
         MeshConversionSettings = new BrepMeshConversionSettings(other.MeshConversionSettings);
         if (other.m_SlicePlaneGeometry != null)
         {
            m_SlicePlaneGeometry = new CAMGeometryFace(other.m_SlicePlaneGeometry);
         }
         if (other.RootStrategy != null)
         {
            RootStrategy = new FillStrategyNode(other.RootStrategy);
         }
         // Owned entities are cloned so that the copy can be edited independently of the source's
         // entities.
         Entities.AddRange(other.Entities.OwnedEntities.Select(e => e.Clone() as H.Entities.Entity));
         Part = other.Part;
         BodyIndex = other.BodyIndex;
         CAMGroup = new CAMGroup(other.CAMGroup.Name, other.Project) { CreateRenderEntity = true };
         CommandTypeName = other.CommandTypeName;
         ArcFitSettings = new ArcFitSettings(other.ArcFitSettings);
         ConnectionSettings = new ConnectionSettings(other.ConnectionSettings);
         AngleLimits = new NormalAngleLimit(other.AngleLimits);

         // Each slice is rebuilt with this operation as its owner rather than the source.
         foreach (var f in other.Features.OfType<SlicerOperationSlice>())
         {
            Features.Add(new SlicerOperationSlice(f, this));
         }

         Dirty.Value = true;
      }

      /// <summary>
      /// The part we are going to slice
      /// </summary>
      public Part Part
      {
         get => m_Part;
         set
         {
            // Uses reference equality. Reassigning the same part keeps the cached mesh and the
            // generated slices.
            if (m_Part == value)
               return;

            m_Part = value;
            // Dropping the cached mesh forces ComputeCore to re-mesh the body from the new part.
            WorkMesh = null;
            Features.Clear();
            Dirty.Value = true;
         }
      }

      /// <summary>
      /// The body index of the body to slice
      /// </summary>
      public int BodyIndex
      {
         get { return m_BodyIndex; }
         set 
         {
            if (m_BodyIndex == value)
               return;

            m_BodyIndex = value;
            // The index refers to a different body now, so the cached mesh and the slices built
            // from it are discarded.
            WorkMesh = null;
            Features.Clear();
            Dirty.Value = true;
         }
      }

      /// <summary>
      /// The distance between two consecutive layers.
      /// </summary>
      public double LayerHeight
      {
         get { return m_LayerHeight; }
         set
         {
            // Changes within 1e-06 are ignored. For example, going from 0.5 to 0.5000005 keeps the
            // current slices and leaves Dirty untouched.
            if (Math.Abs(m_LayerHeight - value) <= 1e-06)
               return;
            m_LayerHeight = value;
            Features.Clear();
            Dirty.Value = true;
         }
      }

      /// <summary>
      /// Total number of slices to produce.
      /// </summary>
      public int LayerCount 
      {
         get { return m_LayerCount; }
         set
         {
            if (m_LayerCount == value)
               return;
            m_LayerCount = value;
            Features.Clear();
            Dirty.Value = true;
         }
      }

      /// <summary>
      /// The face that represents the plane to slice from. If set to NULL, the Z plane at global zero will be used
      /// </summary>
      public H.SelectedFace SlicePlaneFace
      {
         // Builds a new SelectedFace from the stored geometry on each call. Null is returned when
         // no plane face is stored.
         get
         {
            if (m_SlicePlaneGeometry == null)
               return null;
            return new H.SelectedFace(m_SlicePlaneGeometry.Parents, m_SlicePlaneGeometry.Body, m_SlicePlaneGeometry.FaceIndex);
         }
         set
         {
            // Equality is tested with s_SelectionComparer, so selecting the same face again keeps
            // the features. A face that fails validation is stored as null, which selects the
            // default frame.
            if (s_SelectionComparer.Equals(SlicePlaneFace, value))
               return;
            m_SlicePlaneGeometry = BuildSlicePlaneGeometry(value);
            Features.Clear();
            Dirty.Value = true;
         }
      }

      /// <summary>
      /// Returns null unless the selection is a Brep owned by Part and the face index lies within
      /// that body's faces. For example, index 5 on a body with 5 faces yields null.
      /// </summary>
      private CAMGeometryFace BuildSlicePlaneGeometry(H.SelectedFace face)
      {
         if (!(face?.Item is E.Brep body))
            return null;

         if (Part == null || Part.Entities.IndexOf(body) == -1)
            return null;

         if (face.Index < 0 || face.Index >= body.Faces.Length)
            return null;

         return new CAMGeometryFace(body.Faces[face.Index], body, Part);
      }

      /// <summary>
      /// The order in which processing takes place. Either strategies first or regions first
      /// </summary>
      public ProcessingOrders ProcessingOrder
      {
         // Unlike the neighbouring properties, setting this neither clears features nor raises
         // Dirty.
         get;
         set;
      }

      /// <summary>
      /// How does the fill strategy work on this slice.
      /// </summary>
      public FillAreas FillArea
      {
         get { return m_FillArea; }
         set
         {
            if (m_FillArea != value)
            {
               m_FillArea = value;
               Features.Clear();
               Dirty.Value = true;
            }
         }
      }

      public LayerOrders LayerOrder
      {
         get { return m_LayerOrder; }
         set
         {
            if (m_LayerOrder != value)
            {
               m_LayerOrder = value;
               Features.Clear();
               Dirty.Value = true;
            }
         }
      }

      /// <summary>
      /// Angle limits to use while picking surfaces for slicing.
      /// </summary>
      public NormalAngleLimit AngleLimits { get; set; }

      /// <summary>
      /// Holds the arc fit settings for this operation
      /// </summary>
      public ArcFitSettings ArcFitSettings
      {
         // The setter moves the Dirty subscription from the old settings object to the new one, so
         // only the current settings can dirty the operation. Replacing an existing object raises
         // Dirty, but the first assignment from null does not.
         get => m_ArcFitSettings;
         set
         {
            if (m_ArcFitSettings != value)
            {
               if (m_ArcFitSettings != null)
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
      /// Follows the same subscribe, unsubscribe and dirty pattern as ArcFitSettings.
      /// </summary>
      public ConnectionSettings ConnectionSettings
      {
         get => m_ConnectionSettings;
         set
         {
            if (m_ConnectionSettings != value)
            {
               if (m_ConnectionSettings != null)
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

      #endregion

      #region Protected Members

      /// <summary>
      /// Work Mesh is the object that we are going to slice
      /// </summary>
      protected H.Entities.Mesh WorkMesh
      {
         // Created lazily by ComputeCore from the selected body and kept untransformed across
         // runs. Clearing it to null forces a new conversion.
         get;
         set;
      }

      #endregion

      /// <summary>
      /// Called when a part has been replaced by another. We will want to switch
      /// out our original part, and redirect any dependencies to the new part.
      /// </summary>
      /// <param name="replacement"></param>
      public override void HandlePartReplacement(PartReplacement replacement)
      {
         // Check to see if we are relevant.
         if (replacement.OldPart != Part)
            return;

         // Replace our references to the old part with the new one.
         Part = replacement.NewPart;

         // The old body is looked up by index in OldPart, mapped through BodyMapping, and then
         // searched for in the new part. IndexOf returns -1 if the mapped body is not among the
         // new part's owned entities, which leaves no body selected.
         if (BodyIndex >= 0)
         {
            // Remember the body we extracted our mesh from in the old object
            var oldBody = replacement.OldPart.Entities.OwnedEntities[BodyIndex] as E.Brep;

            // Find the body that corresponds to the old one.
            var newBody = replacement.BodyMapping[oldBody];

            // Put the body back into the system at the new position
            BodyIndex = Part.Entities.OwnedEntities.IndexOf(newBody);
         }
         // The plane face is rebuilt on the mapped body using the same FaceIndex as before.
         if (m_SlicePlaneGeometry != null)
         {
            var newBody = replacement.BodyMapping[m_SlicePlaneGeometry.Body];
            m_SlicePlaneGeometry = new CAMGeometryFace(newBody.Faces[m_SlicePlaneGeometry.FaceIndex], newBody, Part);
         }
         // Redirect any settings. 
         ConnectionSettings.HandlePartReplacement(replacement);

         // Redirect the fill strategies also, they sometimes need to work with the part geometry
         foreach (var fillStrategy in RootStrategy.EnumerateStrategies())
            fillStrategy.HandlePartReplacement(replacement);

         // Dirty us so we will generate ourselves next compute turn.
         Dirty.Value = true;
      }

      /// <summary>
      /// Only passes on a change to dirty. A sender turning clean does not clear this operation's
      /// flag, and senders that are not IHaveDirtyFlag are ignored.
      /// </summary>
      protected void Settings_Dirty_Changed(object sender, EventArgs e)
      {
         if (Dirty != null)
         {
            var dirtyDependee = sender as IHaveDirtyFlag;
            if (dirtyDependee != null)
            {
               if (dirtyDependee.Dirty)
                  Dirty.Value = true;
            }
         }
      }

      /// <summary>
      /// Regenerates with slicesOnly set to true regardless of Dirty, and leaves the Dirty flag as
      /// it is.
      /// </summary>
      public void UpdateSlices()
      {
         ComputeCore(true);
      }

      /// <summary>
      /// Walks the operation-level connection settings, then the root strategy tree, then each
      /// slice's own settings and strategy tree, rebuilding the joints for the given machine.
      /// </summary>
      internal virtual void RebuildConnectionJoints(Machine machine)
      {
         ConnectionSettings?.RebuildConnectionJoint(machine);
         RebuildConnectionJoints(RootStrategy, machine);
         foreach (var f in Features.OfType<SlicerOperationSlice>())
         {
            f.ConnectionSettings?.RebuildConnectionJoint(machine);
            RebuildConnectionJoints(f.RootStrategy, machine);
         }
      }

      /// <summary>
      /// A null node is skipped. Strategies that are not ASlicerFillStrategy, or that have no
      /// connection settings, are passed over through the null-conditional operators.
      /// </summary>
      protected static void RebuildConnectionJoints(FillStrategyNode node, Machine machine)
      {
         if (node == null)
            return;
         foreach (var fillStrategy in node.EnumerateStrategies())
         {
            (fillStrategy as ASlicerFillStrategy)?.ConnectionSettings?.RebuildConnectionJoint(machine);
         }
      }

      /// <summary>
      /// Dirty is cleared only after ComputeCore returns. If ComputeCore throws, the flag stays set
      /// and the next Compute retries.
      /// </summary>
      public override void Compute()
      {
         if (!Dirty)
            return;

         ComputeCore(false);

         Dirty.Value = false;
      }

      /// <summary>
      /// Runs these steps in order: mesh the body if nothing is cached, place it relative to the
      /// slice plane, run the slicer, order the slices, replace the features, give each slice its
      /// frame, and finally insert connection paths between consecutive slices.
      /// </summary>
      protected virtual void ComputeCore(bool slicesOnly)
      {
         if (WorkMesh == null)
         {
            // An unselected body, an out-of-range index, or a non-Brep entity all throw before any
            // output is cleared, so existing slices survive a bad selection.
            if (Part == null || BodyIndex < 0)
               throw new Exception("No body selected.");
            if (BodyIndex >= Part.Entities.OwnedEntities.Count)
               throw new Exception("Invalid body selection.");

            var body = Part.Entities.OwnedEntities[BodyIndex] as E.Brep;
            if (body == null)
               throw new Exception("Invalid body selection.");
            // The body is regenerated at the conversion tolerance before it is meshed.
            body.Regen(MeshConversionSettings.MeshTesselationTolerance);
            // With repair and alternateMesher both false, ConvertMesh takes the stitched-Brep path
            // and skips auto repair.
            bool repair = false;
            var alternateMesher = false;
            WorkMesh = ConvertMesh(repair, alternateMesher, body);
         }

         // targetPlane is in global coordinates. partPlane is the result of
         // targetPlane.ToLocalFrame(Part.GlobalFrame).
         var targetPlane = BuildGlobalPlaneFrame();
         var partPlane = targetPlane.ToLocalFrame(Part.GlobalFrame);

         // A clone is transformed for the debug view, so the cached WorkMesh keeps its original
         // coordinates for later runs.
         var transformedMesh = WorkMesh.Clone() as E.Mesh;
         transformedMesh.TransformBy(partPlane.GetTransform());

         transformedMesh.DebugView(name: "Slicer work mesh");

         // The slicer receives the untransformed WorkMesh. Its placement relative to the slice
         // plane travels in the Transform built by BuildTransform.
         var partMesh = BuildPart(EyeshotGeometry3.ToDMesh3(WorkMesh, false), Part, targetPlane);

         // The assembly holds exactly one part together with the parameters from
         // BuildSlicerParamters.
         var assy = new Slicer.Data.Assembly()
         {
            AssemblyParameters = BuildSlicerParamters(),
            Parts = { partMesh }
         };

         Slicer.Slicer slicer = new Slicer.Slicer(assy);
         SlicerOperationModularProcessor processor = new SlicerOperationModularProcessor(this);
         processor.SlicesOnly = slicesOnly;
         // The processor is given the target plane expressed through GlobalFrame.ToLocalFrame.
         processor.LocalPlaneFrame = GlobalFrame.ToLocalFrame(targetPlane);
         slicer.BuildProcessor = processor;

         slicer.Compute();

         List<SlicerOperationSlice> slices;

         if (LayerOrder == LayerOrders.ZoneOptimized)
            slices = processor.BuildZoneSlices();
         else
         {
            slices = processor.GeneratedSlices.ToList();
            slices.Sort((a, b) => a.Height.CompareTo(b.Height));
         }

         // Features and the group are cleared before adding, so a rerun replaces the earlier
         // output instead of appending to it.
         Features.Clear();
         CAMGroup.Clear();
         Features.AddRange(slices);

         // Each slice frame is the target plane moved along its own Z by the slice height. For a
         // plane rooted at (0,0,10) with Z up and a height of 1.5, the root becomes (0,0,11.5).
         // The CAMGroup receives a separate copy.
         foreach (var slice in slices)
         {
            var f = targetPlane.Copy();
            f.Translate(f.Z * slice.Height);
            slice.GlobalFrame = f;
            slice.CAMGroup.GlobalFrame = f.Copy();
         }

         var regionMoveBuilder = new ConnectionMoveBuilder(Project, ConnectionSettings, null);

         // Iterate over adjacent groups to create connection gaps where the end and start of the adjacent groups doesn't align
         ACAMMove prev = null;
         ACAMMove first = null;
         // Walks downward and pairs the first move of slice prevIdx with the last move of slice
         // prevIdx-1. With 3 slices it checks the pairs (2,1) and then (1,0). With 0 or 1 slices
         // the loop does not run.
         for (int prevIdx = slices.Count - 1; prevIdx > 0; prevIdx--)
         {
            // Get the first move of this group
            var first_ = slices[prevIdx].CAMGroup.GetElements<ACAMMove>(true).FirstOrDefault();
            // When this slice has no moves, first keeps the start found in a slice higher up.
            if (first_ != null)
               first = first_;

            // Return the last move of the previous group
            prev = slices[prevIdx - 1].CAMGroup.GetElements<ACAMMove>(true).LastOrDefault();

            // Check if we have found regular moves from both groups and if so link them
            if (first != null && prev != null)
            {
               // A connection path is built only when the gap between the end and the next start
               // exceeds EntityUtil.EpsilonBig. It is inserted into the operation's CAMGroup at
               // index prevIdx.
               if (prev.GlobalEndFrame.Root.DistanceTo(first.GlobalStartFrame.Root) > EntityUtil.EpsilonBig)
               {
                  var moves = regionMoveBuilder.BuildRegionConnectionMoves(prev.GlobalEndFrame, first.GlobalStartFrame, CAMGroup.GlobalFrame);
                  ConnectionPath path = new ConnectionPath(prevIdx, Project, moves);
                  CAMGroup.Insert(prevIdx, (ACAMNode)path);
                  // Clearing the start after a link stops it from being reused across a later
                  // empty slice; the end is always the slice just below's own.
                  first = null;
                  prev = null;
               }
            }
         }

         // This is reached only if nothing above threw.
         Status.Status = FeatureStatusEnum.OK;
      }

      /// <summary>
      /// Only the layer height comes from the operation. Everything else is fixed here: a single
      /// contour with no beam compensation, zero distance, no stipple, empty skin lists, and auto
      /// supports disabled.
      /// </summary>
      private Slicer.Data.SlicerParameters BuildSlicerParamters()
      {
         var slicerSettings = new Slicer.Data.SlicerParameters()
         {
            Downskins = new List<Slicer.Data.SkinZoneParameters>(),
            Upskins = new List<Slicer.Data.SkinZoneParameters>(),
            LayerHeight = (float)LayerHeight,
            InSkinSettings = new SkinZoneParameters()
            {
               ContourSettings = new ContourParameters()
               {
                  Count = 1,
                  BeamCompensation = 0,
                  AlternateDirectionPerContour = false,
                  AlternateDirectionPerLayer = false,
                  Distance = 0f,
                  LineStippleSettings = new LineStippleSettings()
                  {
                     Enabled = false,
                  },
                  RandomStartPoint = false,
                  ScanInsideOut = false,
               },
               HatchSettings = new HatchParameters(),
               FillType = MiteVex.Slicer.Data.FillType.ContourFill
            },
            AutoSupportSettings = new AutoSupportParameters()
            {
               EnableAutoSupports = false,
            },
            SupportSettings = new SupportParameters()
         };
         return slicerSettings;
      }

      /// <summary>
      /// The body is stitched, then the primary path stitches it again and rebuilds it with a
      /// growing tolerance multiplier until a rebuild succeeds. With a stitching tolerance of 0.01,
      /// it tries 0.01, 0.02 and so on, up to 999 times that value. If every attempt fails, the
      /// loop ends and meshing still proceeds.
      /// </summary>
      protected E.Mesh ConvertMesh(bool repair, bool alternateMesher, E.Brep body)
      {
         // Stitch the body before converting it
         var mesherStitcher = new BrepStitcher(body)
         {
            ConvertToNurbs = true,
            Tolerance = MeshConversionSettings.BrepStitchingTolerance,
            AutoRebuildInputs = false,
         };
         mesherStitcher.Compute();

         // Feed the body into a mesher of some description
         E.Mesh mesh;
         var settings = MeshConversionSettings;
         try
         {
            if (!alternateMesher)
            {
               var stitchedBrep = new BrepStitcher(body)
               {
                  Tolerance = settings.BrepStitchingTolerance,
                  ConvertToNurbs = true,
                  AutoRebuildInputs = false,
               }.Compute();

               double multiplier = 1;
               while (multiplier < 1000)
               {
                  try
                  {
                     stitchedBrep.Rebuild(settings.BrepStitchingTolerance * multiplier, false);
                     break;
                  }
                  catch (Exception ex)
                  {
                     Log.Warning(ex, "Could not rebuild brep. Trying again with relaxed values.");
                     multiplier += 1;
                  }
               }

               // The tessellation tolerance is capped at 0.01. A setting of 0.05 gives
               // Math.Min(0.01, 0.05), which is 0.01.
               mesh = stitchedBrep.ConvertToMesh(Math.Min(0.01, settings.MeshTesselationTolerance), 0.0, E.Mesh.natureType.Smooth, true);
            }
            else
            {
               mesh = body.ConvertToCM2Mesh(Math.Min(0.01, settings.MeshTesselationTolerance));
            }
         }
         catch (System.Threading.ThreadAbortException)
         {
            // Rethrowing here keeps a thread abort out of the fallback branch below, which would
            // otherwise catch it as an ordinary Exception.
            throw;
         }
         catch (Exception ex)
         {
            // Any other failure, including one from the alternate mesher, restitches the body,
            // repeats the relaxed rebuild, and meshes at the uncapped tessellation tolerance.
            Log.Warning(ex, "Could not convert to mesh. Trying fallback...");
            var stitchedBrep = new BrepStitcher(body)
            {
               Tolerance = settings.BrepStitchingTolerance,
               ConvertToNurbs = true
            }.Compute();

            double multiplier = 1;
            while (multiplier < 1000)
            {
               try
               {
                  stitchedBrep.Rebuild(settings.BrepStitchingTolerance * multiplier, false);
                  break;
               }
               catch (Exception ex2)
               {
                  Log.Warning(ex2, "Could not convert to mesh. Trying again with relaxed values.");
                  multiplier += 1;
               }
            }

            mesh = stitchedBrep.ConvertToMesh(settings.MeshTesselationTolerance, 0.0, E.Mesh.natureType.Smooth, true);
         }

         // Convert to Gs mesh
         var wmesh = EyeshotGeometry3.ToDMesh3(mesh);

         // Auto repair the mesh if it has holes in it
         if (!mesh.IsClosed && repair)
         {
            // Repair runs only when the mesh is open and repair was requested. The repaired DMesh3
            // is compacted and then converted back into an Eyeshot mesh.
            new CAMMeshAutoRepair(wmesh)
            {
               RepairTolerance = 0.05,
               IsSurfaceMesh = false,
               ErosionIterations = 10
            }.Apply();
            wmesh.CompactInPlace(false);
            mesh = EyeshotGeometry3.DMesh3ToEyeshotMesh(wmesh);
         }

         return mesh;
      }

      /// <summary>
      /// Determine the frame of the plane that we will be slicing from based on user input.
      /// The frame returned will be in global coordinates.
      /// </summary>
      /// <returns></returns>
      public Frame BuildGlobalPlaneFrame()
      {
         // Throws if the selected face is not planar within EntityUtil.EpsilonBig. The plane comes
         // from the face's surface and is converted to global coordinates through the frame of
         // face.Parents.
         var face = SlicePlaneFace;
         // The user didn't specify a plane, default to a global Z cutting plane.
         if (face == null)
            return GlobalFrame.Copy();
         // The user did specify a plane, validate it.
         var surface = face.GetFace().Surface;
         D.Plane plane;
         if (!surface.IsPlanar(EntityUtil.EpsilonBig, out plane))
            throw new Exception("Selected slice plane face is not planar.");

         // Get the plane frame in local coordinates
         var localPlane = new Frame(plane);
         // Convert it to global
         return new Frame(face.Parents).ToGlobalFrame(localPlane);
      }

      /// <summary>
      /// Build a slicer object.
      /// </summary>
      /// <param name="mesh"></param>
      /// <returns></returns>
      private Slicer.Data.Part BuildPart(g3.DMesh3 mesh, AFeature parent, Frame plane)
      {
         // Pairs the mesh with the transform from BuildTransform. The parent passed in is Part.
         return new Slicer.Data.Part(mesh, BuildTransform(parent, plane));
      }

      /// <summary>
      /// A null parent gives the identity transform. Otherwise the parent's global frame is
      /// expressed relative to the slice plane, and its root and axes are copied component by
      /// component.
      /// </summary>
      private Slicer.Transform BuildTransform(AFeature parent, Frame plane)
      {
         // The new mesh is always linear to global space
         if (parent == null)
         {
            return new Slicer.Transform()
            {
               Root = new Slicer.Vector(0f, 0f, 0f),
               XAxis = new Slicer.Vector(1f, 0f, 0f),
               YAxis = new Slicer.Vector(0f, 1f, 0f),
               ZAxis = new Slicer.Vector(0f, 0f, 1f),
            };
         }
         else
         {
            var parentFrame = plane.ToLocalFrame(parent.GlobalFrame);
            return new Slicer.Transform()
            {
               Root = new Slicer.Vector(parentFrame.Root.X, parentFrame.Root.Y, parentFrame.Root.Z),
               XAxis = new Slicer.Vector(parentFrame.X.X, parentFrame.X.Y, parentFrame.X.Z),
               YAxis = new Slicer.Vector(parentFrame.Y.X, parentFrame.Y.Y, parentFrame.Y.Z),
               ZAxis = new Slicer.Vector(parentFrame.Z.X, parentFrame.Z.Y, parentFrame.Z.Z),
            };
         }
      }

      /// <summary>
      /// Part is resolved from PartID, and any lookup failure is rethrown with the operation's
      /// name. The body comes from the first face of a FaceSetsByName entry when one is present,
      /// otherwise from the BodyIndex attribute, which defaults to the current value of -1.
      /// </summary>
      public SlicerOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
         : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection())
      {
         try
         {
            Part = (Part)ctx.Features[elmt.Attribute("PartID")];
         }
         catch (Exception ex)
         {
            throw new Exception(Name + ": Referenced part does not exist.", ex);
         }

         // to support backwards we will need to keep this handling of encoded body information in this 
         // object's Xml serialization in case of old data. Post-update data uses the FaceSet.
         // Old data always had a face, with the body just being the parent of that face
         // new data uses the FaceSet, and the body attribute is used
         var faceSetElement = elmt.Element("FaceSetsByName");
         // Only the first child FaceSet element is read, and the loop stops after it.
         if (faceSetElement != null && faceSetElement.HasElements)
         {
            FaceSet faceSet = null;
            foreach (XElement el in faceSetElement.Elements())
            {
               faceSet = new FaceSet(el, ctx);
               break;
            }
            // old data used one face to obtain the body back at deserialization
            BodyIndex = Part.Entities.OwnedEntities.IndexOf(faceSet.Faces.First().Body);
         }
         else
         {
            // new data uses just the Body Index attribute
            BodyIndex = elmt.IntAttribute("BodyIndex", BodyIndex);
         }

         // Runs before the plane face is read, and the Part and BodyIndex setters have already
         // run.
         ReadPropertiesFromXElement(elmt, ctx);

         var planeFaceGeoElmt = elmt.Element("SlicePlaneFaceGeo");
         // The SlicePlaneFaceGeo element is preferred. Otherwise the legacy body and face indices
         // are range-checked, and invalid indices leave no plane, which selects the default frame.
         if (planeFaceGeoElmt != null)
         {
            m_SlicePlaneGeometry = new CAMGeometryFace(planeFaceGeoElmt, ctx);
         } 
         else
         { 
            // old data used the Brep and Face Indices
            var planeFaceElem = elmt.Element("SlicePlaneFace");
            if (planeFaceElem != null)
            {
               var planeBodyIdx = planeFaceElem.IntAttribute("BodyIndex", -1);
               var planeFaceIdx = planeFaceElem.IntAttribute("FaceIndex", -1);
               if (planeBodyIdx >= 0 && planeFaceIdx >= 0 && planeBodyIdx < Part.Entities.OwnedEntities.Count)
               {
                  var planeBody = Part.Entities.OwnedEntities[planeBodyIdx] as E.Brep;
                  if (planeBody != null && planeFaceIdx < planeBody.Faces.Length)
                  {
                     m_SlicePlaneGeometry = new CAMGeometryFace(planeBody.Faces[planeFaceIdx], planeBody, Part);
                  }
               }
            }
         }

         // Forces regeneration, because the setters above may have left Dirty unchanged when the
         // values matched.
         Dirty.Value = true;
      }

      /// <summary>
      /// The part, body and plane face are written only when a context is given. The properties are
      /// written in every case, and the legacy FaceSetsByName element is not written.
      /// </summary>
      public override XElement ConvertToXElement(FeatureSerializationContext ctx)
      {
         var elmt = base.ConvertToXElement(ctx);

         if (ctx != null)
         {
            elmt.SetAttributeValue("PartID", ctx.Features[Part]);
            elmt.SetAttributeValue("BodyIndex", BodyIndex);
            if (m_SlicePlaneGeometry != null)
            {
               elmt.Add(m_SlicePlaneGeometry.ConvertToXElement("SlicePlaneFaceGeo", ctx));
            }
         }

         WritePropertiesToXElement(elmt, ctx);

         return elmt;
      }

      /// <summary>
      /// Attributes that are missing keep the current values as defaults, so this can overlay a
      /// default-parameters file onto existing settings. ArcFitSettings and ConnectionSettings are
      /// replaced through their setters, which raises Dirty.
      /// </summary>
      protected virtual void ReadPropertiesFromXElement(XElement elmt, FeatureSerializationContext ctx)
      {
         var arcFitSettings = elmt.Element("ArcFitSettings");
         ArcFitSettings = new ArcFitSettings(arcFitSettings, ctx);

         ConnectionSettings = new ConnectionSettings(elmt.Element("ConnectionSettings"), ctx);

         var angleLimitsElmt = elmt.Element("AngleLimits");
         if (angleLimitsElmt != null)
            AngleLimits = new NormalAngleLimit(angleLimitsElmt, ctx);
         else AngleLimits = new NormalAngleLimit();
         LayerHeight = elmt.DoubleAttribute("LayerHeight", LayerHeight);
         LayerCount = elmt.IntAttribute("LayerCount", LayerCount);
         ProcessingOrder = elmt.EnumAttribute<ProcessingOrders>("ProcessingOrder", ProcessingOrder);
         FillArea = elmt.EnumAttribute<FillAreas>("FillArea", FillArea);
         LayerOrder = elmt.EnumAttribute<LayerOrders>("LayerOrder", LayerOrder);

         TiltSettings = new NormalsTiltSettings(elmt.Element("TiltSettings"), ctx);
         MeshConversionSettings = new BrepMeshConversionSettings(elmt.Element("MeshConversionSettings"));

         var fillStrategiesElem = elmt.Element("FillStrategies");
         if (fillStrategiesElem != null)
         {
            var nodes = new List<FillStrategyNode>();
            foreach (var strategyElmt in fillStrategiesElem.Elements("Strategy"))
            {
               var strategy = ASlicerFillStrategy.FromXElement(strategyElmt, ctx as CAMOperationSerializationContext);
               nodes.Add(new FillStrategyNode() { Strategy = strategy });
            }
            // The legacy flat list is chained in order. Strategy elements A, B and C give
            // A.InnerStrategyChild = B, B.InnerStrategyChild = C, and root A. An empty list leaves
            // RootStrategy unchanged.
            for (int i = 0; i < nodes.Count - 1; ++i)
               nodes[i].InnerStrategyChild = nodes[i + 1];
            if (nodes.Count > 0)
               RootStrategy = nodes[0];
         }
         else
         {
            var rootStrategyElem = elmt.Element("RootStrategy");
            if (rootStrategyElem != null)
               RootStrategy = new FillStrategyNode(rootStrategyElem, ctx as CAMOperationSerializationContext);
         }
      }

      /// <summary>
      /// Strategies are written as the nested RootStrategy element, and only when RootStrategy is
      /// not null.
      /// </summary>
      protected virtual void WritePropertiesToXElement(XElement elmt, FeatureSerializationContext ctx)
      {
         elmt.Add(ArcFitSettings.ToXElement("ArcFitSettings", ctx));
         elmt.Add(ConnectionSettings.ToXElement("ConnectionSettings", ctx));
         elmt.Add(AngleLimits.ToXElement("AngleLimits", ctx));
         elmt.SetAttributeValue("LayerHeight", LayerHeight);
         elmt.SetAttributeValue("LayerCount", LayerCount);
         elmt.SetAttributeValue("ProcessingOrder", ProcessingOrder);
         elmt.SetAttributeValue("FillArea", FillArea);
         elmt.SetAttributeValue("LayerOrder", LayerOrder);

         elmt.Add(TiltSettings.ToXElement("TiltSettings", ctx));
         elmt.Add(MeshConversionSettings.ConvertToXElement("MeshConversionSettings"));
         if (RootStrategy != null)
            elmt.Add(RootStrategy.ConvertToXElement("RootStrategy", ctx as CAMOperationSerializationContext));
      }

      /// <summary>
      /// The file is named after the full type name with an .xml extension, and the properties are
      /// written with a null context. Any failure is rethrown with the type name attached.
      /// </summary>
      public void WriteDefaultParametersFile(string targetFolder)
      {
         try
         {
            var fileName = System.IO.Path.Combine(targetFolder, GetType().FullName + ".xml");
            var elmt = new XElement(GetType().FullName);
            WritePropertiesToXElement(elmt, null);
            elmt.Save(fileName);
         }
         catch (Exception e)
         {
            throw new Exception("Failed to save default parameters file for " + GetType().FullName + ": " + e.Message, e);
         }
      }

      /// <summary>
      /// The inner handler swallows any delete error, so the outer handler only sees errors from
      /// building the path.
      /// </summary>
      public void DeleteDefaultParametersFile(string targetFolder)
      {
         try
         {
            var fileName = System.IO.Path.Combine(targetFolder, GetType().FullName + ".xml");
            try
            {
               System.IO.File.Delete(fileName);
            }
            catch (Exception)
            {
            }
         }
         catch (Exception e)
         {
            throw new Exception("Failed to delete default parameters file for " + GetType().FullName + ": " + e.Message, e);
         }
      }

      /// <summary>
      /// A missing file returns silently. A present file is read with a new context for Project, so
      /// values it contains override the current settings and absent ones are kept.
      /// </summary>
      public void ReadDefaultParametersFile(string folder)
      {
         try
         {
            var fileName = System.IO.Path.Combine(folder, GetType().FullName + ".xml");
            if (!System.IO.File.Exists(fileName))
               return;
            var elmt = System.Xml.Linq.XElement.Load(fileName);
            ReadPropertiesFromXElement(elmt, new CAMOperationSerializationContext(Project));
         }
         catch (Exception e)
         {
            throw new Exception("Failed to read default parameters file for " + GetType().FullName + ": " + e.Message, e);
         }
      }

      #region Private Members

      /// <summary>
      /// Shared, stateless comparer used by the SlicePlaneFace setter to detect a reselection of
      /// the same face.
      /// </summary>
      private static readonly SelectedItemComparer s_SelectionComparer = new SelectedItemComparer();

      #endregion
   }
}
