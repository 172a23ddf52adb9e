/*
 * Keeps one editor per document viewport and maps each joint of the document's machine definition
 * to the B-rep entities it names, with one map for visible bodies and one for collision bodies.
 * RefreshBodyDictionaries rebuilds both maps by matching each joint's name lists against the
 * entities of a file reference. UpdateJointBodyLists writes the current entity names in the maps
 * back into the joints. Renaming goes through the owning file reference so the new name is unique
 * in that file, then raises BodyNameChanged. The highlight methods show a joint's bodies, or one
 * body, in an orange highlight set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Geometry;

namespace MiteVex.LaserTools.MachineEditor;

public class MachineEditor
{
	public DocumentModel Viewport
	{
		get;
	}

	public DocumentWrapper Document => Viewport.Doc;

	/// <summary>
	/// Joint to the model entities whose names match joint.Bodies; only RefreshBodyDictionaries
	/// fills it, and it clears the map first.
	/// </summary>
	Dictionary<JointInfo, List<SelectedItem>> m_BodyDictionary;

	/// <summary>
	/// Joint to the entities whose names match joint.CollisionBodies, taken from whichever
	/// collision source applies to that joint.
	/// </summary>
	Dictionary<JointInfo, List<SelectedItem>> m_CollisionBodyDictionary;

	/// <summary>
	/// Shared by HighlightJointBodies and HighlightBody; each call clears the set first, so it
	/// replaces whatever the other one added.
	/// </summary>
	HighlightSet m_JointBodyHighlightSet;

	public MachineDefinition MachineDefinition
	{
		get => Document.Definition as MachineDefinition;
		set => Document.Definition = value;
	}

	public MachineEditorFileReference ModelFileReference
	{
		get;
		set;
	}

	public MachineEditorFileReference CollisionFileReference
	{
		get;
		set;
	}

	/// <summary>
	/// Optional per-joint file reference for collision bodies.  When a joint has an entry
	/// here its collision bodies are matched against the referenced file's entities rather
	/// than the collision file or model file.
	/// </summary>
	public Dictionary<JointInfo, MachineEditorFileReference> JointCollisionFileReferences
	{
		get;
	}

	public event EventHandler<BodyEventArgs> BodyNameChanged;

	/// <summary>
	/// Keyed by viewport, so every caller using the same viewport gets the same editor and sees the
	/// same body maps.
	/// </summary>
	static Dictionary<DocumentModel, MachineEditor> s_Instances = new Dictionary<DocumentModel, MachineEditor>();

	private MachineEditor( DocumentModel vp )
	{
		Viewport = vp;
		Document.DefinitionChanged += Document_DefinitionChanged;
		m_BodyDictionary = new Dictionary<JointInfo, List<SelectedItem>>();
		m_CollisionBodyDictionary = new Dictionary<JointInfo, List<SelectedItem>>();
		JointCollisionFileReferences = new Dictionary<JointInfo, MachineEditorFileReference>();

		m_JointBodyHighlightSet = new HighlightSet( vp )
		{
			Color = System.Drawing.Color.Orange
		};
	}

	/// <summary>
	/// Creates the editor for a viewport on first request and caches it; later calls with that
	/// viewport return the cached instance.
	/// </summary>
	public static MachineEditor Instance( DocumentModel vp )
	{
		if ( !s_Instances.TryGetValue( vp, out var value ) )
		{
			value = new MachineEditor( vp );
			s_Instances.Add( vp, value );
		}

		return value;
	}

	/// <summary>
	/// Renames the body associated with the given selected item to the new name.
	/// </summary>
	public void RenameBody( SelectedItem item, string newName )
	{
		// Only entities owned by a MachineEditorFileReference can be renamed; for any other item
		// the call returns without effect.
		if ( !( Document.GetFeatureForSelectedItem<MachineEditorFileReference>( item ) is MachineEditorFileReference mifile ) )
			return;

		var ent = item.Item as Entity;

		// GenerateUniqueName counts this entity's own name as taken, so without this check an
		// unchanged name 'Base' would become 'Base_1' and the event would fire.
		if ( ent != null && ent.EntityData != null && string.Compare( ent.EntityData.ToString(), newName ) == 0 )
			return;

		( item.Item as Entity ).EntityData = mifile.GenerateUniqueName( newName );
		BodyNameChanged?.Invoke( this, new BodyEventArgs( item ) );
	}

	/// <summary>
	/// Every body gets the same pattern and uniqueness comes from GenerateUniqueName: three bodies
	/// in one file renamed to 'Arm' become 'Arm', 'Arm_1' and 'Arm_2' when no other entity uses
	/// those names.
	/// </summary>
	public void RenameBodies( List<SelectedItem> bodies, string namePattern )
	{
		foreach ( var body in bodies )
			RenameBody( body, namePattern );
	}

	/// <summary>
	/// Returns a copy, so callers can change the list without touching the map; the list is empty
	/// when the joint has no entry.
	/// </summary>
	public List<SelectedItem> GetEntities( JointInfo ji )
	{
		if ( m_BodyDictionary.TryGetValue( ji, out var ents ) )
		{
			return ents.ToList();
		}

		return new List<SelectedItem>();
	}

	public List<SelectedItem> GetCollisionEntities( JointInfo ji )
	{
		if ( m_CollisionBodyDictionary.TryGetValue( ji, out var ents ) )
		{
			return ents.ToList();
		}

		return new List<SelectedItem>();
	}

	public void ClearJointBodyHighlights()
	{
		m_JointBodyHighlightSet.Clear( autoCompile: true );
	}

	/// <summary>
	/// Clears and adds with autoCompile false, whereas ClearJointBodyHighlights passes true.
	/// </summary>
	public void HighlightJointBodies( JointInfo ji )
	{
		m_JointBodyHighlightSet.Clear( autoCompile: false ); m_JointBodyHighlightSet.Add( GetEntities( ji ), autoCompile: false );
	}

	public void HighlightBody( SelectedItem it )
	{
		m_JointBodyHighlightSet.Clear( autoCompile: false ); m_JointBodyHighlightSet.Add( it, autoCompile: false );
	}

	/// <summary>
	/// Each joint's Bodies and CollisionBodies become the simplified list of entity names in its
	/// map entry, skipping entities without EntityData, so renames made through RenameBody reach
	/// the definition.
	/// </summary>
	public void UpdateJointBodyLists()
	{
		foreach ( var kv in m_BodyDictionary )
		{
			kv.Key.Bodies = Util.SimplifyBodyNameList( kv.Value.Where( ent => ( ent.Item as Entity ).EntityData != null ).Select( ent => ( ent.Item as Entity ).EntityData.ToString() ).ToList() );
		}

		foreach ( var kv in m_CollisionBodyDictionary )
		{
			kv.Key.CollisionBodies = Util.SimplifyBodyNameList( kv.Value.Where( ent => ( ent.Item as Entity ).EntityData != null ).Select( ent => ( ent.Item as Entity ).EntityData.ToString() ).ToList() );
		}
	}

	/// <summary>
	/// Updates the lists of bodies and collision bodies for all joints by matching the body names
	/// with the entities in the model file reference and collision file reference.
	/// </summary>
	public void RefreshBodyDictionaries()
	{
		// Clearing first means joints removed from the definition drop out, and the Add calls
		// below do not meet keys from an earlier refresh.
		m_BodyDictionary.Clear();
		m_CollisionBodyDictionary.Clear();

		foreach ( var chain in MachineDefinition.Kinematics )
		{
			foreach ( var joint in chain.Joints )
			{
				List<Entity> ents = new List<Entity>();

				// Without a model file reference the joint gets no entry in the body map, and
				// GetEntities then returns an empty list for it.
				if ( ModelFileReference != null )
				{
					ents.AddRange( Util.GetMatchingBodies( ModelFileReference.Entities.OwnedEntities.OfType<Brep>(), joint.Bodies ) );
					m_BodyDictionary.Add( joint, ents.ConvertAll( ( ent ) => new SelectedItem( ModelFileReference.GetReferenceStack(), ent ) ) );
				}

				ents = new List<Entity>();

				// Collision entities come from the joint's own reference first, then
				// CollisionFileReference, then ModelFileReference.
				if ( !this.JointCollisionFileReferences.TryGetValue( joint, out var collFile ) )
					collFile = CollisionFileReference;
				if ( collFile == null )
					collFile = ModelFileReference;

				if ( collFile != null )
					ents.AddRange( Util.GetMatchingBodies( collFile.Entities.OwnedEntities.OfType<Brep>(), joint.CollisionBodies ) );

				// Every joint gets a collision entry, even when it is empty; with no entities
				// ConvertAll never calls the lambda, so a null collFile is not used.
				this.m_CollisionBodyDictionary.Add( joint, ents.ConvertAll( ( ent ) => new SelectedItem( collFile.GetReferenceStack(), ent ) ) );
			}
		}
	}

	private void Document_DefinitionChanged( object sender, EventArgs e )
	{
	}
}

/// <summary>
/// Carries the renamed SelectedItem to BodyNameChanged handlers.
/// </summary>
public class BodyEventArgs : EventArgs
{
	public BodyEventArgs( SelectedItem body )
	{
		this.Body = body;
	}

	public SelectedItem Body
	{
		get;
	}
}
