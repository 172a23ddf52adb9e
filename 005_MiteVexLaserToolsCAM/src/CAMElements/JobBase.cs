/*
 * Root node of a job whose children, held in m_Elements, are CAMGroup nodes. Element replacement
 * and reversal are pushed down to every group. ApplyChangesToState prepares a state that holds
 * variables for the active controller's origins. Every constructor turns on CreateRenderEntity.
 */
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core.Exceptions;
using MiteVex.LaserTools.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    public class JobBase : ACAMParentNode<CAMGroup>, IStateChangeElement
    {
        private bool m_Disposed;

        public JobBase(JobBase other)
            : base(other, true)
        {
            CreateRenderEntity = true;
            InitialJointConfig = new JointConfiguration(other.InitialJointConfig);
        }

        public JobBase(string name, Project p)
            : base(name, p, true)
        {
            CreateRenderEntity = true;
        }

        public JobBase(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx, true)
        {
            CreateRenderEntity = true;
        }

        /// <summary>
        /// Copied by the copy constructor through JointConfiguration's own copy constructor, and
        /// cleared on dispose.
        /// </summary>
        public JointConfiguration InitialJointConfig
        {
            get;
            set;
        }

        public override ACAMNode Clone()
        {
            return new JobBase(this);
        }

        public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
        {
            return base.ConvertToXElement(ctx);
        }

        /// <summary>
        /// Each overload forwards the same pair to every group, with true as the last argument. The
        /// overloads differ only in which side is a single node and which is a sequence.
        /// </summary>
        public void ReplaceOperationElements(ACAMNode key, IEnumerable<ACAMNode> value)
        {
            foreach (var element in m_Elements)
                element.ReplaceOperationElements(key, value, true);
        }

        public void ReplaceOperationElements(IEnumerable<ACAMNode> value, ACAMNode key)
        {
            foreach (var element in m_Elements)
                element.ReplaceOperationElements(value, key, true);
        }

        public void ReplaceOperationElements(IEnumerable<ACAMNode> value, IEnumerable<ACAMNode> key)
        {
            foreach (var element in m_Elements)
                element.ReplaceOperationElements(value, key, true);
        }

        /// <summary>
        /// Each group reverses its own contents before the group order is reversed, so the whole
        /// job runs backwards. Groups [A: a1, a2] [B: b1] become [B: b1] [A: a2, a1].
        /// </summary>
        public void ReverseAll()
        {
            for (int i = m_Elements.Count - 1; i >= 0; i--)
            {
                m_Elements[i].ReverseAll();
            }
            m_Elements.Reverse();
        }

        /// <summary>
        /// Works on a new State built from the given one. When the controller has no origins the
        /// loop body never runs, and that new state is returned without origin variables being
        /// added.
        /// </summary>
        public State ApplyChangesToState(State state)
        {
            var outState = new State(state);
            var activeController = Project.Machine.ActiveController;

            var origins = activeController.Origins;
            foreach (Origin origin in origins)
            {
                outState.OriginDefinitions.EnsureVarsExist(origins);
                outState.OriginTranslations.EnsureVarsExist(origins);
            }

            return outState;
        }

        protected override void Dispose(bool disposing)
        {
            // m_Disposed makes repeated calls do nothing. References are dropped only when
            // disposing is true, and base disposal runs after the flag is set.
            if (m_Disposed) return;

            if (disposing)
            {
                InitialJointConfig = null;
            }
            m_Disposed = true;
            base.Dispose(disposing);
        }
    }
}
