/*
 * Holds named numeric values and named on/off flags for a post-processor; both maps start empty.
 */
using System.Collections.Generic;

namespace MiteVex.LaserTools.CAM
{
    public class PostProcessorState
    {
        private Dictionary<string, double> m_CoordinateState = null;
        private Dictionary<string, bool> m_LogicalState = null;

        public PostProcessorState()
        {
            m_CoordinateState = new Dictionary<string, double>();
            m_LogicalState = new Dictionary<string, bool>();

        }

        /// <summary>
        /// The coordinate map can be replaced as a whole, including with null. The flag map cannot
        /// be replaced; only its contents change.
        /// </summary>
        public Dictionary<string, double> CoordinateState
        {
            get => m_CoordinateState;
            set => m_CoordinateState = value;
        }

        public Dictionary<string, bool> LogicalState
        {
            get => m_LogicalState;
        }
    }
}
