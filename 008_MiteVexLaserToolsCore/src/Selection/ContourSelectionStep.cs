using System;
using System.Collections.Generic;
using System.Linq;

using devDept.Graphics;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;

using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Util;
using geometry3 = g3;
using c3d = devDept.Geometry;
using Edge = devDept.Eyeshot.Entities.Brep.Edge;



namespace MiteVex.LaserTools.Core.Selection
{
        /// <summary>
        /// Edge selection step that grows a picked edge into a contour, either along
        /// tangent-connected neighbours or by filling gaps between picked edges. Every ctor fixes
        /// the filter to Edge, so each added item is expected to be a SelectedEdge on a Brep.
        /// </summary>
        public class ContourSelectionStep : ASelectionStep
        {
            /// <summary>
            /// Defaults: positionTol 1/20 = 0.05 model units; tangentialTol PI/18 = 10 degrees,
            /// about 0.1745 rad.
            /// </summary>
            public ContourSelectionStep(SelectionModes mode, string text, int count = 0, string stepIdentifier = null, double positionTol = (1/20.0), double tangentialTol = (System.Math.PI/18.0))
                : base(mode, SelectionFilterTypes.Edge, text, count, stepIdentifier)
            {
                this.ContourMode = ContourSelectionMode.Tangential;
                this.ExtensionDir = ContourExtensionDir.Both;
                this.PositionTolerance = positionTol;
                this.TangentialTolerance = tangentialTol;
                // SelectedSegments must exist before InitEventHandles hooks the handler that
                // writes to it.
                this.SelectedSegments = new List<SelectedEdge>();
                this.InitEventHandles();
            }//end ctor

            public ContourSelectionStep(AFeature parent, SelectionModes mode, string text, int count = 0, string stepIdentifier = null, double positionTol = (1/20.0), double tangentialTol = (System.Math.PI/18))
                : base(mode, SelectionFilterTypes.Edge, text, count, stepIdentifier)
            {
                this.ContourMode = ContourSelectionMode.Tangential;
                this.ExtensionDir = ContourExtensionDir.Both;

                this.ValidParents.Add(parent);

                this.PositionTolerance = positionTol;
                this.TangentialTolerance = tangentialTol;
                this.SelectedSegments = new List<SelectedEdge>();
                this.InitEventHandles();
            }//end ctor

            public ContourSelectionStep(IEnumerable<AFeature> parents, SelectionModes mode, string text, int count = 0, string stepIdentifier = null, double positionTol = (1/20.0), double tangentialTol = (System.Math.PI/18))
                : base(mode, SelectionFilterTypes.Edge, text, count, stepIdentifier)
            {
                this.ContourMode = ContourSelectionMode.Tangential;
                this.ExtensionDir = ContourExtensionDir.Both;

                this.ValidParents.AddRange(parents);

                this.PositionTolerance = positionTol;
                this.TangentialTolerance = tangentialTol;
                this.SelectedSegments = new List<SelectedEdge>();
                this.InitEventHandles();
            }//end ctor

            public ContourSelectionStep(Type parentType, SelectionModes mode, string text, int count = 0, string stepIdentifier = null, double positionTol = (1/20.0), double tangentialTol = (System.Math.PI/18.0))
                : base(mode, SelectionFilterTypes.Edge, text, count, stepIdentifier)
            {
                this.ContourMode = ContourSelectionMode.Tangential;
                this.ExtensionDir = ContourExtensionDir.Both;
                this.ValidParentTypes.Add(parentType);

                this.PositionTolerance = positionTol;
                this.TangentialTolerance = tangentialTol;
                this.SelectedSegments = new List<SelectedEdge>();
                this.InitEventHandles();
            }//end ctor

            public ContourSelectionStep(IEnumerable<Type> parentTypes, SelectionModes mode, string text, int count = 0, string stepIdentifier = null, double positionTol = (1/20.0), double tangentialTol = (System.Math.PI/18.0))
                : base(mode, SelectionFilterTypes.Edge, text, count, stepIdentifier)
            {
                this.ContourMode = ContourSelectionMode.Tangential;
                this.ExtensionDir = ContourExtensionDir.Both;
                this.ValidParentTypes.AddRange(parentTypes);

                this.PositionTolerance = positionTol;
                this.TangentialTolerance = tangentialTol;
                this.SelectedSegments = new List<SelectedEdge>();
                this.InitEventHandles();
            }//end ctor

            /// <summary>
            /// Cached graph of the Brep built on first use by FindShortesPathBetweenSegments; it is
            /// rebuilt only while all three parts are null, so it belongs to the first Brep it was
            /// built for.
            /// </summary>
            public (geometry3.DijkstraGraphDistance graph, List<c3d.Point3D> points, Dictionary<int, List<(int index, double distance, Edge edge)>> graph2) BrepDistanceInfo { get; protected set; }

            /// <summary>
            /// Defines the operating mode of the selection step, i.e. wether only single segments should be added, or selection is extended along tangential lines..
            /// </summary>
            public ContourSelectionMode ContourMode { get; set; }

            /// <summary>
            /// Defines the process direction when <see cref="ContourMode"/> is <see cref="ContourSelectionMode.Tangential"/>.
            /// </summary>
            public ContourExtensionDir ExtensionDir { get; set; }
            
            /// <summary>
            /// Defines the spacial tolerance, i.e. connecting entities with end/start point distance smaller than tolerance are considered touching.
            /// </summary>
            public double PositionTolerance { get; set; }

            /// <summary>
            /// Defines the collection of currently selected <see cref="EdgeStrip"/>:
            /// </summary>
            public EdgeStrip SelectedEdgeStrip { get; set; }

            /// <summary>
            /// Provides access to the current collection of <see cref="SelectedEdge"/>.
            /// </summary>
            public List<SelectedEdge> SelectedSegments { get; set; }

            /// <summary>
            /// Defines the maximum directional difference (in radians) from start to endpoint that would add an edge to a tangential selection.
            /// </summary>
            public double TangentialTolerance { get; set; }


            /// <summary>
            /// Keeps SelectedSegments in step with the selection, then closes gaps. Every exception
            /// is swallowed, so a failing gap search leaves the selection change as it was, without
            /// an error reaching the caller.
            /// </summary>
            private void ContourSelectionStep_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
            {
                try
                {
                    if (e.AddedItems.Count > 0)
                    {
                        // Every added item is recorded here, including further added items, for
                        // example from the tangential strip.
                        foreach (var addedSel in e.AddedItems.Select(itm => itm as SelectedEdge))
                        {
                            var brep = addedSel.Item as Brep;
                            var edg = brep.Edges[addedSel.Index];

                            this.SelectedSegments.Add(addedSel);
                        }
                    }

                    if (e.RemovedItems.Count > 0)
                    {
                        // Removal compares by reference, so only the same SelectedEdge instances
                        // leave the list.
                        e.RemovedItems.ForEach(seg => this.SelectedSegments.Remove(seg as SelectedEdge));
                    }

                    // close GAPS between added edges and already selected edges:
                    try
                    {
                        // Runs after the list update so the newly added edge already counts
                        // towards the two segments gap closing needs.
                        this.CloseGapsBetweenSelectedEdges(e);
                    }
                    catch (Exception exc)
                    {
                    }
                }
                catch(Exception ex)
                {
                    
                }
            }// end method

            /// <summary>
            /// Default method for gathering edges connected to an added edge (considering position and angle tolerance..).
            /// </summary>
            /// <param name="e">A <see cref="SelectionChangedEventArgs"/>, Added edge is <B>added to selection</B>.</param>
            protected void AddTangentialStrip(SelectionChangedEventArgs e)
            {
                var addedSelEdge = e.AddedItems.First() as SelectedEdge;
                var brep = addedSelEdge.Item as Brep;

                // Walk from the picked edge to connected edges within position and angle
                // tolerance; the empty list and null are passed as further arguments.
                var strip = BRepUtil.GetConnectedEdges(addedSelEdge, this.PositionTolerance, this.TangentialTolerance, new List<int>(), null);
                var addedList = e.AddedItems.ConvertAll(itm => itm as SelectedEdge);
                var removedList = e.RemovedItems.ConvertAll(itm => itm as SelectedEdge);
                foreach (var edg in strip.Edges)
                {
                    // Brep edge index of the strip edge; -1 if the edge is not in this Brep's
                    // array.
                    var edgeIndex = Array.IndexOf(brep.Edges, edg);

                    // Skip edges already being added or removed in this change, matching by index
                    // only, so an item on another Brep with the same index also blocks it.
                    if(!addedList.Any(itm => itm.Index == edgeIndex) && !removedList.Any(itm => itm.Index == edgeIndex))
                        e.AddedItems.Add(new SelectedEdge(addedSelEdge.Parents, addedSelEdge.Item, edgeIndex));
                }

            }// end method

            /// <summary>
            /// Default method for closing gaps in selected edges:
            /// </summary>
            /// <param name="e">A <see cref="SelectionChangedEventArgs"/>, Added edge is <B>added to selection</B>.</param>
            protected void CloseGapsBetweenSelectedEdges(SelectionChangedEventArgs e)
            {
                Brep brep;
                Dictionary<int, Edge> indicesDict;

                try
                {
                    var newSelEdge = e.AddedItems.First() as SelectedEdge;
                    brep = (Brep)newSelEdge.Item;
                    var newEdge = brep.Edges[newSelEdge.Index];

                    #region Close GAPS innerhalb der Gesamtszeit der Selektierten Edges
                    // Gaps only exist between two or more edges.
                    if (this.SelectedSegments.Count < 2)
                        return;

                    // get List of aligned brep edges:
                    var fullStrip = this.SelectedSegments.ConvertAll(se => ((se.Item as Brep).Edges[se.Index])).ToList();

                    // stripToClose collects the result; currentStrip also holds visited connectors
                    // and serves as the exclusion list for the search.
                    var stripToClose = this.SelectedSegments.ConvertAll(se => ((se.Item as Brep).Edges[se.Index])).ToList();
                    var currentStrip = this.SelectedSegments.ConvertAll(se => ((se.Item as Brep).Edges[se.Index])).ToList();

                    // first Brep edge is start of all..from here find its nearest neighbours:
                    for (int i = 0; i < fullStrip.Count - 1; i++)
                    {
                        var edge = fullStrip[i];
                        // Neighbours of the edge that are not yet in the strip, touching within
                        // PositionTolerance.
                        var candidates = this.GetConnectedEdges(edge, brep, currentStrip);

                        // The edge itself is excluded so it is not its own nearest with distance
                        // zero.
                        var nearest = this.GetNearestEdge(edge, stripToClose, brep, new List<Edge>() { edge });
                        var nearestEdge = nearest.nearest;
                        var currentDist = nearest.distance;

                        // Step along connected edges until the gap falls under tolerance or the
                        // search runs out. If candidates never empty and distance never drops, the
                        // loop relies on currentStrip growing to exhaust them.
                        while (currentDist > this.PositionTolerance && candidates.Count > 0)
                        {
                            // Measured from nearestEdge, which stays fixed; edge moves along the
                            // chain.
                            var nextIter = this.GetNearestEdge(nearestEdge, candidates, brep, currentStrip);

                            edge = nextIter.nearest;

                            // A reached edge already in the result is only marked visited so it is
                            // not offered again.
                            if (!stripToClose.Contains(edge))
                            {
                                stripToClose.Add(edge);
                                currentStrip.Add(edge);

                                candidates = this.GetConnectedEdges(edge, brep, currentStrip);
                                currentDist = nextIter.distance;
                            }
                            else
                            {
                                // apparently selected edge is connector, so add it to currentStrip, but not to stripToClose;
                                currentStrip.Add(edge);
                            }
                        }//end while

                    }//end for

                    // Keys are edge indices; ToDictionary throws on duplicate edges, which then
                    // surfaces as the wrapped exception below.
                    indicesDict = stripToClose.ToDictionary(edg => Array.IndexOf(brep.Edges, edg));
                    var indices = indicesDict.Keys.ToList();

                    // remove currently selected:
                    this.Selection.ConvertAll(sel => (sel as SelectedEdge).Index).ForEach(idx => indicesDict.Remove(idx));

                    // Only edges not yet selected are added, all with the parents of the first
                    // added edge.
                    var addedItems = indicesDict.ToList().ConvertAll(add => new SelectedEdge(newSelEdge.Parents, brep, add.Key));

                    // Selected edges outside the closed strip are dropped unless already being
                    // removed.
                    var removedItems = this.Selection.Where(sel => !indices.Contains((sel as SelectedEdge).Index) && !e.RemovedItems.Contains(sel));

                    // finally add to selections:
                    e.AddedItems.AddRange(addedItems);
                    e.RemovedItems.AddRange(removedItems);
                    #endregion
                }//end try
                catch (Exception ex)
                {
                    // Wrapped so the handler's catch sees a single message with the cause inside.
                    throw new Exception("Could not close gaps between selected edges.", ex);
                }
            }// end method

            /// <summary>
            /// Main method for gathering edges connected to an added edge (considering position and angle tolerance..).
            /// </summary>
            /// <param name="e">A <see cref="SelectionChangedEventArgs"/>, Added edge is <B>added to selection</B>.</param>
            protected void FindShortesPathBetweenSegments(SelectionChangedEventArgs e)
            {
                Brep brep;
                Dictionary<int, Edge> indicesDict;

                try
                {
                    var newSelEdge = e.AddedItems.First() as SelectedEdge;
                    brep = (Brep)newSelEdge.Item;
                    var newEdge = brep.Edges[newSelEdge.Index];

                    // Build the distance graph once; a partly filled tuple is not rebuilt.
                    if (BrepDistanceInfo.graph == null && BrepDistanceInfo.points == null && BrepDistanceInfo.graph2 == null)
                    {
                        this.BrepDistanceInfo = MiteVex.LaserTools.Core.Geometry.DijkstraGraphUtil.ConstructDijkstraGraphDistance(brep, this.PositionTolerance);
                    }

                    #region Close GAPS innerhalb der Gesamtszeit der Selektierten Edges
                    if (this.SelectedSegments.Count < 2)
                        return;

                    // get List of aligned brep edges:
                    var fullStrip = this.SelectedSegments.ConvertAll(se => ((se.Item as Brep).Edges[se.Index])).ToList();

                    var stripToClose = this.SelectedSegments.ConvertAll(se => ((se.Item as Brep).Edges[se.Index])).ToList();
                    var currentStrip = this.SelectedSegments.ConvertAll(se => ((se.Item as Brep).Edges[se.Index])).ToList();

                    Dictionary<int, (int, int)> adjacents = new Dictionary<int, (int, int)>();
                    Dictionary<int, int> graphStart = new Dictionary<int, int>();
                    Dictionary<int, int> graphEnd = new Dictionary<int, int>();

                    var unconnectedIdcs = new List<int>();
                    // iterate new added edge with selection:
                    for(int i = 0; i < fullStrip.Count - 1; i++)
                    {
                        var currEdge = fullStrip[i];

                        // Graph node for each endpoint: the first point within PositionTolerance.
                        // First throws when no point is close enough.
                        var startIdx = BrepDistanceInfo.points.IndexOf(BrepDistanceInfo.points.First(v => v.DistanceTo(brep.Vertices[currEdge.StartPointIndex]) < this.PositionTolerance));
                        var endIdx = BrepDistanceInfo.points.IndexOf(BrepDistanceInfo.points.First(v => v.DistanceTo(brep.Vertices[currEdge.EndPointIndex]) < this.PositionTolerance));

                        // Dictionary.Add throws when two selected edges share a start or end node,
                        // for example edges joined at a vertex.
                        graphStart.Add(startIdx, i);
                        graphEnd.Add(endIdx, i);

                        adjacents.Add(i, (startIdx, endIdx));
                    }

                    foreach (var adjacent in adjacents)
                    {
                    }

                    // The result here is the selection as it stands, without connecting edges.
                    stripToClose = fullStrip;
                    indicesDict = stripToClose.ToDictionary(edg => Array.IndexOf(brep.Edges, edg));
                    var indices = indicesDict.Keys.ToList();

                    // remove currently selected:
                    this.Selection.ConvertAll(sel => (sel as SelectedEdge).Index).ForEach(idx => indicesDict.Remove(idx));

                    var addedItems = indicesDict.ToList().ConvertAll(add => new SelectedEdge(newSelEdge.Parents, brep, add.Key));

                    var removedItems = this.Selection.Where(sel => !indices.Contains((sel as SelectedEdge).Index) && !e.RemovedItems.Contains(sel));

                    // finally add to selections:
                    e.AddedItems.AddRange(addedItems);
                    e.RemovedItems.AddRange(removedItems);
                    #endregion
                }//end try
                catch (Exception ex)
                {
                    throw new Exception("Could not close gaps between selected edges.", ex);
                }
            }// end method

            /// <summary>
            /// Default method for finding connected edges to ssspecified start <see cref="Edge"/>.
            /// </summary>
            /// <param name="start">An <see cref="Edge"/> of the Brep that serves as start for search operation.</param>
            /// <param name="brep">The <see cref="Brep"/> to search within.</param>
            /// <param name="edgesToDiscard">Optional <see cref="List{T}"/> of <see cref="Edge"/>s, contained edges will be discarded before search operation is performed.</param>
            /// <returns></returns>
            protected List<Edge> GetConnectedEdges(Edge start, Brep brep, List<Edge> edgesToDiscard = null)
            {
                // determine candidates:
                var candidates = brep.Edges.ToList();
                if (edgesToDiscard != null)
                {
                    edgesToDiscard.ForEach(edg => candidates.Remove(edg));
                }

                var res = candidates.Where(edg =>
                    brep.Vertices[edg.EndPointIndex].DistanceTo(brep.Vertices[start.EndPointIndex]) < PositionTolerance ||
                    brep.Vertices[edg.StartPointIndex].DistanceTo(brep.Vertices[start.EndPointIndex]) < PositionTolerance ||
                    brep.Vertices[edg.EndPointIndex].DistanceTo(brep.Vertices[start.StartPointIndex]) < PositionTolerance ||
                    brep.Vertices[edg.StartPointIndex].DistanceTo(brep.Vertices[start.StartPointIndex]) < PositionTolerance).ToList();

                return res;
            }// end method

            /// <summary>
            /// Default method for finding the edge nearest to specified start <see cref="Edge"/>.
            /// </summary>
            /// <param name="start">An <see cref="Edge"/> of the Brep that serves as start for search operation.</param>
            /// <param name="edges">The <see cref="List{T}"/> of <see cref="Edge"/>s to search within.</param>
            /// <param name="brep">The <see cref="Brep"/> owning the edges.</param>
            /// <param name="toDiscard">Optional <see cref="List{T}"/> of <see cref="Edge"/>s, contained edges are skipped by the search operation.</param>
            /// <returns></returns>
            protected (double distance, Edge nearest) GetNearestEdge(Edge start, List<Edge> edges, Brep brep, List<Edge> toDiscard = null)
            {
                // -1 marks that no edge passed the discard filter; the caller then gets a null
                // edge with infinite distance.
                int result = -1;
                double dist = double.PositiveInfinity;

                // Each candidate is scored by the smallest of its four endpoint pairings with
                // start; a strict less-than keeps the earliest edge on ties.
                for (int i = 0; i < edges.Count(); i++)
                {
                    if (toDiscard == null || !toDiscard.Contains(edges[i]))
                    {
                        var exDist = brep.Vertices[edges[i].StartPointIndex].DistanceTo(brep.Vertices[start.StartPointIndex]);
                        if (exDist < dist)
                        {
                            dist = exDist;
                            result = i;
                        }

                        exDist = brep.Vertices[edges[i].EndPointIndex].DistanceTo(brep.Vertices[start.StartPointIndex]);
                        if (exDist < dist)
                        {
                            dist = exDist;
                            result = i;
                        }

                        exDist = brep.Vertices[edges[i].StartPointIndex].DistanceTo(brep.Vertices[start.EndPointIndex]);
                        if (exDist < dist)
                        {
                            dist = exDist;
                            result = i;
                        }

                        exDist = brep.Vertices[edges[i].EndPointIndex].DistanceTo(brep.Vertices[start.EndPointIndex]);
                        if (exDist < dist)
                        {
                            dist = exDist;
                            result = i;
                        }
                    }
                }

                if (result == -1)
                    return (dist, null);

                return (dist, edges[result]);
            }// end method


            /// <summary>
            /// Initializes all events:
            /// </summary>
            protected void InitEventHandles()
            {
                // Attached once per ctor; calling this again would run the handler twice per
                // change.
                this.OnSelectionChanged += ContourSelectionStep_OnSelectionChanged;
            }// end method

            /// <summary>
            /// Operates pre preview of selection..
            /// </summary>
            /// <param name="e">A <see cref="SelectionChangedEventArgsEx"/> containing only the added collection of items.</param>
            protected override void PreSelection(SelectionChangedEventArgsEx e)
            {
                // Preview runs before the selection changes, so items added here become part of
                // the same change.
                if (e.AddedItems == null || e.AddedItems.Count == 0)
                    return;

                var addedSelEdge = e.AddedItems.First() as SelectedEdge;
                var brep = addedSelEdge.Item as Brep;
                var edg = brep.Edges[addedSelEdge.Index];

                switch (ContourMode)
                {
                    // Tangential mode enlarges e.AddedItems with the whole strip before the
                    // selection is applied.
                    case ContourSelectionMode.Tangential:
                        this.AddTangentialStrip(e);
                        return;
                    // ShortestPath adds nothing during preview.
                    case ContourSelectionMode.ShortestPath:
                        {
                            var tmp = this.Selection.Count;
                        }
                        return;
                    case ContourSelectionMode.SingleEdge:
                        break;
                }
            }// end method

        }// end class
   

}// end ns
