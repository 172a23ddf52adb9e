/*
 * Converts a point, a frame offset or a direction given in one reference frame into another, shows
 * the numbers in the input boxes and marks the frames and the result with origin symbols in the
 * viewport. OnCommandSet runs once per command: it fills both frame combos with joint names,
 * subscribes to kinematic pose changes and installs four origin symbols. After that, every combo
 * change, source value change or pose change calls Recompute, which rebuilds the results from the
 * current selections. Frame combo changes first resolve the selected joint, because Recompute uses
 * that joint before looking at the selected index.
 */
using DevExpress.XtraEditors.Controls;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.MachineSimulation.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Control;
using System.Xml.Linq;
using devDept.Graphics;
using devDept.Geometry;
using DevExpress.XtraEditors;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;

namespace MiteVex.LaserTools.MachineSimulation.UserControls.SideControls
{
    public partial class UserControlSideTransformTest : MiteVex.LaserTools.Core.UI.CommandSideControlBase
    {
        private Machine m_Machine;
        /// <summary>
        /// Null while World or TCP is selected in the source combo; otherwise the joint whose
        /// global frame is the source.
        /// </summary>
        private Joint m_SourceJoint;
        private Joint m_TargetJoint;
        /// <summary>
        /// These symbols sit at indexes 1 to 3 of the viewport's symbol array, and Recompute reads
        /// them back by those indexes.
        /// </summary>
        private OriginSymbol m_SourceOS;
        private OriginSymbol m_TargetOS;
        private OriginSymbol m_PointOS;

        public UserControlSideTransformTest()
        {
            InitializeComponent();
        }

        public TransformTestCommand Command { get; private set; }

        protected override void OnCommandSet()
        {
            base.OnCommandSet();
            // Recompute reaches the viewport through this property.
            Command = this.m_Command as TransformTestCommand;

            var project = LaserToolsApp.Instance.ActiveProject;
            m_Machine = project.Machine;
            // Without a machine the command is cancelled before anything is wired up, so the
            // combos keep only their fixed entries and no pose events arrive.
            if (m_Machine == null)
            {
                Command.Cancel(false);
                return;
            }
            // Joint names are appended after the two fixed combo entries, so index 2 and up names
            // a joint; PickSourceJoint and PickTargetJoint rely on this.
            var jointNames = m_Machine.KinematicModel.Joints.Select(j => j.Name).ToList();
            // Recomputing on pose changes keeps joint and TCP frames current while the machine
            // moves.
            m_Machine.KinematicModel.PoseChanged += Model_PoseChanged;
            m_CBSourceFrame.Properties.Items.AddRange(jointNames);
            m_CBTargetFrame.Properties.Items.AddRange(jointNames);

            m_UCMachineControl.Project = project;

            // Origin symbols
            Transformation t = new Transformation();
            // All three symbols start at this identity placement; Recompute later replaces each
            // transformation.
            t.Identity();
            m_SourceOS = new OriginSymbol(2, originSymbolStyleType.Centered, Color.Black, Color.Black, Color.Black, Color.Black, Color.Red,
                                            Color.Green, Color.Blue, "Source frame", string.Empty, string.Empty,
                                            string.Empty, false, t, false);
            m_TargetOS = new OriginSymbol(2, originSymbolStyleType.Centered, Color.Black, Color.Black, Color.Black, Color.Black, Color.Red,
                                            Color.Green, Color.Blue, "Target frame", string.Empty, string.Empty,
                                            string.Empty, false, t, false);         
            m_PointOS = new OriginSymbol(4, originSymbolStyleType.Centered, Color.Black, Color.Black, Color.Black, Color.Black, Color.Red,
                                            Color.Green, Color.Blue, "Point", string.Empty, string.Empty,
                                            string.Empty, false, t, false);
            // The order matters: index 0 is the default symbol, then source, target and point,
            // which Recompute reads as indexes 1, 2 and 3.
            Command.Viewport.ActiveViewport.OriginSymbols = new OriginSymbol[] { OriginSymbol.GetDefaultOriginSymbol(), m_SourceOS, m_TargetOS, m_PointOS,  };
            // The new symbol array is compiled here so the viewport can show it.
            Command.Viewport.CompileUserInterfaceElements();
        }

        /// <summary>
        /// Resolves each frame in this order: a selected joint, index 0 as an identity World frame,
        /// then the tool attachment's TCP frame, and finally a new Frame when there is no machine
        /// or tool attachment. Joint frames are copied because Frame mode translates and rotates
        /// the source in place.
        /// </summary>
        private void Recompute()
        {
            var project = LaserToolsApp.Instance.ActiveProject;
            Frame source;
            if(m_SourceJoint != null)
            {
                source = m_SourceJoint.GlobalFrame.Copy();
            }
            else if(m_CBSourceFrame.SelectedIndex == 0) // World
            {
                source = new Frame();
            }
            else if (project.Machine != null && project.Machine.ToolAttachment != null)
            {
                source = project.Machine.ToolAttachment.GetGlobalTCPFrame();
            }
            else
            {
                source = new Frame();
            }

            Frame target;
            if (m_TargetJoint != null)
            {
                target = m_TargetJoint.GlobalFrame.Copy();
            }
            else if (m_CBTargetFrame.SelectedIndex == 0) // World
            {
                target = new Frame();
            }
            else if (project.Machine != null && project.Machine.ToolAttachment != null)
            {
                target = project.Machine.ToolAttachment.GetGlobalTCPFrame();
            }
            else
            {
                target = new Frame();
            }

            var osSource = Command.Viewport.ActiveViewport.OriginSymbols[1];
            var osTarget = Command.Viewport.ActiveViewport.OriginSymbols[2];
            var osPoint = Command.Viewport.ActiveViewport.OriginSymbols[3];

            osTarget.Transformation = target.GetTransform();
            osTarget.LabelOrigin = "Target frame";
            osTarget.Visible = true;

            // Point mode treats the input as a position, so translation applies. With source World
            // and a target moved by (10,0,0) without rotation, (12,3,0) becomes (2,3,0).
            if (m_CBConversionMode.SelectedItem.ToString() == "Point")
            {

                Point3D point = m_InputSourceValues.GetPoint();
                point = target.ToLocalPoint(source.ToGlobalPoint(point));
                // The target boxes have no ValueChanged handler, so writing results here does not
                // start another Recompute.
                m_InputTargetValues.SetValues(point);


                // Places the result marker at the converted point, taken from target coordinates
                // back to world. The source frame's orientation is kept.
                var marker = source.Copy();
                marker.MoveTo(target.ToGlobalPoint(point));
                osPoint.Transformation = marker.GetTransform();
                osPoint.LabelAxisZ = null;
                osPoint.LabelOrigin = "Point";
                osPoint.Visible = true;

            }
            else if (m_CBConversionMode.SelectedItem.ToString() == "Frame")
            {
                // Frame mode shifts the source frame by the input vector and then expresses it
                // relative to the target; the local root is the position shown.
                source.Translate(m_InputSourceValues.GetVector());
                var local = target.ToLocalFrame(source);
                
                m_InputTargetValues.SetValues(local.Root);

                // Both frames are turned half a turn about their X axis before angles are read.
                // The source symbol drawn at the end shows this shifted and rotated source.
                local.RotateAroundX(Math.PI);
                source.RotateAroundX(Math.PI);

                Vector3D angles;
                switch (m_CBAngleMode.SelectedItem.ToString())
                {
                    case "YPR":
                        // Dividing by π and multiplying by 180 gives degrees, so π/2 radians shows
                        // as 90.
                        angles = local.GetYawPitchRoll() / Math.PI * 180.0;
                        break;

                    case "RPY":
                        angles = local.GetRollPitchYaw() / Math.PI * 180.0;
                        break;

                    case "Eyeshot":
                        // Only the rotation that carries world X onto the local X axis is used, so
                        // any spin of the frame about its own X axis does not show in these
                        // angles.
                        Utility.GetRotationAxisAndAngle(Vector3D.AxisX, local.X, out var axis, out var angle);
                        (new Quaternion(axis, angle)).ToEulerAngles(out var ea1, out var ea2, out var ea3);
                        angles = new Vector3D(ea1, ea2, ea3) / Math.PI * 180.0;
                        break;

                    // Compares target and source yaw, pitch and roll directly without using the
                    // local frame; the result is their difference in degrees.
                    case "Test":
                        var atcp = target.GetYawPitchRoll();
                        var afs = source.GetYawPitchRoll();
                        var err = (atcp - afs) / Math.PI * 180.0;
                        angles = err;
                        break;

                    case "XYZ":
                        angles = local.GetEulerAnglesXYZ() / Math.PI * 180.0;
                        break;

                    // Any other combo text gets the same angles as XYZ.
                    default:
                        angles = local.GetEulerAnglesXYZ() / Math.PI * 180.0;
                        break;

                }
                m_InputTargetAngles.SetValues(angles);

                // The point symbol takes the shifted, rotated source frame with its orientation.
                osPoint.Transformation = source.GetTransform();
                osPoint.LabelAxisZ = null;
                osPoint.LabelOrigin = "Point";
                osPoint.Visible = true;

            }
            else
            {
                // Direction mode maps vectors only, so frame origins have no effect; with both
                // frames unrotated the direction is unchanged.
                Vector3D source_dir = new Vector3D(m_InputSourceValues.CoordinateX, m_InputSourceValues.CoordinateY, m_InputSourceValues.CoordinateZ);
                source_dir = target.ToLocalVector(source.ToGlobalVector(source_dir));
                m_InputTargetValues.CoordinateX = source_dir.X;
                m_InputTargetValues.CoordinateY = source_dir.Y;
                m_InputTargetValues.CoordinateZ = source_dir.Z;

                // The direction symbol is anchored at the target origin and built from the
                // direction expressed in world terms.
                var os_dir = new Frame(target.Root, target.ToGlobalVector(source_dir));
                osPoint.Transformation = os_dir.GetTransform();
                osPoint.LabelAxisZ = "Dir";
                osPoint.LabelOrigin = null;
                osPoint.Visible = true;
            }

            // The source symbol is updated last, so it reflects any translation and rotation
            // applied above.
            osSource.Transformation = source.GetTransform();
            osSource.LabelOrigin = "Source frame";
            osSource.Visible = true;
        }

        /// <summary>
        /// Index 0 is World and index 1 is TCP; any other entry's text must be a key in the active
        /// controller's joint dictionary.
        /// </summary>
        private void PickSourceJoint()
        {
            if (m_CBSourceFrame.SelectedIndex > 1) // 0 World and 1 TCP
            {
                m_SourceJoint = m_Machine.ActiveController.JointDictionary[m_CBSourceFrame.Text];
            }
            else
            {
                m_SourceJoint = null;
            }
        }

        private void PickTargetJoint()
        {
            if (m_CBTargetFrame.SelectedIndex > 1) // 0 World and 1 TCP
            {
                m_TargetJoint = m_Machine.ActiveController.JointDictionary[m_CBTargetFrame.Text];
            }
            else
            {
                m_TargetJoint = null;
            }
        }

        /// <summary>
        /// Raised by the machine's kinematic model after the pose changes.
        /// </summary>
        private void Model_PoseChanged(object sender, EventArgs e)
        {
            Recompute();
        }
        /// <summary>
        /// The joint is resolved first because Recompute uses m_SourceJoint before it checks the
        /// selected index.
        /// </summary>
        private void m_CBSourceFrame_SelectedIndexChanged(object sender, EventArgs e)
        {
            PickSourceJoint();
            Recompute();
        }
        private void m_CBAngleMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Recompute();
        }

        /// <summary>
        /// The target joint is resolved first, because Recompute uses m_TargetJoint before the
        /// combo index.
        /// </summary>
        private void m_CBTargetFrame_SelectedIndexChanged(object sender, EventArgs e)
        {
            PickTargetJoint();
            Recompute();
        }

        private void m_CBConversionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Recompute();
        }

        /// <summary>
        /// Wired only to the source boxes, so any edit there updates the results at once.
        /// </summary>
        private void m_InputSourceValues_ValueChanged(object sender, EventArgs e)
        {
            Recompute();
        }
    }
}
