/*
 * Breaks an ordered list of moves into runs of neighbouring moves that share a property: tangent
 * behaviour, feed rate, parent group or runtime type. Each method walks the list once, keeps the
 * original order and starts a new run when the compared value changes. Moves that are apart in the
 * list are never merged, and empty runs are never returned.
 */
using MiteVex.LaserTools.CAM.CAMElements;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiteVex.LaserTools.CAM.Util
{
    public static class GroupingUtil
    {
        #region Public methods

        /// <summary>
        /// Groups linear moves by tangent behaviour; moves of other types are skipped and end up in
        /// no group. A change counts when the tangent difference has a squared length above 0.0001,
        /// i.e. a length above 0.01. A run is either straight or curving with one turn direction.
        /// </summary>
        public static List<List<ACAMMove>> SplitToolpathIntoCurvatureSegments(List<ACAMMove> moves, bool keepMoveAtSplit = false)
        {
            var result = new List<List<ACAMMove>>();
            var currentList = new List<ACAMMove>();

            Vector3D relevantNormal = null;
            Vector3D lastTanVec = null;
            // null means the run's kind is still undecided, true means straight and false means
            // curving.
            bool? relevantResult = null;

            foreach (var move in moves)
            {
                if (move is LinearMove lm)
                {
                    Vector3D tanVec = lm.LocalEndTangent;

                    bool split = false;
                    if (lastTanVec != null)
                    {
                        Vector3D lastToNowVec = tanVec - lastTanVec;
                        if (lastToNowVec.LengthSquared > 0.0001)
                        {
                            // A straight run splits at the first tangent change. With tangents
                            // (1,0,0), (1,0,0), (0.9,0.1,0), the second move makes the run
                            // straight and the third, with a difference of 0.02 squared, splits
                            // it.
                            if (relevantResult.HasValue && relevantResult.Value)
                            {
                                split = true;
                            }
                            else
                            {
                                relevantResult = false;
                                if (relevantNormal == null) // first Normal needs to be build from first points
                                {
                                    // The first turn fixes the reference normal for the rest of
                                    // the run.
                                    relevantNormal = Vector3D.Cross(lastTanVec, lastToNowVec);
                                }
                                else
                                {
                                    // A turn whose normal is opposite to the reference normal, or
                                    // perpendicular to it, ends the run.
                                    if (Vector3D.Dot(Vector3D.Cross(lastTanVec, lastToNowVec), relevantNormal) <= 0)
                                    {
                                        split = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (relevantResult.HasValue)
                            {
                                // An unchanged tangent splits a curving run and keeps a straight
                                // one.
                                split = !(bool)relevantResult;
                            }
                            else
                            {
                                relevantResult = true;
                            }
                        }
                    }
                    lastTanVec = tanVec;
                    if (split)
                    {
                        if (currentList != null && currentList.Count > 0)
                        {
                            result.Add(currentList);
                        }
                        relevantResult = null;
                        relevantNormal = null;
                        // With keepMoveAtSplit the splitting move opens the new run and its
                        // tangent stays as the reference. Without it, that move is left out of
                        // every run and the next move starts fresh.
                        if (keepMoveAtSplit)
                        {
                            currentList = new List<ACAMMove>() { lm };
                        }
                        else
                        {
                            currentList = new List<ACAMMove>();
                            lastTanVec = null;
                        }
                    }
                    else
                    {
                        currentList.Add(lm);
                    }
                }
            }

            if (currentList != null && currentList.Count > 0)
            {
                result.Add(currentList);
            }

            return result;
        }

        /// <summary>
        /// Rapids count as having no feed. A run ends when a move switches between rapid and feed,
        /// or when the exact feed value changes, so 100 and 100.0000001 are split. Consecutive
        /// rapids stay together.
        /// </summary>
        public static List<List<ACAMMove>> SplitToolpathInFeedrateSegments(List<ACAMMove> moves)
        {
            var result = new List<List<ACAMMove>>();
            var currentList = new List<ACAMMove>();

            double lastFeed = double.NaN;
            foreach (var move in moves)
            {
                var feed = move.Rapid ? double.NaN : move.FeedRate;
                bool add = true;
                if (double.IsNaN(feed) || double.IsNaN(lastFeed))
                {
                    // Exactly one side has no feed, which also covers the first feed move, whose
                    // predecessor starts as NaN.
                    if (double.IsNaN(feed) != double.IsNaN(lastFeed))
                    {
                        if (currentList != null && currentList.Count > 0)
                        {
                            result.Add(currentList);
                        }
                        currentList = new List<ACAMMove>();
                    }
                }
                else
                {
                    if (feed != lastFeed)
                    {
                        if (currentList != null && currentList.Count > 0)
                        {
                            result.Add(currentList);
                        }
                        currentList = new List<ACAMMove>();
                    }
                }
                lastFeed = feed;
                if (add)
                {
                    currentList.Add(move);
                }
            }

            if (currentList != null && currentList.Count > 0)
            {
                result.Add(currentList);
            }

            return result;
        }


        /// <summary>
        /// Splits whenever the parent group reference changes. After a move with a null group
        /// nothing is compared, so in the groups G1, null, G2 the null-group move starts a run that
        /// G2 then joins.
        /// </summary>
        public static List<List<ACAMMove>> SplitByParentGroup(List<ACAMMove> moves)
        {
            var result = new List<List<ACAMMove>>();
            var currentList = new List<ACAMMove>();

            object lastGroup = null;
            foreach (var move in moves)
            {
                var group = move.ParentGroup;
                if(lastGroup != null)
                {
                    // lastGroup is typed object, so this compares references even if the group
                    // type overloads equality.
                    if (group != lastGroup)
                    {
                        if (currentList != null && currentList.Count > 0)
                        {
                            result.Add(currentList);
                        }
                        currentList = new List<ACAMMove>();
                    }
                }
                lastGroup = group;
                currentList.Add(move);
            }

            if (currentList != null && currentList.Count > 0)
            {
                result.Add(currentList);
            }

            return result;
        }

        /// <summary>
        /// Compares exact runtime types, so two derived move types split even when they share a
        /// base type.
        /// </summary>
        public static List<List<ACAMMove>> SplitByMoveType(List<ACAMMove> moves)
        {
            var result = new List<List<ACAMMove>>();
            var currentList = new List<ACAMMove>();

            Type lastType = null;
            foreach (var move in moves)
            {
                var type = move.GetType();
                if (lastType != null)
                {
                    if (type != lastType)
                    {
                        if (currentList != null && currentList.Count > 0)
                        {
                            result.Add(currentList);
                        }
                        currentList = new List<ACAMMove>();
                    }
                }
                lastType = type;
                currentList.Add(move);
            }

            if (currentList != null && currentList.Count > 0)
            {
                result.Add(currentList);
            }

            return result;
        }


        #endregion
    }
}
