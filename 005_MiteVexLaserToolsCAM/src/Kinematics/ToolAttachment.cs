/*
 * Connects a tool holder and a tool to a parent component such as an attach point, and works out
 * the tool centre point (TCP) frame through them. Each setter stores the new part and calls
 * UpdateLinks, which places the holder at the parent, places the tool at the holder's mount frame
 * or at the parent, and redoes their attachments. UpdateLinks also picks the outermost part
 * present as the frame source, whose FrameChanged event is passed on as TCPFrameChanged. The TCP
 * getters compose the holder mount frame, the tool's TCP frame and the parent's global frame,
 * using whichever are present.
 */
using System;

using MiteVex.LaserTools.CAM.Features;
using devDept.Geometry;
using FrameCore = MiteVex.LaserTools.Core.Geometry.Frame;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    public class ToolAttachment
    {
        public ToolAttachment()
        {

        }

        /// <summary>
        /// The fields are set before Parent, so the Parent setter's single UpdateLinks call already
        /// sees the holder and tool; with a null ap no linking takes place.
        /// </summary>
        public ToolAttachment(ToolHolder holder, Tool tool, AttachPoint ap)
        {
            m_Holder = holder;
            m_Tool = tool;
            Parent = ap;
        }

        public event EventHandler ToolChanged;

        public event EventHandler HolderChanged;

        public event EventHandler JointChanged;

        public event EventHandler TCPFrameChanged;

        /// <summary>
        /// The part whose FrameChanged is being listened to; UpdateLinks unsubscribes from the old
        /// one before it chooses the next.
        /// </summary>
        private IGlobalFrameProvider m_CurrentFrameProvider;

        /// <summary>
        /// Gets or sets the tool holder.
        /// </summary>
        ToolHolder m_Holder;
        public ToolHolder Holder
        {
            get { return m_Holder; }
            set
            {
                if (m_Holder != value)
                {
                    // The outgoing holder is detached so it stops following this attachment.
                    if (m_Holder != null)
                        m_Holder.Attachment.Detach();

                    m_Holder = value;
                    UpdateLinks();
                    // Raised after UpdateLinks, so handlers see the new placement.
                    if (HolderChanged  != null)
                        HolderChanged(this, EventArgs.Empty);
                }
            }
        }

        Tool m_Tool;
        public Tool Tool
        {
            get { return m_Tool; }
            set
            {
                if (m_Tool != value)
                {
                    if (m_Tool != null)
                        m_Tool.Attachment.Detach();

                    m_Tool = value;
                    UpdateLinks();
                    if (ToolChanged  != null)
                        ToolChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Gets or sets the attach point.
        /// </summary>
        IComponentParent m_AttachPoint;
        public IComponentParent Parent
        {
            get { return m_AttachPoint; }
            set
            {
                if (m_AttachPoint != value)
                {
                    m_AttachPoint = value;
                    UpdateLinks();
                    if (JointChanged  != null)
                        JointChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Reapplies placement after the tool's own frames change; without a tool nothing is done
        /// and no event is raised.
        /// </summary>
        public void NotifyToolDefinitionChanged()
        {
            if (m_Tool == null)
                return;

            UpdateLinks();

            ToolChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the position of the TCP in the local frame of the joint.
        /// </summary>
        /// <returns></returns>
        public FrameCore GetLocalTCPFrame()
        {
            if (Holder != null && Tool != null)
            {
                // The tool's TCP frame is given relative to its mount, so it is expressed in the
                // holder's frame through the mount frame.
                return Holder.ToolMountFrame.ToGlobalFrame(Tool.TCPFrame);
            }
            if (Tool != null)
            {
                return Tool.TCPFrame;
            }
            if (Holder != null)
            {
                return Holder.ToolMountFrame;
            }
            // With neither part present, the TCP sits at the local origin with its Z axis pointing
            // along minus Z.
            return new FrameCore(new Point3D(), Vector3D.AxisMinusZ);
        }

        /// <summary>
        /// Returns the position of the TCP in the local frame of the base link of the robot.
        /// </summary>
        /// <returns></returns>
        public FrameCore GetGlobalTCPFrame()
        {
            if (Parent != null)
            {
                // Without a parent the local frame is returned as it is.
                return Parent.GlobalFrame.ToGlobalFrame(GetLocalTCPFrame());
            }
            return GetLocalTCPFrame();
        }

        private void UpdateLinks()
        {
            // Unsubscribing first keeps the handler from being attached twice and stops events
            // from a part that is no longer the frame source.
            UnregisterFrameProviderEvents();
            // With no parent nothing is listened to; otherwise the tool is preferred, then the
            // holder, then the parent itself.
            if (Parent == null)
            {
                m_CurrentFrameProvider = null;
            }
            else if (Tool != null)
            {
                m_CurrentFrameProvider = Tool;
            }
            else if (Holder != null)
            {
                m_CurrentFrameProvider = Holder;
            }
            else
            {
                m_CurrentFrameProvider = Parent;
            }
            if (Holder != null)
            {
                if (Parent != null)
                {
                    // The holder is moved onto the parent's frame before being attached, so it
                    // starts at the right place.
                    Holder.GlobalFrame = Parent.GlobalFrame.Copy();
                    Holder.Attachment.AttachTo(Parent);
                }
                else
                {
                    Holder.Attachment.Detach();
                }
            }
            if (Tool != null)
            {
                if (Holder != null)
                {
                    // The tool goes to the holder's mount frame, expressed in global coordinates.
                    Tool.GlobalFrame = Holder.GlobalFrame.ToGlobalFrame(Holder.ToolMountFrame);
                    Tool.Attachment.AttachTo(Holder);
                }
                else if (Parent != null)
                {
                    Tool.GlobalFrame = Parent.GlobalFrame.Copy();
                    Tool.Attachment.AttachTo(Parent);
                }
                else
                {
                    Tool.Attachment.Detach();
                }
            }
            RegisterFrameProviderEvents();
        }

        private void UnregisterFrameProviderEvents()
        {
            if (m_CurrentFrameProvider != null)
            {
                m_CurrentFrameProvider.FrameChanged -= M_CurrentFrameProvider_FrameChanged;
            }
        }


        private void RegisterFrameProviderEvents()
        {
            if (m_CurrentFrameProvider != null)
            {
                m_CurrentFrameProvider.FrameChanged += M_CurrentFrameProvider_FrameChanged;
            }
        }

        /// <summary>
        /// Passes on frame changes of the selected part as TCP changes without working out the new
        /// frame.
        /// </summary>
        private void M_CurrentFrameProvider_FrameChanged(object sender, EventArgs e)
        {
            if (TCPFrameChanged != null)
                TCPFrameChanged(this, EventArgs.Empty);
        }
    }
}
