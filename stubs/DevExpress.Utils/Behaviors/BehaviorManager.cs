// Stand-in for DevExpress's BehaviorManager: keeps the behaviours set on each control (plain: they are recorded, not run).
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        private readonly Dictionary<object, Behavior[]> m_Behaviors = new Dictionary<object, Behavior[]>();

        public BehaviorManager()
        {
        }

        public BehaviorManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public void SetBehaviors(object control, Behavior[] behaviors)
        {
            foreach (Behavior behavior in behaviors)
                behavior.Owner = control;
            // The behaviours are only stored here, while DevExpress's BehaviorManager attaches
            // them so that they act on the control.
            m_Behaviors[control] = behaviors;
        }

        public Behavior[] GetBehaviors(object control)
        {
            return m_Behaviors.TryGetValue(control, out Behavior[] behaviors) ? behaviors : new Behavior[0];
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
