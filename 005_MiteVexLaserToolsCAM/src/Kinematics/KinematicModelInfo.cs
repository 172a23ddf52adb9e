using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using devDept.Geometry;

namespace MiteVex.LaserTools.CAM.Kinematics
{
  /// <summary>
  /// Representation of the <see cref="KinematicModel"/> that can be saved/loaded via XML serialization.
  /// </summary>
  public class KinematicModelInfo
  {
    /// <summary>
    /// Name of the model.
    /// </summary>
    [XmlAttribute]
    public string Name { get; set; } = "";

    /// <summary>
    /// Name of the root link.
    /// The root link is always added to the model.
    /// </summary>
    [XmlAttribute]
    public string RootLinkName { get; set; } = "";

    /// <summary>
    /// List of links in the model.
    /// </summary>
    [XmlArray("Links")]
    [XmlArrayItem("Link")]
    public List<ModelLinkInfo> Links { get; set; } = new List<ModelLinkInfo>();

    /// <summary>
    /// List of joints in the model.
    /// </summary>
    [XmlArray("Joints")]
    [XmlArrayItem("Joint")]
    public List<ModelJointInfo> Joints { get; set; } = new List<ModelJointInfo>();

    /// <summary>
    /// List of attach points in the model.
    /// </summary>
    [XmlArray("AttachPoints")]
    [XmlArrayItem("AttachPoint")]
    public List<ModelAttachPointInfo> AttachPoints { get; set; } = new List<ModelAttachPointInfo>();

    /// <summary>
    /// Creates an empty <see cref="KinematicModelInfo"/> instance.
    /// </summary>
    public KinematicModelInfo()
    {
    }

    /// <summary>
    /// Creates a <see cref="KinematicModelInfo"/> instance from an enumerable of <paramref name="chains"/>.
    /// </summary>
    /// <param name="name">Name of the robot (kinematic model).</param>
    /// <param name="chains">Collection of the kinematic chains of the model.</param>
    public KinematicModelInfo(string name, IEnumerable<KinematicChainInfo> chains)
    {
      // Every chain hangs off one shared root link named "Root_Link", so the name of the root link
      // is the same for all models built by this constructor.
      Name = name;
      RootLinkName = "Root_Link";
      Links.Add(new ModelLinkInfo() { Name = RootLinkName, Bodies = new List<string>(), CollisionBodies = new List<string>() });      

      foreach(KinematicChainInfo kci in chains)
      {
        // Joint names are prefixed with the chain name, so equal joint names in different chains
        // stay unique in the model. The joint's InitialParam becomes DefinitionParam and
        // StartParam becomes InitialParam.
        List<ModelJointInfo> modelJointInfos = kci.Joints.ConvertAll(j => new ModelJointInfo()
        {
          Axis = j.Axis,
          RefDir = j.RefDir,
          Pos = j.Pos,
          Name = kci.Name + "." + j.Name,
          DisplayName = j.DisplayName ?? j.Name,
          DefinitionParam = j.InitialParam,
          InitialParam = j.StartParam,
          GridCenter = j.GridCenter,
          GridStep = j.GridSize,
          Max = j.Max,
          Min = j.Min,
          MaxRate = j.MaxRate,
          MaxAccel = j.MaxAccel,
          MaxJerk = j.MaxJerk,
          Type = j.Type,
          NCAxisName = j.NCAxisName
        });

        // One link per joint, at the same index. The loop below relies on this pairing: joint j
        // drives link j.
        List<ModelLinkInfo> modelLinkInfos = kci.Joints.ConvertAll(j => new ModelLinkInfo()
        {
          Name = kci.Name + "." + j.Name + "_Link",
          Bodies = j.Bodies,
          CollisionBodies = j.CollisionBodies,
          CollisionModelFile = j.CollisionModelFile
        });

        // A fixed joint and a link for the chain root are put at index 0, which keeps joints and
        // links aligned. Each chain therefore has at least one joint and one link before the
        // fixed-tail check.
        modelJointInfos.Insert(0, new ModelJointInfo() { Name = kci.Name + "." + kci.Root.Name, Type = JointType.Fixed });
        modelLinkInfos.Insert(0, new ModelLinkInfo()
        {
          Name = kci.Name + "." + kci.Root.Name + "_Link",
          DisplayName = kci.Root.Name,
          Bodies = kci.Root.Bodies,
          CollisionBodies = kci.Root.CollisionBodies,
          CollisionModelFile = kci.Root.CollisionModelFile
        });

        // The root joint of every chain connects the shared model root to the chain's root link.
        modelJointInfos[0].ParentLink = RootLinkName;
        modelJointInfos[0].ChildLink = modelLinkInfos[0].Name;

        // if last joint is a fixed one, we attach an attach point there and remove it from the list of joints.
        if (modelJointInfos.Last().Type == JointType.Fixed)
        {
          // The last fixed joint turns into an attach point instead. Its link is dropped too, so
          // the two lists keep equal length. For a chain with only its root, this removes the root
          // joint and root link, and the attach point then sits on the model root.
          ModelJointInfo modelJointInfo = modelJointInfos.Last();
          modelJointInfos.Remove(modelJointInfo);
          modelLinkInfos.RemoveAt(modelLinkInfos.Count - 1);
          // Fall back to the model root when no link is left after the removal.
          string parentLink = RootLinkName;
          if (modelLinkInfos.Count > 0)
          {
            parentLink = modelLinkInfos.Last().Name;
          }
          AttachPoints.Add(new ModelAttachPointInfo()
          {
            Name = modelJointInfo.Name,
            ParentLink = parentLink,
            Pos = modelJointInfo.Pos,
            Axis = modelJointInfo.Axis,
            RefDir = modelJointInfo.RefDir
          });
        }

        // Starts at 1 because joint 0 was already wired to the model root. Joint j goes from link
        // j-1 to link j, so the chain is serial with no branches.
        for (int j = 1; j < modelJointInfos.Count; ++j)
        {
          modelJointInfos[j].ParentLink = modelLinkInfos[j - 1].Name;
          modelJointInfos[j].ChildLink = modelLinkInfos[j].Name;
        }
        Links.AddRange(modelLinkInfos);
        Joints.AddRange(modelJointInfos);
      }
    }

    /// <inheritdoc/>
    public override string ToString()
    {
      return "KinematicModel \"" + Name + "\"";
    }
  }

  /// <summary>
  /// Representation of the <see cref="Link"/> that can be saved/loaded via XML serialization.
  /// </summary>
  public class ModelLinkInfo
  {
    /// <summary>
    /// Name of the link.
    /// </summary>
    [XmlAttribute]
    public string Name { get; set; }

    [XmlAttribute]
    public string DisplayName { get; set; }

    /// <summary>
    /// List of body identifiers (file name, or key in <see cref="KinematicsXmlHelper.BodyHashtable"/>).
    /// </summary>
    [XmlArrayItem("Body")]
    public List<string> Bodies { get; set; }

    /// <summary>
    /// List of collision body identifiers (file name, or key in <see cref="KinematicsXmlHelper.BodyHashtable"/>).
    /// </summary>
    [XmlArrayItem("CollisionBody")]
    public List<string> CollisionBodies { get; set; }

    [XmlAttribute]
    public string CollisionModelFile { get; set; }

    /// <inheritdoc/>
    public override string ToString()
    {
      return $"Link \"{Name}\" ({Bodies?.Count ?? 0} Bodies, {CollisionBodies?.Count ?? 0} CollisionBodies)";
    }
  }

  /// <summary>
  /// Representation of the <see cref="Joint"/> that can be saved/loaded via XML serialization.
  /// </summary>
  public class ModelJointInfo
  {
    /// <summary>
    /// Name of the joint.
    /// </summary>
    [XmlAttribute]
    public string Name { get; set; }

    /// <summary>
    /// Display name of the joint (typically the name of the axis in the NC controller).
    /// </summary>
    [XmlAttribute]
    public string DisplayName { get; set; }

    /// <summary>
    /// Name of the axis in the NC controller, which corresponds to this joint.
    /// </summary>
    [XmlAttribute]
    public string NCAxisName { get; set; }

    /// <summary>
    /// Name of the parent link of this joint.
    /// </summary>
    [XmlAttribute]
    public string ParentLink { get; set; }

    /// <summary>
    /// Name of the child link of this joint.
    /// </summary>
    [XmlAttribute]
    public string ChildLink { get; set; }

    /// <summary>
    /// Type of the joint (see <see cref="JointType"/> for possible values).
    /// </summary>
    [XmlAttribute]
    public JointType Type { get; set; }

    /// <summary>
    /// Position (3d vector) of the joint, i.e. the position at which the joint is connected ("attached") to its parent link.
    /// </summary>
    public VectorInfo Pos { get; set; } = new VectorInfo(0, 0, 0);

    /// <summary>
    /// Axis (3d vector) of the joint.
    /// </summary>
    public VectorInfo Axis { get; set; } = new VectorInfo(0, 0, 1);

    /// <summary>
    /// Reference direction (3d vector) of the joint.
    /// </summary>
    public VectorInfo RefDir { get; set; } = new VectorInfo(1, 0, 0);

    /// <summary>
    /// Minimum parameter value.
    /// </summary>
    [XmlAttribute]
    public double Min { get; set; }

    /// <summary>
    /// Maximum parameter value.
    /// </summary>
    [XmlAttribute]
    public double Max { get; set; }

    /// <summary>
    /// Maximum velocity along the joint.
    /// </summary>
    [XmlAttribute]
    public double MaxRate { get; set; }

    /// <summary>
    /// Maximum acceleration along the joint.
    /// </summary>
    [XmlAttribute]
    public double MaxAccel { get; set; }

    /// <summary>
    /// Maximum jerk along the joint.
    /// </summary>
    [XmlAttribute]
    public double MaxJerk { get; set; }

    /// <summary>
    /// Value of the joint parameter at time of definition.
    /// </summary>
    [XmlAttribute]
    public double DefinitionParam { get; set; }

    /// <summary>
    /// Initial value of the joint parameter.
    /// </summary>
    [XmlAttribute]
    public double InitialParam { get; set; }

    /// <summary>
    /// Center of the grid for the parameter value.
    /// </summary>    
    [XmlAttribute]
    public double GridCenter { get; set; }

    /// <summary>
    /// Grid spacing for the parameter value.
    /// </summary>
    [XmlAttribute]
    public double GridStep { get; set; }

    /// <summary>
    /// Creates a frame from <see cref="Pos"/>, <see cref="Axis"/> and <see cref="RefDir"/>.
    /// </summary>
    public Core.Geometry.Frame ToFrame()
    {
      // The cross product of Axis and RefDir gives the second in-plane direction. Crossing back
      // gives a first direction that is orthogonal to Axis even if RefDir was not. Example: Axis
      // (0,0,1) and RefDir (1,0,1) give dir2 (0,1,0) and dir1 (1,0,0). The lengths are not
      // normalized here, and a RefDir parallel to Axis gives zero vectors.
      Vector3D dir1 = RefDir.ToVector();
      Vector3D dir2 = Vector3D.Cross(Axis.ToVector(), dir1);
      dir1 = Vector3D.Cross(dir2, Axis.ToVector()); // make sure that "dir1" is orthogonal to "Axis".
      return new Core.Geometry.Frame(Pos.ToPoint(), dir1, dir2);
    }

    /// <inheritdoc/>
    public override string ToString()
    {
      return $"Joint \"{Name}\" ({Type}, \"{ParentLink}\" -> \"{ChildLink}\")";
    }
  }

  /// <summary>
  /// Representation of the <see cref="AttachPoint"/> that can be saved/loaded via XML serialization.
  /// </summary>
  public class ModelAttachPointInfo
  {
    /// <summary>
    /// Name of the attach point.
    /// </summary>
    [XmlAttribute]
    public string Name { get; set; }

    /// <summary>
    /// Position (3d vector) of the attach point.
    /// </summary>
    public VectorInfo Pos { get; set; } = new VectorInfo(0, 0, 0);

    /// <summary>
    /// Axis (3d vector) of the attach point.
    /// </summary>
    public VectorInfo Axis { get; set; } = new VectorInfo(0, 0, 1);

    /// <summary>
    /// Reference direction (3d vector) of the attach point.
    /// </summary>
    public VectorInfo RefDir { get; set; } = new VectorInfo(1, 0, 0);

    /// <summary>
    /// Name of the link, to which this attach point is attached.
    /// </summary>
    [XmlAttribute]
    public string ParentLink { get; set; }

    /// <summary>
    /// Creates a frame from <see cref="Pos"/>, <see cref="Axis"/> and <see cref="RefDir"/>.
    /// </summary>
    public Core.Geometry.Frame ToFrame()
    {
      // Same construction as ModelJointInfo.ToFrame: dir1 is re-derived so that it is orthogonal
      // to Axis. Example: Axis (0,0,1) and RefDir (1,0,1) give dir1 (1,0,0).
      Vector3D dir1 = RefDir.ToVector();
      Vector3D dir2 = Vector3D.Cross(Axis.ToVector(), dir1);
      dir1 = Vector3D.Cross(dir2, Axis.ToVector()); // make sure that "dir1" is orthogonal to "Axis".
      return new Core.Geometry.Frame(Pos.ToPoint(), dir1, dir2);
    }

    /// <inheritdoc/>
    public override string ToString()
    {
      return "AttachPoint \"" + Name + "\" (Link \"" + ParentLink + "\")";
    }
  }

}
