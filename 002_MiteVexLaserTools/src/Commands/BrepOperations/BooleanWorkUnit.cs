/*
 * Performs a chained Boolean in the background: the base body is combined with each tool body in
 * turn, and each operation applies to every piece produced so far. For example, with base A, tools
 * B and C, and mode 1, Result starts as {A}, then becomes the pieces of A minus B, then each of
 * those pieces minus C, concatenated. WorkComplete then swaps the inputs for the result bodies in
 * the viewport and colors them. An empty final result is thrown as a failure.
 */
using Curve = devDept.Eyeshot.Entities.Curve;
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Control;
using devDept.Eyeshot;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Util;
using MiteVex.LaserTools.Core.Commands;
using System.ComponentModel;
using devDept.Eyeshot.Entities;
using System.Drawing;

namespace MiteVex.LaserTools.Commands.BrepOperations
{
    public class BooleanWorkUnit : ACommandWorkUnit
    {
        public BooleanWorkUnit(Boolean cmd) : base(cmd)
        {
        }

        public AGeometry3DCommand ActiveCommand { get; set; }

        public int BooleanMode { get; set; }

        public Color BrepTargetColor { get; set; }

        public double EdgeRebuildTolerance { get; set; }

        public Exception Exception { get; protected set; }

        public bool FixTopology { get; set; }

        public List<Brep> InputBrepBodies { get; set; }

        public Brep InputBrepBody { get; set; }

        public bool RegenEdges { get; set; }

        public Brep[] Result { get; private set; }
        /// <summary>
        /// Expects InputBrepBodies to be non-null; with an empty list, Result stays the base body
        /// alone and is returned as the result.
        /// </summary>
        protected override void Work(BackgroundWorker worker, DoWorkEventArgs doWorkEventArgs)
        {

            try
            {

                StartContinuousAnimation(Resources.Resources.sWorkUnitWorking, worker);

                Result = new Brep[] { InputBrepBody };

                foreach (var inputBrepBody in InputBrepBodies)
                {
                    var list = new List<Brep>();

                    // Every piece from the previous tool is combined with the current tool, so the
                    // piece count can grow or shrink at each step.
                    foreach (var body in Result)
                    {
                        Brep[] results;

                        if (BooleanMode == 0)
                        {
                            results = Brep.Union(body, inputBrepBody);
                        }
                        else if (BooleanMode == 1)
                        {
                            results = Brep.Difference(body, inputBrepBody);
                        }
                        else
                        {
                            results = Brep.Intersection(body, inputBrepBody);
                        }

                        // A null result drops that piece, so if every piece fails the final Result
                        // is empty and the failure below is thrown.
                        if (results != null)
                        {
                            list.AddRange(results);
                        }
                    }

                    if (list != null)
                    {
                        Result = list.ToArray();
                    }

                }

                if (Result == null)
                {
                    throw new InvalidOperationException(Resources.Resources.sBooleanOperationFailed);
                }

                if (Result.Length == 0)
                {
                    throw new Exception(Resources.Resources.sBooleanOperationFailed);
                }



            }
            catch
            {

                throw;
            }
            finally
            {
                // Stopped in finally, so the animation ends whether the work succeeds or throws.
                StopContinuousAnimation(worker);
            }

        }
        /// <summary>
        /// Inputs are removed only while still present, so bodies already taken out of the viewport
        /// are skipped.
        /// </summary>
        protected override void WorkComplete(Workspace environment)
        {
            if (Result != null && Exception == null)
            {
                if (Viewport.Entities.Contains(InputBrepBody))
                {
                    Viewport.Entities.Remove(InputBrepBody);
                }

                foreach (var inputBrepBody in InputBrepBodies)
                {
                    if (Viewport.Entities.Contains(inputBrepBody))
                    {
                        Viewport.Entities.Remove(inputBrepBody);
                    }
                }

                foreach (var brep in Result)
                {
                    // Setting byEntity makes the assigned BrepTargetColor the color shown for each
                    // result body.
                    brep.Color = BrepTargetColor;
                    brep.ColorMethod = colorMethodType.byEntity;

                    Viewport.Entities.Add(brep);
                }

            }
        }

    }
}
