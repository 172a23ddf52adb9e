/*
 * Holds a parameter function and a start and end vertex for one edge scope within
 * BuildBLISKOperation.
 */
using System;
using System.Collections.Generic;
using MiteVex.LaserTools.OCCT.Extensions;
using OCC.TopoDS;

namespace MiteVex.LaserTools.CAM.Operations
{
	public partial class BuildBLISKOperation
	{
		private sealed partial class EdgeVertexScope
		{
			internal Func<TopoDS_Vertex, double> parFunc;
			internal TopoDS_Vertex startVertex, endVertex;

			/// <summary>
			/// Pairs a vertex with its value from parFunc; parFunc must be set before this is
			/// called.
			/// </summary>
			internal KeyValuePair<double, TopoDS_Vertex> ToParameterPair(TopoDS_Vertex v)
			{
				return new KeyValuePair<double, TopoDS_Vertex>(parFunc(v), v);
			}

			/// <summary>
			/// Pairs the edge with its check against startVertex and endVertex at a tolerance of
			/// 0.001.
			/// </summary>
			internal (TopoDS_Edge, (bool, bool, TopoDS_Vertex[])) EvaluateEdge(TopoDS_Edge edg)
			{
				return (edg, ShapeExtensions.EvaluateEdgeByVertices(edg, startVertex, endVertex, 0.001));
			}

			internal (TopoDS_Edge, (bool, bool, TopoDS_Vertex[])) EvaluateOtherEdge(TopoDS_Edge edg)
			{
				return (edg, ShapeExtensions.EvaluateEdgeByVertices(edg, startVertex, endVertex, 0.001));
			}
		}
	}
}
