/*
 * Lets the user pick bodies or single faces in the viewport and set their colour, transparency or
 * material, or reset them to the model defaults. The Mode property decides which of two selection
 * steps is running, and SwitchSelectionMode cancels the old step and starts the new one. Accepting
 * the command applies the current settings to the selection and keeps the command open for the
 * next pick. Per-body display info is created on first use, and after a reset it is dropped when
 * it matches the model default for that body type.
 */
namespace MiteVex.LaserTools.CAD.UI
{
	using System;
	using System.Drawing;
	using System.Collections.Generic;
	using System.Linq;

	using devDept.Eyeshot.Entities;
	using devDept.Eyeshot;
	using devDept.Eyeshot.Translators;

	using MiteVex.LaserTools.Core;
	using MiteVex.LaserTools.Core.Entities;
	using MiteVex.LaserTools.Core.Selection;
	using MiteVex.LaserTools.Core.Commands;
	using MiteVex.LaserTools.Core.EntityProperties;
	using MiteVex.LaserTools.CAD.UI.Selection;
	using MiteVex.LaserTools.Core.UI.CommandUI;
	using MiteVex.LaserTools.Core.UI;
	using MiteVex.LaserTools.Core.Geometry;
	using SDx3 = devDept.Geometry;
	using GridControl = DevExpress.XtraGrid.GridControl;
	using Resources = MiteVex.LaserTools.Resources.Resources;

	public class EditDisplayPropertiesCommand : AGeometry3DCommand
	{
		/// <summary>
		/// Alpha value used when building body colours; 255 means fully opaque.
		/// </summary>
		public int Alpha { get; set; } = 255;
		// Accept required, cancel allowed, no auto restart; display, internal and command-line names; status bar text.
		public EditDisplayPropertiesCommand( bool transparencyOnlyMode ) :
			base(
					true,
					true,
					false,
					nameof(EditDisplayPropertiesCommand),
					typeof(EditDisplayPropertiesCommand).FullName,
					nameof(EditDisplayPropertiesCommand),
					Resources.sObjectDisplayProperties
				)
		{
			UIProvider = new UserControlBaseUICommand()
			{
				Command = this
				, ContextFormType = typeof( DefaultCommandContextForm )
				, UseContextForm = true
				, SideControlType = typeof( EditDisplayPropertiesSC )
				, UseCommandSideControl = true
				, RibbonPageText = Resources.sObjectDisplayProperties
			};

			// Picks whole Brep, mesh or point cloud bodies in Body mode.
			m_SelectionStepBrep = new BodySelectionStep( BodyTypes.Brep | BodyTypes.Mesh | BodyTypes.PointCloud, "Select bodies" );

			// Picks single faces of bodies in Faces mode.
			m_SelectionStepFace = new AnyEntitySelection(
				SelectionModes.Pick,
				SelectionFilterTypes.AllBody,
				Resources.sSelectFaces
			)
			;

			ActiveColor = Color.Blue;
			ActiveMaterial = null;
			TransparencyModeOnly = transparencyOnlyMode;
		}

		public enum ObjectSelectionMode
		{
			Body,
			Faces,
			None
		}

		public override CommandUIControl UIProvider { get; protected set; }

		/// <summary>
		/// Setting a mode switches the active selection step at once; Faces uses the face step, and
		/// None leaves no step running.
		/// </summary>
		public ObjectSelectionMode Mode
		{
			get => m_Mode;
			set
			{
				m_Mode = value;

				switch( m_Mode )
				{
					case ObjectSelectionMode.Body:
						SwitchSelectionMode( m_SelectionStepBrep );
						break;
					case ObjectSelectionMode.Faces:
						SwitchSelectionMode( m_SelectionStepFace );
						break;
					default:
						SwitchSelectionMode( null );
						break;
				}
			}
		}

		public Color? ActiveColor
		{
			get; set;
		}

		public devDept.Eyeshot.Material ActiveMaterial
		{
			get; set;
		}

		public bool TransparencyModeOnly
		{
			get; set;
		}

		public event EventHandler ModeChanged;

		/// <summary>
		/// Typed point input has no effect in this command.
		/// </summary>
		public override void Add3DPoint( double x, double y, double z )
		{
		}

		/// <summary>
		/// Writes the current colour, alpha or material into each selected body's or face's display
		/// info, then applies that info to the model entities and redraws the viewport.
		/// </summary>
		public void ApplyObjectProperties()
		{
			var m = Document.Definition as Model;
			var bodies = new HashSet<Body>();

			switch( Mode )
			{
				case ObjectSelectionMode.Body:
					// With no bodies picked there is nothing to change, so the viewport is not
					// redrawn either.
					if( m_SelectionStepBrep.Selection.Count == 0 )
						return;

					foreach( var body in m_SelectionStepBrep.SelectedBodies )
					{
						bodies.Add( body );

						if( body.DisplayInfo == null )
							body.DisplayInfo = new EntityDisplayInfo( m.GetEntity( body ) );
						
						// A material, when set, wins over colour; colour is written only when
						// there is no material.
						if( ActiveMaterial == null )
						{
							if( ! TransparencyModeOnly )
							{
								if( ActiveColor.HasValue )
									body.DisplayInfo.Color = Color.FromArgb( Alpha, ActiveColor.Value );
							}
							else
							{
								// In transparency-only mode the body keeps its RGB and only its
								// alpha changes: with Alpha 128, red (255,255,0,0) becomes
								// (128,255,0,0).
								body.DisplayInfo.Color = Color.FromArgb( Alpha, body.DisplayInfo.Color );
							}
						}
						else
						{
							body.DisplayInfo.MaterialName = ActiveMaterial.Name;
						}

						// Body-level settings replace any earlier face-level overrides on that
						// body.
						body.DisplayInfo.ResetFaceProperties();
					}
					break;

				default:
					// This branch also runs in None mode; it reads the face step's selection
					// either way.
					var faces = m_SelectionStepFace.Selection.OfType<SelectedFace>();

					foreach( var face in faces )
					{
						var body = m.GetBody( face );
						bodies.Add( body );

						Entity entity = face.Item as Entity;
						if( body.DisplayInfo == null )
							body.DisplayInfo = new EntityDisplayInfo( entity );

						// Face overrides are set with a material or a colour but never an alpha
						// value.
						if( ActiveMaterial != null )
							body.DisplayInfo.SetFaceMaterial( entity, face.Index, ActiveMaterial.Name, true );
						else if( ActiveColor.HasValue )
						{
							if( ActiveColor.HasValue )
								body.DisplayInfo.SetFaceColor( entity, face.Index, ActiveColor.Value, true );
						}
					}
					break;
			}

			// The picks are cleared after applying, so the next accept starts from an empty
			// selection.
			m_CurrentSelectionStep?.Clear();
			foreach( Body body in bodies )
			{
				body.DisplayInfo.ApplyTo( m.GetEntity( body ), Viewport );
			}

			Viewport.RootBlock.Entities.Regen();
			Viewport.Invalidate();
		}

		/// <summary>
		/// Removes custom display settings from the selection and restores the model default for
		/// each body's type; the viewport is redrawn only if something was actually removed.
		/// </summary>
		public void ResetObjectProperties()
		{
			var m = Document.Definition as Model;
			bool anyChanged = false;

			switch( Mode )
			{
				case ObjectSelectionMode.Body:
					if( m_SelectionStepBrep.Selection.Count == 0 )
						return;

					foreach( Body body in m_SelectionStepBrep.SelectedBodies.Where( b => b.DisplayInfo != null ) )
					{
						var entity = m.GetEntity( body );

						anyChanged = true;
						body.DisplayInfo.ResetFaceProperties();
						body.DisplayInfo.ApplyTo( entity, Viewport );
						// The body's own info is removed, then the model-wide default for its type
						// is applied to the entity.
						body.DisplayInfo = null;

						switch( body.BodyType )
						{
							case BodyTypes.Brep:
								m.BrepBodyDisplayInfo.ApplyTo( entity, Viewport );
								break;
							case BodyTypes.Mesh:
								m.MeshBodyDisplayInfo.ApplyTo( entity, Viewport );
								break;
							case BodyTypes.PointCloud:
								m.PointCloudBodyDisplayInfo.ApplyTo( entity, Viewport );
								break;
						}
					}

					m_CurrentSelectionStep?.Clear();
					break;

				default:
					HashSet<Body> bodies = new HashSet<Body>();
					var faces = m_SelectionStepFace.Selection.OfType<SelectedFace>();

					foreach( var face in faces )
					{
						var body = m.GetBody( face );

						if( body.DisplayInfo == null )
							continue;

						Entity entity = face.Item as Entity;

						// Faces with no stored material or colour are skipped, so they neither
						// count as a change nor add their body to the list.
						if(
							string.IsNullOrEmpty( body.DisplayInfo.GetFaceMaterial( entity, face.Index ) )
							&& body.DisplayInfo.GetFaceColor( entity, face.Index ) == null
						)
							continue;

						bodies.Add( body );
						anyChanged = true;

						// Passing null as the colour removes the face's colour override.
						body.DisplayInfo.SetFaceColor( entity, face.Index, null, true );
					}

					m_CurrentSelectionStep?.Clear();

					foreach( var body in bodies )
					{
						Entity entity = m.GetEntity( body );

						body.DisplayInfo.ApplyTo( entity, Viewport );

						// When no face overrides remain, the per-body info is dropped if its
						// material, colour, visibility and line weight (within 0.001) all match
						// the default for its body type.
						if( ! body.DisplayInfo.HasAnyFaceColors() && ! body.DisplayInfo.HasAnyFaceMaterials() )
						{
							EntityDisplayInfo defaultInfo;

							switch( body.BodyType )
							{
								case BodyTypes.Mesh:
									defaultInfo = m.MeshBodyDisplayInfo;
									break;
								case BodyTypes.PointCloud:
									defaultInfo = m.PointCloudBodyDisplayInfo;
									break;
								default:
									defaultInfo = m.BrepBodyDisplayInfo;
									break;
							}

							if(
								body.DisplayInfo.MaterialName == defaultInfo.MaterialName
								&& body.DisplayInfo.Color == defaultInfo.Color
								&& Math.Abs( body.DisplayInfo.LineWeight - defaultInfo.LineWeight ) < 0.001
								&& body.DisplayInfo.Visible == defaultInfo.Visible
							)
								body.DisplayInfo = null;
						}
					}

					break;
			}

			if( anyChanged )
			{
				Viewport.Entities.Regen();
				Viewport.Invalidate();
			}
		}

		/// <summary>
		/// The base accept runs first; if it does not veto, the veto is set here so the command
		/// stays active after the properties are applied.
		/// </summary>
		protected override void OnAccept( ref bool veto )
		{
			base.OnAccept( ref veto );

			if( veto )
				return;

			veto = true;

			ApplyObjectProperties();
		}

		/// <summary>
		/// Cancels the running step, removes any preview entities from the viewport, and shows the
		/// cursor again.
		/// </summary>
		private void Cleanup()
		{
			m_CurrentSelectionStep?.Cancel();

			if( m_PreviewEntities != null )
			{
				foreach( Entity entity in m_PreviewEntities )
					Viewport.Entities.Remove( entity );

				m_PreviewEntities.Clear();
			}

			Viewport.CursorVisible = true;
		}

		protected override void OnCancel( ref bool veto )
		{
			base.OnCancel( ref veto );

			if( veto )
				return;

			Cleanup();
		}

		private void SwitchSelectionMode( ASelectionStep newModeStep )
		{
			// Picking the mode that is already active does nothing, so the current selection is
			// kept.
			if( m_CurrentSelectionStep == newModeStep )
				return;

			m_CurrentSelectionStep?.Cancel();
			m_CurrentSelectionStep = newModeStep;

			if( m_CurrentSelectionStep != null )
			{
				m_CurrentSelectionStep.Viewport = Viewport;
				m_CurrentSelectionStep.Clear();
				// The new step gets the viewport and an empty selection before it starts, so picks
				// made in the old mode do not carry over.
				m_CurrentSelectionStep.Start();
			}

			Viewport.Invalidate();
			// Raised on every real switch so listeners can follow the new mode.
			ModeChanged?.Invoke( this, EventArgs.Empty );
		}

		protected override void OnStart()
		{
			// Mode starts as None with no active step, so this always switches to and starts the
			// body selection step.
			Mode = ObjectSelectionMode.Body;
		}

		ObjectSelectionMode m_Mode = ObjectSelectionMode.None;

		ASelectionStep m_SelectionStepFace;
		ASelectionStep m_CurrentSelectionStep = null;
		BodySelectionStep m_SelectionStepBrep;
	}
}
