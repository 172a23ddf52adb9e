/*
 * Registers a 2D command titled NFP Test that has no UI, ignores picked and preview points, and
 * does nothing on start.
 */
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.Util;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Commands.Tests
{
    internal class NFPTestCmd : AGeometry2DCommand
    {



        public NFPTestCmd() : base(false, false, false, "NFP Test", "MiteVex.LaserTools.Commands.NFPTestCmd", string.Empty, string.Empty)
        {



        }
        /// <summary>
        /// Always returns null; assigned values are discarded.
        /// </summary>
        public override CommandUIControl UIProvider { get => null; protected set { } }

        public override void AddPoint(double x, double y)
        {
        }
        public override void UpdatePreviewCoordinates(double x, double y)
        {
        }

        protected override void OnStart()
        {

        }
        
    }
}
