using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.CAM.Kinematics
{
    /// <summary>
    /// Represents the kinematic behavior between two links.
    /// </summary>
    public class Joint : IModelElement, IGlobalFrameProvider, INamedObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Joint"/> class.
        /// </summary>
        public Joint()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Joint"/> class from the specified
        /// <see cref="ModelJointInfo"/> object.
        /// </summary>
        /// <param name="ji">The joint info.</param>
        public Joint(ModelJointInfo ji)
        {
            this.DisplayName = ji.DisplayName;
            this.Name = ji.Name;
            this.NCAxisName = ji.NCAxisName;
            this.Type = ji.Type;
            this.DefinitionFrame = ji.ToFrame();

            // Revolute values are stored in radians. Example: a 90° MaxRate is stored as π/2.
            // Prismatic values are kept as given.
            if (Type == JointType.Hinge)
            {
                const double degToRad = 2.0 * Math.PI / 360.0;
                this.DefinitionParam = ji.DefinitionParam * degToRad;
                this.InitialParam = ji.InitialParam * degToRad;
                this.MinParam = ji.Min * degToRad;
                this.MaxParam = ji.Max * degToRad;
                this.MaxRate = ji.MaxRate * degToRad;
                this.MaxAccel = ji.MaxAccel * degToRad;
                this.MaxJerk = ji.MaxJerk * degToRad;
                this.GridCenter = ji.GridCenter * degToRad;
                this.GridStep = ji.GridStep * degToRad;
            }
            else
            {
                this.DefinitionParam = ji.DefinitionParam;
                this.InitialParam = ji.InitialParam;
                this.MinParam = ji.Min;
                this.MaxParam = ji.Max;
                this.MaxRate = ji.MaxRate;
                this.MaxAccel = ji.MaxAccel;
                this.MaxJerk = ji.MaxJerk;
                this.GridCenter = ji.GridCenter;
                this.GridStep = ji.GridStep;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Joint"/> class that is deep copy of the specified one.
        /// </summary>
        /// <param name="other">The <see cref="Joint"/> to copy.</param>
        public Joint(Joint other)
        {
            this.Name = other.Name;
            this.DisplayName = other.DisplayName;
            this.NCAxisName = other.NCAxisName;
            // The copy starts detached from any link. DeepCopy re-links the child separately.
            this.Parent = null;
            this.Child = null;
            this.Type = other.Type;

            this.DefinitionFrame = other.DefinitionFrame.Copy();
            this.DefinitionParam = other.DefinitionParam;
            this.InitialParam = other.InitialParam;
            this.MinParam = other.MinParam;
            this.MaxParam = other.MaxParam;
            this.MaxRate = other.MaxRate;
            this.MaxAccel = other.MaxAccel;
            this.MaxJerk = other.MaxJerk;
            this.GridCenter = other.GridCenter;
            this.GridStep = other.GridStep;
            // Param is set last because its setter resets frames, which needs DefinitionFrame to
            // be set already.
            this.Param = other.Param;
        }

        // Holds the name of the object.
        private string m_Name;

        /// <summary>
        /// Gets or sets the name of this joint.
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                if (m_Name == value)
                    return;

                var oldName = m_Name;
                m_Name = value;
                NameChanged?.Invoke(this, new NameChangedEventArgs(oldName, m_Name));
            }
        }

        /// <summary>
        /// Gets or sets the display name associated with this joint.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the name of the NC axis.
        /// If set, the joint will respond to NCCode positions that specify this axis name.
        /// </summary>
        public string NCAxisName { get; set; }

        /// <summary>
        /// Gets the joint, that drives this joint.
        /// </summary>
        public Joint ParentJoint
        {
            get { return Parent?.Parent as Joint; }
        }

        // Holds the link this joint is attached to.
        private Link m_Parent;

        /// <summary>
        /// Gets or sets the link this joint is attached to.
        /// </summary>
        public Link Parent
        {
            get
            {
                return m_Parent;
            }
            set
            {
                // This guard prevents a redundant remove/add and a double event subscription.
                if (m_Parent == value)
                    return;

                UnregisterParentEvents();

                // Moving the joint keeps the old and new link's Joints lists consistent with this
                // reference.
                if (m_Parent != null)
                    m_Parent.Joints.Remove(this);

                m_Parent = value;

                if (m_Parent != null && !m_Parent.Joints.Contains(this))
                    m_Parent.Joints.Add(this);

                RegisterParentEvents();

                NotifyPropertyChanged();
            }
        }
        /// <inheritdoc />
        public IModelElement ParentElement
        {
            get { return m_Parent; }
        }

        // Holds the link this joint is attached to.
        private Link m_Child;

        /// <summary>
        /// Gets or sets the link attached to this joint.
        /// </summary>
        public Link Child
        {
            get
            {
                return m_Child;
            }
            set
            {
                if (m_Child == value)
                    return;

                if (m_Child != null)
                {
                    // The outgoing child is detached before the new one is linked, and each step
                    // raises its own hierarchy event.
                    m_Child.Parent = null;
                    HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.LinkRemoved, m_Child));
                }

                m_Child = value;
                if (m_Child != null)
                {
                    m_Child.Parent = this;
                    HierarchyChanged?.Invoke(this, new HierarchyChangedEventArgs(HierarchyChangedEventArgs.ChangeType.LinkAdded, m_Child));
                }

                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the type of this joint.
        /// </summary>
        public JointType Type { get; set; }

        /// <summary>
        /// Gets or sets the model this joint belongs to.
        /// </summary>
        public KinematicModel Model { get; set; }

        // Holds the definition frame.
        private Frame m_DefFrame;

        /// <summary>
        /// Gets or sets the neutral position of this joint.
        /// </summary>
        public Frame DefinitionFrame
        {
            get
            {
                return m_DefFrame;
            }
            // Replacing the definition frame invalidates both cached frames and raises
            // FrameChanged, which may be delayed.
            set
            {
                m_DefFrame = value;
                ResetFrames();
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the neutral value for the parameter of the joint.
        /// </summary>
        public double DefinitionParam { get; set; }

        /// <summary>
        /// Gets or sets the initial joint parameter value.
        /// </summary>
        public double InitialParam { get; set; }

        // Holds the min param value.
        private double m_MinParam;

        /// <summary>
        /// Gets or sets the minimum value of the parameter of the joint.
        /// </summary>
        public double MinParam
        {
            get
            {
                return m_MinParam;
            }
            set
            {
                m_MinParam = value;
                NotifyPropertyChanged();
            }
        }

        // Holds the max param value.
        private double m_MaxParam;

        /// <summary>
        /// Gets or sets the maximum value of the parameter of the joint.
        /// </summary>
        public double MaxParam
        {
            get
            {
                return m_MaxParam;
            }
            set
            {
                m_MaxParam = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the maximum value of the parameter derivative of the joint.
        /// </summary>
        public double MaxRate { get; set; } = double.MaxValue;

        /// <summary>
        /// Gets or sets the maximum provable parameter derivative rate of change.
        /// Lower values result in smoother motion, but the actual rate of change
        /// cannot be faster than <see cref="MaxRate"/> of this joint.
        /// </summary>
        public double MaxAccel { get; set; }

        /// <summary>
        /// Gets or sets the maximum jerk of the parameter.
        /// Lower values result in smoother motion.
        /// The actual jerk cannot be faster than <see cref="MaxAccel"/> of this joint.
        /// </summary>
        public double MaxJerk { get; set; }

        /// <summary>
        /// Gets or sets the center value of quantization grid for the parameter of the joint.
        /// </summary>
        public double GridCenter { get; set; }

        /// <summary>
        /// Gets or sets the distance between to quantization grid nodes for the parameter of the joint.
        /// </summary>
        public double GridStep { get; set; }

        // Holds the parameter value.
        private double m_Param;

        /// <summary>
        /// Gets or sets the current dynamic parameter value (offset from definition).
        /// </summary>
        public double Param
        {
            get
            {
                return m_Param;
            }
            set
            {
                // Every change to the parameter invalidates the cached frames. Move many joints
                // with DelayFrameChangedEvent set to batch the notifications.
                m_Param = value;
                ResetFrames();
                NotifyPropertyChanged();
            }
        }

        // Holds the current frame.
        private Frame m_CurrentFrame;

        /// <summary>
        /// Gets the current joint position, relative to the parent [non-root] element.
        /// </summary>
        public Frame CurrentFrame
        {
            get
            {
                if (m_CurrentFrame == null)
                    ComputeCurrentFrame();
                return m_CurrentFrame;
            }
        }

        // Stores the global frame of the joint.
        private Frame m_GlobalFrame;

        /// <inheritdoc />
        public Frame GlobalFrame
        {
            get
            {
                // While FrameChanged is held back, the parent's change has not reached this cache:
                // the frame is built again on every read, so it follows the parameters.
                if (m_GlobalFrame == null || m_DelayFrameChangedEvent)
                    m_GlobalFrame = Parent != null ? Parent.GlobalFrame.ToGlobalFrame(CurrentFrame) : CurrentFrame.Copy();
                return m_GlobalFrame;
            }
        }

        // Stores a value indicating if the FrameChanged event will be suppressed during frame changes.
        bool m_DelayFrameChangedEvent;

        /// <summary>
        /// Gets or sets a value indicating whether to delay/ignore all <see cref="FrameChanged"/> events.
        /// <see cref="FrameChanged"/> will be triggered as soon as this property is set to <see langword="false"/>.
        /// </summary>
        public bool DelayFrameChangedEvent
        {
            get
            {
                return m_DelayFrameChangedEvent;
            }
            // Clearing the flag raises one pending FrameChanged if any change happened while it
            // was set, no matter how many changes there were.
            set
            {
                m_DelayFrameChangedEvent = value;
                if (!m_DelayFrameChangedEvent && m_FrameChangedTriggered)
                    NotifyFrameChanged();
            }
        }

        /// <inheritdoc />
        public event EventHandler FrameChanged;

        /// <inheritdoc />
        public event EventHandler<HierarchyChangedEventArgs> HierarchyChanged;

        /// <inheritdoc />
        public event EventHandler<NameChangedEventArgs> NameChanged;

        /// <summary>
        /// Resets the joint parameter to the initial value.
        /// </summary>
        public void Reset()
        {
            this.Param = this.InitialParam;
        }

        /// <inheritdoc />
        public IEnumerable<T> RecursiveChildren<T>()
        {
            if (Child != null)
            {
                foreach (var c in Child.RecursiveChildren<T>())
                    yield return c;
            }
        }

        /// <summary>
        /// Resets current and global frames.
        /// </summary>
        private void ResetFrames()
        {
            m_CurrentFrame = null;
            m_GlobalFrame = null;
            NotifyFrameChanged();
        }

        /// <summary>
        /// Computes the current joint position.
        /// </summary>
        private void ComputeCurrentFrame()
        {
            // The frame is rebuilt from the definition frame each time, so offsets never
            // accumulate across Param changes.
            m_CurrentFrame = this.DefinitionFrame.Copy();

            var diff = this.Param - this.DefinitionParam;

            // Differences below 1e-10 leave the definition frame unchanged, which avoids a
            // needless transform.
            if(Math.Abs(diff) > 1e-10)
            {
                if(Type == JointType.Prismatic)
                    m_CurrentFrame.Translate(this.m_CurrentFrame.Z * diff);

                if(Type == JointType.Hinge)
                    m_CurrentFrame.RotateAroundZ(diff);
            }
        }

        /// <summary>
        /// Registers for parent frame changed event.
        /// </summary>
        private void RegisterParentEvents()
        {
            if (m_Parent == null)
                return;

            m_Parent.FrameChanged += Parent_FrameChanged;
        }

        /// <summary>
        /// Unregisters from parent frame changed event.
        /// </summary>
        private void UnregisterParentEvents()
        {
            if (m_Parent == null)
                return;

            m_Parent.FrameChanged -= Parent_FrameChanged;
        }

        /// <summary>
        /// Called when <see cref="Parent"/> has changed frame.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Parent_FrameChanged(object sender, EventArgs e)
        {
            // Only the global frame depends on the parent. The current frame is relative to the
            // parent, so it stays cached.
            m_GlobalFrame = null;
            NotifyFrameChanged();
        }

        // Indicated if FrameChanged event was triggered, but delayed with DelayFrameChangedEvent.
        // In that case, event will be triggered as soon as DelayFrameChangedEvent is set to false.
        bool m_FrameChangedTriggered;

        /// <summary>
        /// Triggers FrameChanged event - only if <see cref="DelayFrameChangedEvent"/> is <see langword="false"/>.
        /// </summary>
        private void NotifyFrameChanged()
        {
            if (m_DelayFrameChangedEvent)
            {
                m_FrameChangedTriggered = true;
                return;
            }

            FrameChanged?.Invoke(this, EventArgs.Empty);
            m_FrameChangedTriggered = false;
        }

        /// <summary>
        /// Notifies observers that this instance has changed.
        /// </summary>
        /// <param name="propertyName">The changed property name.</param>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc />
        public override string ToString()
        {
            return string.Format("Joint ({0}) \"{1}\" ({2} --> {3})", Type, Name, Parent, Child);
        }

        /// <summary>
        /// Returns the copy of the joint (optionally light-weight).
        /// </summary>
        /// <param name="lightWeight">Indicates if the parameters defined in the model geometry should NOT be copied.</param>
        /// <returns>Copy of the joint.</returns>
        public Joint DeepCopy(bool lightWeight = true)
        {
            // The Joint(Joint) constructor leaves Child null, so the subtree is copied here, and
            // the Child setter re-links its Parent to the copy.
            var result = new Joint(this);
            if (this.Child != null)
                result.Child = this.Child.DeepCopy(lightWeight);

            return result;
        }
    }
}
