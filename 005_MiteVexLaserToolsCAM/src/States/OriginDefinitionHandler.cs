/*
 * Exposes the origin frames of a State, each stored as a State variable named "OriginFrame_" plus
 * the origin name, the same key State.ActiveOriginFrame reads. Reads and writes go straight to the
 * bound State, and enumeration yields origin names with the prefix removed.
 */
using MiteVex.LaserTools.CAM.Features;
using MiteVex.LaserTools.Core.Geometry;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.States
{
    public class OriginDefinitionHandler : IEnumerable<KeyValuePair<string, Frame>>
    {
        private State m_State;
        private static readonly string s_OriginDefinitionPrefix = "OriginFrame_";

        public OriginDefinitionHandler(State s)
        {
            m_State = s;
        }

        /// <summary>
        /// The getter throws from the State's dictionary when no variable exists for this origin
        /// yet; EnsureVarsExist creates one.
        /// </summary>
        public Frame this[string originName]
        {
            get
            {
                return (Frame)m_State[s_OriginDefinitionPrefix + originName];
            }
            set
            {
                m_State[s_OriginDefinitionPrefix + originName] = value;
            }
        }

        public bool Contains(string originName)
        {
            return m_State.ContainsVar(s_OriginDefinitionPrefix + originName);
        }

        public IEnumerator<KeyValuePair<string, Frame>> GetEnumerator()
        {
            // Casts each matching value to Frame, so a non-Frame value stored under the prefix
            // throws during enumeration.
            return m_State
                .Where(kvp => kvp.Key.StartsWith(s_OriginDefinitionPrefix))
                .Select(kvp => new KeyValuePair<string, Frame>(kvp.Key.Substring(s_OriginDefinitionPrefix.Length), (Frame)kvp.Value.Value))
                .GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_State
                .Where(kvp => kvp.Key.StartsWith(s_OriginDefinitionPrefix))
                .Select(kvp => new KeyValuePair<string, Frame>(kvp.Key.Substring(s_OriginDefinitionPrefix.Length), (Frame)kvp.Value.Value))
                .GetEnumerator();
        }

        /// <summary>
        /// Adds a default Frame for each origin that has no frame variable yet and leaves existing
        /// frames untouched, so calling it again is harmless and keeps earlier definitions.
        /// </summary>
        public void EnsureVarsExist(IEnumerable<Origin> origins)
        {
            foreach (Origin origin in origins)
            {
                string varName = s_OriginDefinitionPrefix + origin.Name;
                if (!m_State.ContainsVar(varName))
                {
                    m_State[varName] = new Frame();
                }
            }
        }
    }
}
