using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.Util.SimplifyPolyline;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace MiteVex.LaserTools.Commands.Modification2D
{
    /// <summary>
    /// Simplifies a set of polylines in the background.
    /// </summary>
    internal class SimplifyPolylineUpWorkUnit : ACommandWorkUnit
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SimplifyPolylineUpWorkUnit"/> class.
        /// </summary>
        /// <param name="cmd">The parent command.</param>
        public SimplifyPolylineUpWorkUnit(SimplifyPolyline cmd)
            : base(cmd)
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether high quality simplification should be done or not.
        /// </summary>
        public bool IsHighQuality { get; set; }

        /// <summary>
        /// Gets or sets the resulting polylines.
        /// </summary>
        public List<LinearPath> ResultCurves { get; set; }

        /// <summary>
        /// Gets or sets the selected entities.
        /// </summary>
        public List<LinearPath> SelectedCurves { get; set; }

        /// <summary>
        /// Gets or sets the simplification tolerance.
        /// </summary>
        public double Tolerance { get; set; }

        #endregion

        #region Methods

        /// <inheritdoc/>
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // The finally block always stops this animation, also on cancellation or an
                // exception.
                this.StartContinuousAnimation("Working", worker);

                // A fresh list per run; on cancellation it stays partly filled, and the completion
                // handler still reads it.
                ResultCurves = new List<LinearPath>();
                foreach (LinearPath linearPath in SelectedCurves)
                {
                    if (worker.CancellationPending)
                    {
                        return;
                    }

                    // Work on a clone so the original stays in the model until commit and the
                    // preview can be thrown away.
                    LinearPath copy = (LinearPath)linearPath.Clone();
                    System.Collections.Generic.IList<devDept.Geometry.Point3D> simplifiedPoints =
                        Core.Util.SimplifyPolyline.SimplificationHelpers.Simplify(
                            copy.Vertices,
                            (devDept.Geometry.Point3D p1, devDept.Geometry.Point3D p2) =>
                            {
                                // Points closer than a tenth of the tolerance count as equal; with
                                // a tolerance of 0.5 mm that is 0.05 mm.
                                return p1.DistanceTo(p2) < Tolerance * .1;
                            },
                            p => p.X,
                            p => p.Y,
                            p => p.Z,
                            this.Tolerance,
                            this.IsHighQuality);

                    // The simplified points replace the clone's vertices, so each result keeps the
                    // original's other entity properties.
                    copy.Vertices = simplifiedPoints.ToArray();
                    ResultCurves.Add(copy);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                this.StopContinuousAnimation(worker);
            }
        }

        #endregion
    }
}
