/*
 * Wraps a native rubber-band interactive object, a point outline with line and fill settings,
 * behind managed calls through OCCwrapCSharpPINVOKE. Each constructor creates the native object
 * and hands its pointer to the base class with ownership true. Every method passes the wrapper's
 * swigCPtr plus converted arguments to a native entry point, then checks for a pending native
 * exception before returning. Colors, points and filter-like objects cross the boundary as native
 * pointers taken with getCPtr, enums as int casts, and numbers and flags as they are. Returned
 * colors come back as owning wrappers, while the point sequence is wrapped without ownership.
 */
using System;

namespace OCC
{
	namespace AIS
	{
		public class AIS_RubberBand : AIS_InteractiveObject
		{
			/// <summary>
			/// Wraps an existing native pointer; cMemoryOwn tells the base class whether this
			/// wrapper owns the native object, and every public constructor and DownCast in this
			/// class passes true.
			/// </summary>
			public AIS_RubberBand(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
			{
			}
			/// <summary>
			/// Overrides the base hook with no action, so this class adds no step of its own there.
			/// </summary>
			protected override void disposeUnused()
			{
			}
			private void ensureTransientInheritance()
			{
				checkTransientInheritance();
			}
			/// <summary>
			/// Static, so the native type name can be read without creating an instance.
			/// </summary>
			public static string get_type_name()
			{
				string ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_get_type_name();
				// Every native call in this class is followed by this check: if the native side
				// recorded an error, it is rethrown here as a managed exception before any result
				// is used, so it must stay directly after the call.
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			/// <summary>
			/// Each constructor calls its own numbered native entry point (SWIG_0 to SWIG_7)
			/// matched to its exact parameter list; changing a parameter list or its order must
			/// keep the call in step with that entry point.
			/// </summary>
			public AIS_RubberBand() : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_RubberBand__SWIG_0(), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			/// <summary>
			/// The color crosses as a native pointer via getCPtr and the line type as its int
			/// value; the native object is created before the body runs, so the exception check can
			/// only throw after allocation.
			/// </summary>
			public AIS_RubberBand(OCC.Quantity.Quantity_Color theLineColor, OCC.Aspect.Aspect_TypeOfLine theType, double theLineWidth, bool theIsPolygonClosed) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_RubberBand__SWIG_1(OCC.Quantity.Quantity_Color.getCPtr(theLineColor), (int)theType, theLineWidth, theIsPolygonClosed), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			/// <summary>
			/// Same as the four-argument form without theIsPolygonClosed, so the closed flag is
			/// left to the native default.
			/// </summary>
			public AIS_RubberBand(OCC.Quantity.Quantity_Color theLineColor, OCC.Aspect.Aspect_TypeOfLine theType, double theLineWidth) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_RubberBand__SWIG_2(OCC.Quantity.Quantity_Color.getCPtr(theLineColor), (int)theType, theLineWidth), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public AIS_RubberBand(OCC.Quantity.Quantity_Color theLineColor, OCC.Aspect.Aspect_TypeOfLine theType) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_RubberBand__SWIG_3(OCC.Quantity.Quantity_Color.getCPtr(theLineColor), (int)theType), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			/// <summary>
			/// In the fill forms the fill color and transparency sit between the line type and the
			/// width, e.g. (lineColor, type, fillColor, 0.5, 2.0) reaches SWIG_5 with transparency
			/// 0.5 and width 2.0.
			/// </summary>
			public AIS_RubberBand(OCC.Quantity.Quantity_Color theLineColor, OCC.Aspect.Aspect_TypeOfLine theType, OCC.Quantity.Quantity_Color theFillColor, double theTransparency, double theLineWidth, bool theIsPolygonClosed) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_RubberBand__SWIG_4(OCC.Quantity.Quantity_Color.getCPtr(theLineColor), (int)theType, OCC.Quantity.Quantity_Color.getCPtr(theFillColor), theTransparency, theLineWidth, theIsPolygonClosed), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public AIS_RubberBand(OCC.Quantity.Quantity_Color theLineColor, OCC.Aspect.Aspect_TypeOfLine theType, OCC.Quantity.Quantity_Color theFillColor, double theTransparency, double theLineWidth) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_RubberBand__SWIG_5(OCC.Quantity.Quantity_Color.getCPtr(theLineColor), (int)theType, OCC.Quantity.Quantity_Color.getCPtr(theFillColor), theTransparency, theLineWidth), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public AIS_RubberBand(OCC.Quantity.Quantity_Color theLineColor, OCC.Aspect.Aspect_TypeOfLine theType, OCC.Quantity.Quantity_Color theFillColor, double theTransparency) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_RubberBand__SWIG_6(OCC.Quantity.Quantity_Color.getCPtr(theLineColor), (int)theType, OCC.Quantity.Quantity_Color.getCPtr(theFillColor), theTransparency), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public AIS_RubberBand(OCC.Quantity.Quantity_Color theLineColor, OCC.Aspect.Aspect_TypeOfLine theType, OCC.Quantity.Quantity_Color theFillColor) : this(OCC.SWIG.OCCwrapCSharpPINVOKE.new_AIS_RubberBand__SWIG_7(OCC.Quantity.Quantity_Color.getCPtr(theLineColor), (int)theType, OCC.Quantity.Quantity_Color.getCPtr(theFillColor)), true)
			{
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			/// <summary>
			/// The four values reach native code unchanged in min-then-max order; nothing here
			/// checks that min is at most max, so a swapped pair is passed as given.
			/// </summary>
			public void SetRectangle(int theMinX, int theMinY, int theMaxX, int theMaxY)
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_SetRectangle(swigCPtr, theMinX, theMinY, theMaxX, theMaxY);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			/// <summary>
			/// The point crosses as a native pointer through Graphic3d_Vec2i.getCPtr.
			/// </summary>
			public void AddPoint(OCC.Graphic3d.Graphic3d_Vec2i thePoint)
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_AddPoint(swigCPtr, OCC.Graphic3d.Graphic3d_Vec2i.getCPtr(thePoint));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public void RemoveLastPoint()
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_RemoveLastPoint(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i Points()
			{
				// Ownership false means disposing this sequence wrapper does not free the native
				// sequence; the band itself is passed along with the pointer.
				OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i ret = new OCC.NCollection.NCollection_Sequence_Graphic3d_Vec2i(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_Points(swigCPtr), false, this);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public void ClearPoints()
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_ClearPoints(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public OCC.Quantity.Quantity_Color LineColor()
			{
				// Ownership true: the returned color is a separate native object owned by the new
				// wrapper, unlike the sequence from Points.
				OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_LineColor(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public void SetLineColor(OCC.Quantity.Quantity_Color theColor)
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_SetLineColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public OCC.Quantity.Quantity_Color FillColor()
			{
				OCC.Quantity.Quantity_Color ret = new OCC.Quantity.Quantity_Color(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_FillColor(swigCPtr), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public void SetFillColor(OCC.Quantity.Quantity_Color theColor)
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_SetFillColor(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor));
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public void SetLineWidth(double theWidth)
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_SetLineWidth(swigCPtr, theWidth);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public double LineWidth()
			{
				double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_LineWidth(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public void SetLineType(OCC.Aspect.Aspect_TypeOfLine theType)
			{
				// The enum crosses as its int value, and LineType casts the native int back, so
				// the two stay in step only while the enum values match the native ones.
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_SetLineType(swigCPtr, (int)theType);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public OCC.Aspect.Aspect_TypeOfLine LineType()
			{
				int ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_LineType(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return (OCC.Aspect.Aspect_TypeOfLine)ret;
			}
			public void SetFillTransparency(double theValue)
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_SetFillTransparency(swigCPtr, theValue);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public double FillTransparency()
			{
				double ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_FillTransparency(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public void SetFilling(bool theIsFilling)
			{
				// SetFilling has two native entry points: SWIG_0 sets only the flag, SWIG_1 passes
				// a color and a transparency instead.
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_SetFilling__SWIG_0(swigCPtr, theIsFilling);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public void SetFilling(OCC.Quantity.Quantity_Color theColor, double theTransparency)
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_SetFilling__SWIG_1(swigCPtr, OCC.Quantity.Quantity_Color.getCPtr(theColor), theTransparency);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public bool IsFilling()
			{
				bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_IsFilling(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public bool IsPolygonClosed()
			{
				bool ret = OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_IsPolygonClosed(swigCPtr);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public void SetPolygonClosed(bool theIsPolygonClosed)
			{
				OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_SetPolygonClosed(swigCPtr, theIsPolygonClosed);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
			}
			public static AIS_RubberBand DownCast(OCC.Standard.Standard_Transient T)
			{
				// Wraps whatever pointer the native downcast returns with ownership true; no
				// managed type check happens here.
				AIS_RubberBand ret = new AIS_RubberBand(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_DownCast(OCC.Standard.Standard_Transient.getCPtr(T)), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
			public static OCC.Standard.Standard_Type TypeOf()
			{
				// The returned type descriptor is wrapped with ownership true.
				OCC.Standard.Standard_Type ret = new OCC.Standard.Standard_Type(OCC.SWIG.OCCwrapCSharpPINVOKE.AIS_RubberBand_TypeOf(), true);
				if (OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCC.SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
				return ret;
			}
		}
	}
}
