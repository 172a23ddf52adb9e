/*
 * Gives NC axis coordinates a view over a State's variable table, storing each one under the key
 * "$$$NC_" plus the axis name, so axis "X" lives in variable "$$$NC_X". The indexer writes into
 * the bound State in place. Set instead goes through State.SetVar and returns a State that may be
 * a different object from the one this handler is bound to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.States
{
    public class NCCoordStateHandler : IEnumerable<KeyValuePair<string, Variant>>
    {
        private State m_State;
        private static readonly string s_NCCoordPrefix = "$$$NC_";

        public NCCoordStateHandler(State s)
        {
            m_State = s;
        }

        public double this[string ncCoord]
        {
            get
            {
                return (double)m_State[s_NCCoordPrefix + ncCoord];
            }
            set
            {
                m_State[s_NCCoordPrefix + ncCoord] = value;
            }
        }

        public bool Contains(string ncCoord)
        {
            return m_State.ContainsVar(s_NCCoordPrefix + ncCoord);
        }

        /// <summary>
        /// Returns false and hands back fallbackVal when the axis has no variable; a stored value
        /// that is not a double throws on the cast.
        /// </summary>
        public bool TryGet(string ncCoord, out double result, double fallbackVal)
        {
            if (m_State.TryGetVariable(s_NCCoordPrefix + ncCoord, out var var))
            {
                result = (double)var.Value;
                return true;
            }
            result = fallbackVal;
            return false;
        }

        public State Set(string ncCoord, double val)
        {
            return m_State.SetVar(s_NCCoordPrefix + ncCoord, val);
        }

        public Dictionary<string, double> GetAll()
        {
            Dictionary<string, double> res = new Dictionary<string, double>();
            foreach (KeyValuePair<string, Variant> kvp in m_State)
            {
                // Strips the prefix, so a variable "$$$NC_Y" holding 5.5 becomes the entry Y =
                // 5.5.
                if (kvp.Key.StartsWith(s_NCCoordPrefix)) res.Add(kvp.Key.Substring(s_NCCoordPrefix.Length), (double)kvp.Value.Value);
            }
            return res;
        }

        public IEnumerator<KeyValuePair<string, Variant>> GetEnumerator()
        {
            return m_State
                .Where(kvp => kvp.Key.StartsWith(s_NCCoordPrefix))
                .GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_State
                .Where(kvp => kvp.Key.StartsWith(s_NCCoordPrefix))
                .GetEnumerator();
        }

        public override string ToString()
        {
            // Produces text such as "X=10.00; Y=5.50", with two decimals per value.
            return string.Join("; ", this.Select(kvp => string.Format("{0}={1:F2}", kvp.Key.Substring(s_NCCoordPrefix.Length), kvp.Value.Value)));
        }
    }
}
