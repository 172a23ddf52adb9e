/*
 * Node type whose constructors only forward to ACAMNode and set nothing of their own. Clone copies
 * through the copy constructor, and serialization writes just the base element.
 */
using System.Xml.Linq;
using devDept.Geometry;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.CAM.CAMElements
{
	/// <summary>
	/// move command
	/// </summary>
	public class RetractMove : ACAMNode
	{
		/// <summary>
		/// Every constructor is protected, so outside this class and its subclasses new instances
		/// come only from Clone.
		/// </summary>
		protected RetractMove(Project p) : base(p)
		{
		}

		protected RetractMove(RetractMove other) : base(other)
		{

		}

		protected RetractMove(XElement elmt, CAMDefinitionSerializationContext ctx) : base(elmt, ctx)
		{

		}

		public override ACAMNode Clone()
		{
			return new RetractMove(this);
		}

		public override XElement ConvertToXElement(CAMDefinitionSerializationContext ctx)
		{
			XElement elmt = base.ConvertToXElement(ctx);
			return elmt;
		}
	}
}
