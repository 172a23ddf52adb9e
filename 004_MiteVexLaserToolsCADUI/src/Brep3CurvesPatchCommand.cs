/*
 * Lets the user pick three groups of curves and stores them as the three profile lists of a
 * curve-patch feature definition, either for a new feature or for one being edited. Each of three
 * curve selection steps runs in a fixed order. When a step is accepted, its handler splits the
 * chosen curves into connected chains and turns each chain into a list of curve components in the
 * definition. When an existing feature is opened, the stored components are turned back into
 * selections in the matching steps. The selection sequence is started only when one of the three
 * lists is still empty.
 */
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.CAD.Commands;
using MiteVex.LaserTools.CAD.Components;
using MiteVex.LaserTools.CAD.Features;
using MiteVex.LaserTools.CAD.UI.Controls.ContextMenus;
using MiteVex.LaserTools.CAD.UI.Selection;
using MiteVex.LaserTools.Core.Entities;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Selection;
using MiteVex.LaserTools.Core.UI;
using MiteVex.LaserTools.Core.UI.CommandUI;

using System;
using System.Collections.Generic;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace MiteVex.LaserTools.CAD.UI
{
	using Resources = MiteVex.LaserTools.Resources.Resources;

	public class Brep3CurvesPatchCommand : AModelFeatureCommand<Brep3CurvesPatchFeature, Brep3CurvesPatchDefinition>
	{
		#region Constructors
		/// <summary>
		/// Passes a null feature to the other constructor.
		/// </summary>
		public Brep3CurvesPatchCommand() : this( null ) { }

		/// <summary>
		/// To enter with a feature for edition
		/// </summary>
		/// <param name="feature"></param>
		public Brep3CurvesPatchCommand( object feature ) : base(
			feature
			, Resources.sGordonSurface
			, typeof( Brep3CurvesPatchCommand ).FullName
		)
		{
			// The side control and context form are created from these types by the UI layer, with
			// this command as their owner.
			UIProvider = new UserControlBaseUICommand
			{
				Command = this
				, ContextFormType = typeof( frmCAD3DCommandDefault )
				, UseContextForm = true
				, UseCommandSideControl = true
				, SideControlType = typeof( Brep3CurvesPatchSC )
			};

			// The three selection steps
			m_CurveOneSelectionStep = new CurveSelectionStep(

				filter: SelectionFilterTypes.AllCurves
				, statusBarText: Resources.sSelectProfile
			);
			// Each step has its own handler, which writes only its own profile list in the
			// definition.
			m_CurveOneSelectionStep.OnAccept += M_CurveOneSelectionStep_OnAccept;

			m_CurveTwoSelectionStep = new CurveSelectionStep(
				filter: SelectionFilterTypes.AllCurves
				, statusBarText: Resources.sSelectProfile
			);
			m_CurveTwoSelectionStep.OnAccept += M_CurveTwoSelectionStep_OnAccept;

			m_CurveThreeSelectionStep = new CurveSelectionStep(
				filter: SelectionFilterTypes.AllCurves
				, statusBarText: Resources.sSelectProfile
			);
			// The steps are listed in the sequence in this order, so curve one is picked first and
			// curve three last.
			m_CurveThreeSelectionStep.OnAccept += M_CurveThreeSelectionStep_OnAccept;

			// setup the selection sequence
			SelectionSequence = new SelectionSequence(
				new List<ASelectionStep>()
				{
					 m_CurveOneSelectionStep
					 ,m_CurveTwoSelectionStep
					 ,m_CurveThreeSelectionStep
				}
			);
		}
		#endregion

		/// <summary>
		/// Uses selected profiles to build a list of intersection compoents
		/// </summary>
		private void M_CurveOneSelectionStep_OnAccept( object sender, EventArgs e )
		{
			// Groups the picked curves into chains whose ends meet within 0.01; for example, five
			// curves forming two separate chains give two sets.
			List<List<ICurve>> sets = CurveUtil.BuildConnectedCurveSets(

				m_CurveOneSelectionStep.SelectedCurves
				, 0.01
			);

			// The list is cleared first, so accepting the step again replaces the earlier profiles
			// instead of adding to them.
			Definition.CurveOneProfiles.Clear();

			foreach( var subList in sets )
			{
				// Maps the bare curves of this chain back to the selection items that produced
				// them, so each item's kind can be tested below.
				var selectedSubList = m_CurveOneSelectionStep.GetSelectedItems( subList );
				var intersectionComponents = new List<ICurveComponent>();

				foreach( var item in selectedSubList )
				{
					// The order of the tests matters: sketch curves and Brep edges get their own
					// component types, and any other item becomes a 3D sketch curve component.
					var selCurve = item as SelectedSketchCurve;

					// Sketch 2D curves
					if( selCurve != null )
					{
						intersectionComponents.Add(
							new Sketch2DCurveComponent(
								Model
								, selCurve
							)
						);
					}
					// Brep edges
					else if( item is SelectedEdge selEdge )
					{
						intersectionComponents.Add(
							new EdgeReferenceComponent(
								Model
								, selEdge
							)
						);
					}
					// Sketch 3D curves & Curves
					else
					{
						intersectionComponents.Add(
							new Sketch3DCurveComponent(
								Model
								, item
							)
						);
					}
				}

				// Adds one profile per connected chain, so the two-chain example above yields two
				// profiles for curve one.
				Definition.AddCurveOneProfile( intersectionComponents );
			}
		}

		/// <summary>
		/// Uses selected profiles to build a list of intersection compoents
		/// </summary>
		private void M_CurveTwoSelectionStep_OnAccept( object sender, EventArgs e )
		{
			// Same conversion as for curve one, written into the second profile list.
			List<List<ICurve>> sets = CurveUtil.BuildConnectedCurveSets(

				m_CurveTwoSelectionStep.SelectedCurves
				, 0.01
			);

			Definition.CurveTwoProfiles.Clear();

			foreach( var subList in sets )
			{
				var selectedSubList = m_CurveTwoSelectionStep.GetSelectedItems( subList );
				var intersectionComponents = new List<ICurveComponent>();

				foreach( var item in selectedSubList )
				{
					var selCurve = item as SelectedSketchCurve;

					// Sketch 2D curves
					if( selCurve != null )
					{
						intersectionComponents.Add(
							new Sketch2DCurveComponent(
								Model
								, selCurve
							)
						);
					}
					// Brep edges
					else if( item is SelectedEdge selEdge )
					{
						intersectionComponents.Add(
							new EdgeReferenceComponent(
								Model
								, selEdge
							)
						);
					}
					// Sketch 3D curves & Curves
					else
					{
						intersectionComponents.Add(
							new Sketch3DCurveComponent(
								Model
								, item
							)
						);
					}
				}

				Definition.AddCurveTwoProfile( intersectionComponents );
			}
		}

		/// <summary>
		/// Uses selected profiles to build a list of intersection compoents
		/// </summary>
		private void M_CurveThreeSelectionStep_OnAccept( object sender, EventArgs e )
		{
			// Same conversion as for curve one, written into the third profile list.
			List<List<ICurve>> sets = CurveUtil.BuildConnectedCurveSets(

				m_CurveThreeSelectionStep.SelectedCurves
				, 0.01
			);

			Definition.CurveThreeProfiles.Clear();

			foreach( var subList in sets )
			{
				var selectedSubList = m_CurveThreeSelectionStep.GetSelectedItems( subList );
				var intersectionComponents = new List<ICurveComponent>();

				foreach( var item in selectedSubList )
				{
					var selCurve = item as SelectedSketchCurve;

					// Sketch 2D curves
					if( selCurve != null )
					{
						intersectionComponents.Add(
							new Sketch2DCurveComponent(
								Model
								, selCurve
							)
						);
					}
					// Brep edges
					else if( item is SelectedEdge selEdge )
					{
						intersectionComponents.Add(
							new EdgeReferenceComponent(
								Model
								, selEdge
							)
						);
					}
					// Sketch 3D curves & Curves
					else
					{
						intersectionComponents.Add(
							new Sketch3DCurveComponent(
								Model
								, item
							)
						);
					}
				}

				Definition.AddCurveThreeProfile( intersectionComponents );
			}
		}

		#region Properties & Fields

		public override CommandUIControl UIProvider { get; protected set; }

		private CurveSelectionStep m_CurveOneSelectionStep;
		private CurveSelectionStep m_CurveTwoSelectionStep;
		private CurveSelectionStep m_CurveThreeSelectionStep;

		#endregion

		private void Cleanup()
		{
			ClearPreview();
		}

		/// <summary>
		/// While a step is still being picked, Accept only ends that step, which fires its handler,
		/// and the veto keeps the command running; the feature itself is accepted only once no step
		/// is in progress.
		/// </summary>
		protected override void OnAccept( ref bool veto )
		{
			// If accepting within a step, end the step
			if( m_CurveOneSelectionStep.State == InteractionStates.InProgress )
			{
				m_CurveOneSelectionStep.Accept();
				veto = true;
				return;
			}
			else if(
				m_CurveTwoSelectionStep.State == InteractionStates.InProgress
			)
			{
				m_CurveTwoSelectionStep.Accept();
				veto = true;
				return;
			}
			else if(
				m_CurveThreeSelectionStep.State == InteractionStates.InProgress
			)
			{
				m_CurveThreeSelectionStep.Accept();
				veto = true;
				return;
			}

			Cleanup();
			base.OnAccept( ref veto );
		}

		/// <summary>
		/// Only the preview is cleared here; the base cancel logic is not called.
		/// </summary>
		protected override void OnCancel( ref bool veto )
		{
			Cleanup();
		}

		protected override void OnStart()
		{
			// Without a visible viewport nothing can be picked, so the command cancels itself
			// right away.
			if(
				Viewport == null
				|| !Viewport.Visible
			)
			{
				this.Cancel( false );
				return;
			}

			PrepareFeature( Resources.sGordonSurface );

			// Definition holds data only when a feature is being edited or PrepareFeature has
			// filled it; saved profiles are shown as selections before anything else happens.
			if( Definition != null )
			{
				LoadProfilesIntoStep( Definition.CurveOneProfiles, m_CurveOneSelectionStep );
				LoadProfilesIntoStep( Definition.CurveTwoProfiles, m_CurveTwoSelectionStep );
				LoadProfilesIntoStep( Definition.CurveThreeProfiles, m_CurveThreeSelectionStep );

				// When editing a feature whose three lists are all filled, the sequence is not
				// started, so the user sees the stored selections without being asked to pick
				// again.
				if(
					Definition.CurveOneProfiles.Count == 0
					|| Definition.CurveTwoProfiles.Count == 0
					|| Definition.CurveThreeProfiles.Count == 0
				)
				{
					SelectionSequence.Start();
				}
			}
			else
			{
				SelectionSequence.Start();
			}
		}

		/// <summary>
		/// Rebuilds selection items from stored components so that editing a feature shows its
		/// curves as already selected in the step they belong to.
		/// </summary>
		private void LoadProfilesIntoStep(
			System.Collections.ObjectModel.ObservableCollection<
				System.Collections.ObjectModel.ObservableCollection<ICurveComponent>> profiles
			, CurveSelectionStep step
		)
		{
			foreach( var profile in profiles )
			{
				foreach( var component in profile )
				{
					// edge reference component
					if( component is EdgeReferenceComponent edgRef )
					{
						// A component whose body is no longer a BrepWithIDs in the model is
						// skipped, not reported.
						var body = Model.GetEntity( edgRef.Body ) as BrepWithIDs;
						if( body == null )
							continue;

						var edge = body.EdgeById( edgRef.EdgeID );
						// Stored edges are identified by ID, but SelectedEdge needs the edge's
						// position in the body's Edges array.
						var realIndex = Array.IndexOf( body.Edges, edge );

						step.Add(
							new SelectedEdge(
								null
								, body
								, realIndex
							)
						);
					}


						// Sketch2DCurveComponent
						else if( component is Sketch2DCurveComponent skCom2D )
					{
						// The curve is found by its ID and then located by position in the sketch
						// entity's curve list, which is what SelectedSketchCurve takes.
						var sketch = skCom2D.Feature as Sketch;

						var curveInSketch = sketch.CurveByID( skCom2D.CurveID );

						int index = sketch.SketchEntity.CurveList.IndexOf( curveInSketch );

						step.Add(
							new SelectedSketchCurve(
								null
								, sketch.SketchEntity
								, index
							)
						);
					}

					// Sketch Curves
					else if( component is Sketch3DCurveComponent skComCrv )
					{
						// These curves are added straight to the step's Selection list rather than
						// through step.Add.
						var curveInSketch = skComCrv.Feature.CurveByID( skComCrv.CurveID ) as Entity;

						step.Selection.Add(
							new SelectedItem( curveInSketch )
						);
					}
					else
						throw new Exception(
							$"Unsupported profile component type: {component.GetType().Name}"
						);
				}
			}
		}
	}
}
