/*
 * Exposes per-origin translation frames of a State, each stored as a variable named
 * "OriginTranslation_" plus the origin name. State.ActiveOriginTranslation and
 * SetOriginTransformation use the same key. Reads and writes go directly to the bound State, and
 * enumeration yields origin names with the prefix stripped.
 */
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.States
{
    public class OriginTranslationHandler : IEnumerable<KeyValuePair<string, Frame>>
    {
        private State m_State;

        private static readonly string s_OriginTranslationPrefix = "OriginTranslation_";

        public OriginTranslationHandler(State s)
        {
            m_State = s;
        }

        /// <summary>
        /// Reading an origin with no translation variable throws from the State's dictionary; the
        /// setter adds the variable when it is missing.
        /// </summary>
        public Frame this[string originName]
        {
            get
            {
                return (Frame)m_State[s_OriginTranslationPrefix + originName];
            }
            set
            {
                m_State[s_OriginTranslationPrefix + originName] = value;
            }
        }

        public bool Contains(string originName)
        {
            return m_State.ContainsVar(s_OriginTranslationPrefix + originName);
        }

        public IEnumerator<KeyValuePair<string, Frame>> GetEnumerator()
        {
            // Yields name/frame pairs such as ("G54", frame) for the variable
            // "OriginTranslation_G54".
            return m_State
                .Where(kvp => kvp.Key.StartsWith(s_OriginTranslationPrefix))
                .Select(kvp => new KeyValuePair<string, Frame>(kvp.Key.Substring(s_OriginTranslationPrefix.Length), (Frame)kvp.Value.Value))
                .GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_State
                .Where(kvp => kvp.Key.StartsWith(s_OriginTranslationPrefix))
                .Select(kvp => new KeyValuePair<string, Frame>(kvp.Key.Substring(s_OriginTranslationPrefix.Length), (Frame)kvp.Value.Value))
                .GetEnumerator();
        }

        /// <summary>
        /// Gives each listed origin a default Frame translation only when none exists, keeping any
        /// translation already set.
        /// </summary>
        public void EnsureVarsExist(IEnumerable<Origin> origins)
        {
            foreach (Origin origin in origins)
            {
                string varName = s_OriginTranslationPrefix + origin.Name;
                if (!m_State.ContainsVar(varName))
                {
                    m_State[varName] = new Frame();
                }
            }
        }
    }
}
