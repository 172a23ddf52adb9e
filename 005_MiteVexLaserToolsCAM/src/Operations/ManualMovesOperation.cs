using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using DevExpress.XtraLayout;

using devDept.Geometry;

using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.CAMElements;

namespace MiteVex.LaserTools.CAM.Operations {
  public class ManualMovesOperation : AOperation {
    /// <summary>
    /// Default constructor.
    /// </summary>
    /// <param name="name">Name for the operation.</param>
    /// <param name="project">CAM project associated with this operation.</param>
    public ManualMovesOperation(string name, Project project)
      : base(name, project, new FixedFeatureEntityCollection()) {
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="other">Other ManualMovesOperation object whose value should be copied.</param>
    public ManualMovesOperation(ManualMovesOperation other)
      : this(other.Name, other.Project) {
      // Each frame is copied so that edits to this copy's targets cannot move the source
      // operation's targets.
      MoveTargets =
        other.MoveTargets != null ?
        other.MoveTargets.ConvertAll(f => f.Copy()) : new List<Frame>();
      FeedRate = other.FeedRate;
      Rapid = other.Rapid;

      CommandTypeName = other.CommandTypeName;

      // Marked dirty so the copy gets regenerated rather than reusing state from the source.
      Dirty.Value = true;
    }

    /// <summary>
    /// Constructor which builds ManualMovesOperation from xml data.
    /// </summary>
    /// <param name="elmt">XElement containing data to initialize operation.</param>
    /// <param name="ctx">Data context that keeps track of all deserialized features and contours.</param>
    /// <param name="camDefData">CAM Settings Defintion Data context.</param>
    public ManualMovesOperation(XElement elmt, CAMOperationSerializationContext ctx, CAMDefinitionSerializationContext camDefData)
      : base(elmt, ctx, camDefData, new FixedFeatureEntityCollection()) {
      MoveTargets = new List<Frame>();
      int i = 0;
      while (true) {
        // Targets are read as Target_0, Target_1 and so on until the first missing index, so a gap
        // in the numbering drops every later target.
        XElement target = elmt.Element(string.Format("Target_{0}", i++));
        if (target == null) {
          break;
        }

        MoveTargets.Add(Frame.FromXElement(target));
      }

      // Read after the targets; both attributes are written by ConvertToXElement, so files saved
      // by it always carry them.
      Rapid = elmt.Attribute("Rapid").AsBool();
      FeedRate = elmt.Attribute("FeedRate").AsDouble();
    }

    /// <summary>
    /// Accessor for move targets. Frame objects specifying the
    /// XY(Z) locations to move the laser (camera).
    /// </summary>
    public List<Frame> MoveTargets { get; set; }
    public bool Rapid { get; set; }
    /// <summary>
    /// Feed in mm/s, 100 unless loaded or copied.
    /// </summary>
    public double FeedRate { get; set; } = 100; //mm/s

    public override void HandlePartReplacement(PartReplacement replacement) {
    }

    /// <summary>
    /// Builds one linear move from each target to the next, rapid or at FeedRate. The targets
    /// are kept relative to the CAM definition frame and are put into the group's frame here.
    /// </summary>
    public override void Compute() {
      CAMGroup.Clear();
      var targets = (MoveTargets ?? new List<Frame>())
        .Select(t => CAMGroup.GlobalFrame.ToLocalFrame(Project.CAMDefinition.GlobalFrame.ToGlobalFrame(t))).ToList();
      for (int i = 1; i < targets.Count; ++i) {
        CAMGroup.Add(new LinearMove(Project, targets[i - 1], targets[i]) {
          Rapid = Rapid,
          FeedRate = FeedRate
        });
      }

      if (m_ParentElement != null && !m_ParentElement.Contains(CAMGroup)) {
        InsertCAMGroup();
      }
      Dirty.Value = false;
    }

    /// <summary>
    /// Converts the ManualMovesOperation to its XElement representation.
    /// </summary>
    /// <param name="ctx">Serialization context for tracking serialized features and contours.</param>
    /// <returns>XElement form of ManualMovesOperation.</returns>
    public override XElement ConvertToXElement(FeatureSerializationContext ctx) {
      XElement elmt = base.ConvertToXElement(ctx);
      // Names must stay Target_0 upward with no gaps to match the loop in the XML constructor.
      for (int i = 0; i < MoveTargets.Count; ++i) {
        elmt.Add(MoveTargets[i].ToXElement(string.Format("Target_{0}", i)));
      }
      elmt.SetAttributeValue("FeedRate", FeedRate);
      elmt.SetAttributeValue("Rapid", Rapid);
      return elmt;
    }
  }
}
