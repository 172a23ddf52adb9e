using MiteVex.LaserTools.Core;
using System.Xml.Linq;
using MiteVex.LaserTools.Core.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.CAM.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
    /// <summary>
    /// Represents a group of elements on the same layer
    /// Used to differentiate group like outlines, fill regions etc.
    /// </summary>
    public class ConnectionPath : CAMGroup
    {



        /// <summary>
        /// Constructor Copy Constructor
        /// </summary>
        /// <param name="other">other session</param>
        public ConnectionPath(ConnectionPath other)
            : base(other)
        {
            // Copy Constructor base class does almost all
            ConnectionPathIndex = other.ConnectionPathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionPath"/> class.
        /// </summary>
        /// <param name="name">The name of the ConnectionPath.</param>
        /// <param name="pathIndex">Index of the connection path.</param>
        /// <param name="p">The project the group belongs to.</param>
        public ConnectionPath(string name, int pathIndex, Project p)
            :base(name + " Connection path" + pathIndex, p)
        {
            // There is one space before "Connection", unlike Approach and Retract; for example "A"
            // and 5 give "A Connection path5".
            ConnectionPathIndex = pathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionPath"/> class.
        /// </summary>
        /// <param name="pathIndex">Index of the connection path.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        public ConnectionPath(int pathIndex, Project p)
            : base("Connection path" + pathIndex, p)
        {
            // For example, index 5 gives the name "Connection path5".
            ConnectionPathIndex = pathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionPath" /> class.
        /// </summary>
        /// <param name="elmt">The XElement the object should be initialized with.</param>
        /// <param name="ctx">The context.</param>
        public ConnectionPath(XElement elmt, CAMDefinitionSerializationContext ctx)
            : base(elmt, ctx)
        {
            // A missing attribute loads as 0.
            ConnectionPathIndex = XElementExtensions.IntAttribute(elmt, @"ConnectionPathIndex", 0);
        }



        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionPath"/> class.
        /// </summary>
        /// <param name="pathIndex">Index of the connection path.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        /// <param name="elmts">The Elements to add to this group.</param>
        public ConnectionPath(int pathIndex, Project p, params ACAMNode[] elmts)
            : base("Connection path"+ pathIndex, p, elmts)
        {
            // The elements go to the base constructor; the index is stored only here.
            ConnectionPathIndex = pathIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionPath"/> class.
        /// </summary>
        /// <param name="pathIndex">Index of the connection path.</param>
        /// <param name="p">The CAMProject the group belongs to.</param>
        /// <param name="elmts">The Elements to add to this group.</param>
        public ConnectionPath(int pathIndex, Project p, System.Collections.Generic.IEnumerable<ACAMNode> elmts)
            : base("Connection path" + pathIndex, p, elmts)
        {
            // Any sequence of nodes is accepted.
            ConnectionPathIndex = pathIndex;
        }

        /// <summary>
        /// Gets the index of the connection path. The number how often this path is found in the CAMProject.
        /// </summary>
        /// <value>
        /// The index of the connection path.
        /// </value>
        public int ConnectionPathIndex { get; protected set; }
    }
}
