using System;
using System.Collections.Generic;
using System.Linq;
using MiteVex.LaserTools.Core;

namespace MiteVex.LaserTools.AppCore
{
    // =============================================================================================
    /// <summary>
    /// The environments the ribbon shows: the base environment (of the document) with the others
    /// its context offers beside it, the environment of the selected feature and a custom one, set
    /// and cleared on its own.
    /// </summary>
    // =============================================================================================
    public class EnvironmentManager : IEnvironmentManager
    {
        private List<IEnvironment> m_Active = new List<IEnvironment>();
        private List<IEnvironment> m_Offered = new List<IEnvironment>();

        public List<IEnvironment> ActiveEnvironments => m_Active.ToList();

        public IEnvironment ActiveBaseEnvironment { get; private set; }

        public IEnvironment ActiveFeatureEnvironment { get; private set; }

        public IEnvironment ActiveCustomEnvironment { get; private set; }

        public event EventHandler BaseEnvironmentChanged;

        public event EventHandler<EnvironmentsChangedEventArgs> ActiveEnvironmentsChanged;

        public void OverrideBaseEnvironment(IEnvironment environment)
        {
            if (ActiveBaseEnvironment == environment) return;
            ActiveBaseEnvironment = environment;
            BaseEnvironmentChanged?.Invoke(this, EventArgs.Empty);
            Update();
        }

        /// <summary>
        /// The environments shown beside the base one, each on its own tabs (the other environments
        /// of the active document's context).
        /// </summary>
        public void OfferEnvironments(IEnumerable<IEnvironment> environments)
        {
            m_Offered = environments?.ToList() ?? new List<IEnvironment>();
            Update();
        }

        /// <summary>
        /// The environment of the selected feature (null: none).
        /// </summary>
        public void SetFeatureEnvironment(IEnvironment environment)
        {
            if (ActiveFeatureEnvironment == environment) return;
            ActiveFeatureEnvironment = environment;
            Update();
        }

        public void SetCustomEnvironment(IEnvironment env)
        {
            if (ActiveCustomEnvironment == env) return;
            ActiveCustomEnvironment = env;
            Update();
        }

        public void ClearCustomEnvironment()
        {
            SetCustomEnvironment(null);
        }

        private void Update()
        {
            var now = new List<IEnvironment>();
            foreach (IEnvironment env in new[] { ActiveBaseEnvironment }.Concat(m_Offered).Concat(new[] { ActiveFeatureEnvironment, ActiveCustomEnvironment }))
            {
                if (env != null && !now.Contains(env)) now.Add(env);
            }
            var added = now.Except(m_Active).ToList();
            var removed = m_Active.Except(now).ToList();
            m_Active = now;
            if (added.Count > 0 || removed.Count > 0)
                ActiveEnvironmentsChanged?.Invoke(this, new EnvironmentsChangedEventArgs(added, removed));
        }
    }
}
