using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Collision;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Resources;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Windows.Forms;
using System.ServiceModel;
using MiteVex.LaserTools.Settings;
using DevExpress.XtraVerticalGrid.Rows;

namespace MiteVex.LaserTools.CAM.Modificators;
/// <summary>
/// Event args for a control point of a rotation modifier
/// </summary>
public class ControlPointEventArgs : EventArgs
{
      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="controlPoint">control point</param>
      public ControlPointEventArgs(RotationModifierControlPoint controlPoint)
      {
            // The control point is passed on as it is, so handlers share and may change the same
            // instance.
            ControlPoint = controlPoint;
      }

      /// <summary>
      /// Control point
      /// </summary>
      public RotationModifierControlPoint ControlPoint { get; }
}
/// <summary>
/// Model of a control point
/// </summary>
public class RotationModifierControlPoint
{

      /// <summary>
      /// constructor
      /// </summary>
      /// <param name="move">move</param>
      /// <param name="values">joint values</param>
      /// <param name="editStart">should the start frame be editable, or end frame</param>
      public RotationModifierControlPoint(ACAMMove move, double[] values, bool editStart)
      {
            // The joint values array is kept as given rather than copied, so changes made by the
            // caller afterwards are seen through this control point.
            Move = move;
            JointValues = values;
            // When true, the start frame of the move is edited; when false, the end frame is
            // edited.
            EditStartFrame = editStart;
      }
      /// <summary>
      /// Mode of a control point. Interpolate will interpolate between in- and outcome frame, Freeze will keep the original angles and edit the original combination,
      /// EditDegree performs an independent edit of the combination
      /// </summary>
      public ControlPointMode Mode { get; set; }

      /// <summary>
      /// Affected move
      /// </summary>
      public ACAMMove Move { get; set; }

      /// <summary>
      /// Joint values
      /// </summary>
      public double[] JointValues { get; set; }

      /// <summary>
      /// Should the start frame be edited or end frame?
      /// </summary>
      public bool EditStartFrame { get; set; }

      /// <summary>
      /// Control mode for a control point
      /// </summary>
      public enum ControlPointMode
      {
            /// <summary>
            /// Interpolates between the subsequent combination target
            /// </summary>
            Interpolate,
            /// <summary>
            /// Freezes the original joint values
            /// </summary>
            FreezeOriginalAngles,
            /// <summary>
            /// Edits the joint values independently
            /// </summary>
            EditAngles,

            // The names the side control uses for these modes.
            Joints = EditAngles,
            Frozen = FreezeOriginalAngles,
      }
}
