/*
 * Keeps the project's controlled components in a list ordered by priority, follows the project's
 * observable collection, and asks each component's active controller in turn for a joint
 * configuration. The result of one controller is passed to the next, so components later in the
 * order can refine or overwrite joints set by earlier ones. Entries with a negative priority are
 * left out of solving. It also composes global frames through chains of components for a given
 * configuration and finds direct NC axis controllers by axis name.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.MachineControl;
using MiteVex.LaserTools.CAM.States;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Grinding;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace MiteVex.LaserTools.CAM.MachineControl
{
    /// <summary>
    /// This class is used to keep the controlled components of a project up to date. E.g. the control of the machine will be done here.
    /// </summary>
    public class ProjectController
    {
        /// <summary>
        /// Keeps the update priority of controlled components. A priority must always be positive. The Lower the number
        /// the earlier it will be updated. Negative priorities will be ignored.
        /// </summary>
        List<(int Priority, AControlledComponent Component)> m_PriorityList;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="project">The project to control.</param>
        public ProjectController(Project project)
        {
            // Every existing component starts at priority 100, and since all values are equal the
            // list needs no sort here.
            this.Project = project;
            m_PriorityList = new List<(int, AControlledComponent)>();
            foreach (var component in this.Project.ControlledComponents)
            {
                // default priority
                m_PriorityList.Add((100, component));
            }

            // From here on the list follows additions, removals and resets of the project's
            // collection.
            this.Project.ControlledComponents.CollectionChanged += ControlledComponents_CollectionChanged;
        }

        /// <summary>
        /// Access to the project.
        /// </summary>
        public Project Project { get; }

        /// <summary>
        /// Updates the priority of a component.
        /// Negative priorities are ignored.
        /// </summary>
        /// <param name="component">The component to change.</param>
        /// <param name="priority">The new priority of the component.</param>
        public void SetPriority(AControlledComponent component, int priority)
        {
            if (component == null)
                return;

            //Find exisiting priority.
            int index = m_PriorityList.FindIndex(kvp => kvp.Component == component);
            // A component not already in the list is not added, because only the project's
            // collection adds entries. A negative value is stored like any other: the GetSolution
            // overloads then skip the component, while GetCurrentConfiguration and the NC
            // controller lookups still include it.
            if (index >= 0)
            {
                m_PriorityList[index] = (priority, component);
                // List.Sort is not stable, so components that share a priority can change their
                // relative order after any re-sort.
                m_PriorityList.Sort((a, b) => a.Priority.CompareTo(b.Priority));
            }
        }

        public JointConfiguration GetCurrentConfiguration()
        {
            JointConfiguration cfg = new JointConfiguration();

            // Components are read in priority order, and a later component's value for a joint
            // replaces an earlier one because Set is called for each pair. Negative priorities are
            // not skipped here.
            foreach ((int priority, AControlledComponent acc) in this.m_PriorityList)
            {
                if (acc != null)
                {
                    foreach (var kvp in acc.ActiveController.GetCurrentConfiguration())
                    {
                        cfg.Set(kvp.Key, kvp.Value);
                    }
                }
            }
            return cfg;
        }

        public JointConfiguration GetSolution(Frame globalFrame, IModelElement parent, JointConfiguration lastCfg, bool preferDirectControl, bool autoReset = true)
        {
            JointConfiguration cfg = new JointConfiguration(lastCfg);

            foreach ((int priority, AControlledComponent acc) in m_PriorityList)
            {
                if (priority < 0)
                    continue;
                if (acc != null)
                {
                    // Each controller starts from the configuration returned by the one before, so
                    // the order of m_PriorityList decides which controller has the last word on a
                    // shared joint.
                    cfg = acc.ActiveController.GetSolution(globalFrame, parent, cfg, preferDirectControl, autoReset);
                }
            }
            return cfg;
        }
        /// <summary>
        /// Gets the JointConfiguration for a given CAMMove and progress
        /// </summary>
        public JointConfiguration GetSolution(ACAMMove move, double progressOnMove, JointConfiguration lastCfg, bool autoReset = true)
        {
            JointConfiguration _cfg = new JointConfiguration(lastCfg);
            CAMSetup setup = move.Setup;
            // Without a setup there is no part or active controller to work with, and lastCfg
            // itself is returned rather than the new configuration.
            if (setup == null)
                return lastCfg;
            Part part = setup.ActivePart;
            IGlobalFrameProvider parent = null;
            if (part != null)
                setup.PartAttachments.TryGetParent(part, out parent);

            foreach ((int priority, AControlledComponent acc) in m_PriorityList)
            {
                if (priority < 0)
                    continue;
                if (acc != null)
                {
                    // For a Machine with a setup-level active controller, that controller replaces
                    // the machine's own ActiveController; otherwise the machine is solved like any
                    // other component.
                    if ((acc is Machine))
                    {  // active machine controller is always prioritized
                        if (setup?.ActiveController != null)
                        {
                            setup.ActiveController.PartParent = parent as IModelElement;
                            _cfg = setup.ActiveController.GetSolution(move, progressOnMove, _cfg, autoReset);
                            continue;
                        }
                    }
                    acc.ActiveController.PartParent = parent as IModelElement;
                    _cfg = acc.ActiveController.GetSolution(move, progressOnMove, _cfg, autoReset);
                }
            }
            return _cfg;
        }

        public JointConfiguration GetSolution(Frame target, State state, JointConfiguration lastCfg, bool autoReset = true)
        {
            // This overload and the next forward with a null parent and preferDirectControl false,
            // so the parent is guessed from the state's active origin.
            return GetSolution(target, null, null, false, state, lastCfg, autoReset);
        }
        public JointConfiguration GetSolution(Frame target, Frame baseFrame, State state, JointConfiguration lastCfg, bool autoReset = true)
        {
            return GetSolution(target, baseFrame, null, false, state, lastCfg, autoReset);
        }
        public JointConfiguration GetSolution(Frame target, Frame baseFrame, IComponentParent parent, State state, JointConfiguration lastCfg, bool autoReset = true)
        {
            return GetSolution(target, baseFrame, null, false, state, lastCfg, autoReset);
        }

        public JointConfiguration GetSolution(Frame target, Frame baseFrame, IComponentParent parent, bool preferDirectControl, State state, JointConfiguration lastCfg, bool autoReset = true)
        {
            if (parent == null)
            {
                // With no parent given, the one found from the state's active origin is used, and
                // that result may still be null.
                parent = GuessParent(state);
            }
            foreach ((int priority, AControlledComponent ccmp) in m_PriorityList)
            {
                if (priority < 0)
                    continue;
                if (ccmp != null)
                {
                    // The parent must be null or an IModelElement, because any other
                    // IComponentParent makes this cast throw InvalidCastException.
                    lastCfg = ccmp.ActiveController.GetSolution(target, baseFrame, (IModelElement)parent, preferDirectControl, state, lastCfg, autoReset);
                }
            }
            return lastCfg;
        }

        public JointConfiguration GetSolution(Frame target, Frame baseFrame, State state, JointConfiguration lastCfg, List<string> relevantJoints, bool autoReset = true)
        {
            return GetSolution(target, baseFrame, null, false, state, lastCfg, relevantJoints, autoReset);
        }

        public JointConfiguration GetSolution(Frame target, Frame baseFrame, IComponentParent parent, bool preferDirectControl, State state, JointConfiguration lastCfg, List<string> relevantJoints, bool autoReset = true)
        {
            if (parent == null)
                parent = GuessParent(state);
            foreach ((int priority, AControlledComponent ccmp) in m_PriorityList)
            {
                if (priority < 0)
                    continue;
                if (ccmp != null)
                {
                    lastCfg = ccmp.ActiveController.GetSolution(target, baseFrame, parent, preferDirectControl, state, lastCfg, relevantJoints, autoReset, true);
                }
            }
            return lastCfg;
        }

        /// <summary>
        /// Starts at the origin that state.ActiveOrigin selects and climbs through Origin parents
        /// until it meets a non-Origin IComponentParent, which it returns. Any other parent type,
        /// or the end of the chain, gives null, and because the Origin test comes first an Origin
        /// is never returned.
        /// </summary>
        private IComponentParent GuessParent(State state)
        {
            object thisOrigin = Project.Origins[state.ActiveOrigin];
            while (thisOrigin != null)
            {
                if (thisOrigin is Origin thisOriginOrigin)
                {
                    thisOrigin = thisOriginOrigin.Parent;
                }
                else if (thisOrigin is IComponentParent _parent)
                    return _parent;
                else
                {
                    thisOrigin = null;
                }
            }
            return null;
        }

        public Frame GetGlobalFrame(IGlobalFrameProvider gfp, JointConfiguration jointConfig)
        {
            // The ancestor chain is reversed so the walk starts at the root and builds the frame
            // downward in pLocal.
            List<IGlobalFrameProvider> gfps = Kinematics.Util.GetParentsRecursive(gfp).Reverse().ToList();
            Frame pLocal = new Frame();
            AControlledComponent parentComponent = null;
            IModelElement parentEntity = null;
            for (int i = 0; i < gfps.Count; i++)
            {
                IGlobalFrameProvider _gfp = gfps[i];
                if (_gfp is IModelElement _ize)
                {
                    // Consecutive model elements of one component are collapsed into the deepest
                    // one, kept in parentEntity, whose frame is added only when the walk leaves
                    // that component.
                    if (_ize.Model.ParentComponent != parentComponent)
                    {
                        if (parentEntity != null)
                        {
                            // The controller gives the element's global frame for jointConfig.
                            // Turning it into a frame relative to the component's own global frame
                            // lets it be stacked on the chain built so far, wherever the component
                            // sits.
                            Frame f = parentComponent.ActiveController.GetGlobalFrame(jointConfig, parentEntity);
                            f = parentEntity.Model.ParentComponent.GlobalFrame.ToLocalFrame(f);
                            pLocal = pLocal.ToGlobalFrame(f);
                        }
                        parentComponent = _ize.Model.ParentComponent;
                    }
                    parentEntity = _ize;
                }
                else
                {
                    if (parentEntity != null)
                    {
                        Frame f = parentComponent.ActiveController.GetGlobalFrame(jointConfig, parentEntity);
                        f = parentEntity.Model.ParentComponent.GlobalFrame.ToLocalFrame(f);
                        pLocal = pLocal.ToGlobalFrame(f);
                    }
                    if (_gfp is IAttachable _ia)
                    {
                        // An attachable that is attached to nothing restarts the chain at its own
                        // global frame, while an attached one adds its relative frame to the
                        // chain.
                        if (_ia.Attachment.AttachedTo == null)
                            pLocal = _ia.GlobalFrame.Copy();
                        else
                            pLocal = pLocal.ToGlobalFrame(_ia.Attachment.RelativeFrame);
                    }

                    // A controlled component becomes the owner for the model elements that follow
                    // it in the chain.
                    if (_gfp is AControlledComponent _cc)
                    {
                        parentComponent = _cc;
                    }
                    parentEntity = null;
                }
            }
            // Flushes a model element still pending at the end of the walk, whose frame would
            // otherwise never be added.
            if (parentEntity != null && parentEntity.Model.ParentComponent == parentComponent)
            {
                Frame f = parentComponent.ActiveController.GetGlobalFrame(jointConfig, parentEntity);
                f = parentEntity.Model.ParentComponent.GlobalFrame.ToLocalFrame(f);
                pLocal = pLocal.ToGlobalFrame(f);
            }

            return pLocal;
        }

        /// <summary>
        /// Called when the ControlledComponents in the project change.
        /// </summary>
        /// <param name="sender">The sender of this event</param>
        /// <param name="e">Event data that informs about the changes to the collection.</param>
        private void ControlledComponents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Reset carries no OldItems, so entries are dropped by checking which components are
            // no longer in the collection.
            if (e.Action == NotifyCollectionChangedAction.Reset)
                m_PriorityList.RemoveAll(kvp => !this.Project.ControlledComponents.Contains(kvp.Component));
            if (e.OldItems != null)
                foreach (AControlledComponent cc in e.OldItems)
                {
                    m_PriorityList.RemoveAll(kvp => kvp.Component == cc);
                }
            // New items start at priority 100. A Move lists the same item as old and new, so it is
            // removed and re-added, and a priority set through SetPriority goes back to 100.
            if (e.NewItems != null)
                foreach (AControlledComponent cc in e.NewItems)
                {
                    m_PriorityList.Add((100, cc));
                }
            m_PriorityList.Sort((a, b) => a.Priority.CompareTo(b.Priority));
        }

        internal IEnumerable<DirectAxisController> GetAllNCControllers()
        {
            // Yields lazily in priority order, including components with a negative priority.
            foreach (var pair in m_PriorityList)
            {
                if (pair.Component == null)
                    continue;
                foreach (var ac in pair.Component.ActiveController.AxisControllers.OfType<DirectAxisController>())
                    yield return ac;
            }
        }

        internal DirectAxisController GetNCController(string v)
        {
            // The pattern matches the given name followed only by digits, so "X" matches "X" and
            // "X2" but not "XA". The name v is inserted without escaping, so regex characters in
            // it keep their special meaning. The first match in priority order is returned, or
            // null if there is none.
            var axisRegex = new System.Text.RegularExpressions.Regex($"\\A{v}\\d*\\Z");
            foreach (var pair in m_PriorityList)
            {
                if (pair.Component == null)
                    continue;

                var ncController = pair.Component.ActiveController.AxisControllers.OfType<DirectAxisController>().FirstOrDefault(ctrl => axisRegex.IsMatch(ctrl.NCAxisName));
                if (ncController != null)
                    return ncController;
            }

            return null;
        }
    }
}
