/*
 * Splits geometry in two at a normalized parameter along U or V, on a worker thread. If InputBrep
 * is set, the face at InputBrepFaceID is subdivided in place along an iso curve; otherwise
 * InputSurface is split into two new surfaces. WorkCompleted replaces InputSurface with the two
 * halves when both exist, then regenerates and redraws the viewport. Errors from the geometry step
 * are shown in a message box and absorbed. Only errors from the surrounding setup are stored in
 * Exception and rethrown. Parameters at or within 0.0001 of either end of the range produce no
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MiteVex.LaserTools.Core.Commands;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Resources;

namespace MiteVex.LaserTools.Commands.Modification3D
{
    internal class SplitSurfaceUVWorkUnit : WorkUnit
    {
        /// <summary>
        /// Halves from the surface path only; both must be non-null for WorkCompleted to replace
        /// the input.
        /// </summary>
        private Surface m_ResultS1;

        private Surface m_ResultS2;

        /// <summary>
        /// True splits along U, false along V.
        /// </summary>
        public bool IsSplitU { get; set; } = true;

        public AGeometry3DCommand ActiveCommand { get; set; }

        public Exception Exception { get; protected set; }

        public Brep InputBrep { get; set; }

        /// <summary>
        /// Index into InputBrep.Faces of the face to subdivide.
        /// </summary>
        public int InputBrepFaceID { get; set; }

        public Surface InputSurface { get; set; }

        /// <summary>
        /// Fraction of the domain from 0 to 1, not a raw domain value; values below 0.0001 or above
        /// 0.9999 make every split method return without changing anything.
        /// </summary>
        public double SplitParameterValue { get; set; }

        public override void DoWork(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // Makes the progress bar's cancel button visible with image and text;
                // CompileUserInterfaceElements applies the change.
                LaserToolsApp.Instance.ActiveViewport.ProgressBar.CancelButton.StyleMode = devDept.Eyeshot.Control.ToolBarButton.styleType.ImageAndText;
                LaserToolsApp.Instance.ActiveViewport.ProgressBar.CancelButton.ToolTipText = Resources.Resources.sCancel;
                LaserToolsApp.Instance.ActiveViewport.ProgressBar.CancelButton.Visible = true;
                LaserToolsApp.Instance.ActiveViewport.CompileUserInterfaceElements();

                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                try
                {
                    // The Brep path edits InputBrep in place and sets no result surfaces, so
                    // WorkCompleted only regenerates and redraws. InputBrep takes precedence when
                    // both inputs are set.
                    if (InputBrep != null)
                    {
                        InputBrep.Rebuild(0f, false);
                        if (IsSplitU)
                        {
                            SubdivideFaceU(SplitParameterValue);
                        }
                        else
                        {
                            SubdivideFaceV(SplitParameterValue);
                        }
                    }
                    else if (InputSurface != null)
                    {
                        Surface lower;
                        Surface upper;
                        if (IsSplitU)
                        {
                            SplitSurfaceU(SplitParameterValue, InputSurface, out lower, out upper);
                        }
                        else
                        {
                            SplitSurfaceV(SplitParameterValue, InputSurface, out lower, out upper);
                        }

                        m_ResultS1 = lower;
                        m_ResultS2 = upper;
                    }
                }
                catch (Exception ex)
                {
                    // Geometry errors are shown to the user here and do not reach the outer catch,
                    // so Exception stays unset for them.
                    XtraMessageBox.Show(ex.Message, Resources.Resources.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // Only failures outside the geometry step, such as the progress bar setup or
                // starting the animation, are recorded and rethrown.
                Exception = ex;
                throw;
            }
            finally
            {
                StopContinuousAnimation(worker);
            }
        }

        public override void WorkCancelled(object environment)
        {
            base.WorkCancelled(environment);
        }

        public override void WorkCompleted(object environment)
        {
            // When the split was skipped or the Brep path ran, this block is skipped and the
            // existing entities stay as they are.
            if ((m_ResultS1 != null) && (m_ResultS2 != null))
            {
                if ((InputSurface != null) && (m_ResultS1 != null) && (m_ResultS2 != null))
                {
                    LaserToolsApp.Instance.ActiveViewport.Entities.Remove(InputSurface);
                    m_ResultS1.Color = InputSurface.Color;
                    m_ResultS1.ColorMethod = colorMethodType.byEntity;
                    m_ResultS2.Color = InputSurface.Color;
                    m_ResultS2.ColorMethod = colorMethodType.byEntity;

                    LaserToolsApp.Instance.ActiveViewport.Entities.Add(m_ResultS1);
                    LaserToolsApp.Instance.ActiveViewport.Entities.Add(m_ResultS2);
                }
            }

            // Regeneration and redraw happen on every completion, whichever path ran.
            LaserToolsApp.Instance.ActiveViewport.RootBlock.Entities.Regen(null);
            LaserToolsApp.Instance.ActiveViewport.Invalidate();
        }

        public override void WorkFailed(object environment)
        {
            base.WorkFailed(environment);
        }

        /// <summary>
        /// Returns false with both outputs null when the parameter is too close to either end.
        /// </summary>
        private bool SplitSurfaceU(double normalizedParam, Surface s, out Surface lower, out Surface upper)
        {
            lower = null;
            upper = null;
            if ((normalizedParam < 0.0001) || (normalizedParam > 0.9999))
            {
                return false;
            }

            double param2 = normalizedParam;
            double param3 = 1.0 - normalizedParam;
            // Linear interpolation over the U domain: with a domain of 2 to 6 and a parameter of
            // 0.25, the split value is 2 × 0.75 + 6 × 0.25 = 3.0.
            double splitParameterValue = ((s.DomainU.Min * param3) + (s.DomainU.Max * param2));

            s.SplitAtU(splitParameterValue, out lower, out upper);

            return true;
        }

        private bool SplitSurfaceV(double normalizedParam, Surface s, out Surface lower, out Surface upper)
        {
            lower = null;
            upper = null;
            if ((normalizedParam < 0.0001) || (normalizedParam > 0.9999))
            {
                return false;
            }

            double param2 = normalizedParam;
            double param3 = 1.0 - normalizedParam;
            // Same interpolation as the U case, over DomainV.
            double surfSplitParam = ((s.DomainV.Min * param3) + (s.DomainV.Max * param2));

            s.SplitAtV(surfSplitParam, out lower, out upper);

            return true;
        }

        private bool SubdivideFaceU(double normalizedParam)
        {
            if ((normalizedParam < 0.0001) || (normalizedParam > 0.9999))
            {
                return false;
            }

            // The iso curve is built from the normalized value directly and then used as the
            // single cutting curve for the face.
            ICurve c = CurveUtil.GetIsoCurveU(InputBrep.Faces[InputBrepFaceID], normalizedParam);
            var result = InputBrep.SubdivideBy(InputBrepFaceID, new List<ICurve>(1) { c });

            // True only when the subdivision reports Success.
            return (booleanFailureType.Success == result);
        }

        private bool SubdivideFaceV(double normalizedParam)
        {
            if ((normalizedParam < 0.0001) || (normalizedParam > 0.9999))
            {
                return false;
            }

            ICurve c = CurveUtil.GetIsoCurveV(InputBrep.Faces[InputBrepFaceID], normalizedParam);
            var result = InputBrep.SubdivideBy(InputBrepFaceID, new List<ICurve>(1) { c });

            return (booleanFailureType.Success == result);
        }
    }
}
