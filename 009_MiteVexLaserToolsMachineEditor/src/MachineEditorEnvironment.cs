/*
 * Defines the feature that holds an imported machine file's entities, and the ribbon environment
 * for the machine editor. MachineEditorFileReference is named after the file name without its
 * directory. It wraps its entities as selectable items under its own reference stack.
 * GenerateUniqueName resolves name clashes among those entities. MachineEditorEnvironment builds
 * one ribbon page with four groups and uses that page's caption as its default tab name.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using MiteVex.LaserTools.AppCore.Environments;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Geometry;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using MiteVex.LaserTools.CAM.Features;
using System.Drawing;


namespace MiteVex.LaserTools.MachineEditor;

public class MachineEditorFileReference : ACAMComponent
{
	public MachineEditorFileReference( DocumentWrapper doc, string path, IEnumerable<Entity> entities )
		: base( System.IO.Path.GetFileName( path ), doc, path, new Frame(), entities, null, true, false )
	{
	}

	/// <summary>
	/// Each item pairs this reference's stack with one owned entity, the same pairing
	/// RefreshBodyDictionaries uses for matched bodies.
	/// </summary>
	public List<SelectedItem> GetItems()
	{
		return Entities.OwnedEntities.ConvertAll( ( ent ) => new SelectedItem( GetReferenceStack(), ent ) );

	}

	/// <summary>
	/// Generates a unique name based on the input text by checking for existing names in Entities.OwnedEntities and appending a number if necessary.
	/// </summary>
	public string GenerateUniqueName( string inputText )
	{
		// Names are collected once, so the suffix loop below only checks the set; entities without
		// EntityData add no name.
		var namesSet = new HashSet<string>();
		foreach ( var ent in Entities.OwnedEntities )
		{
			if ( ent.EntityData != null )
			{
				namesSet.Add( ent.EntityData.ToString() );
			}
		}

		if ( !namesSet.Contains( inputText ) )
		{
			return inputText;
		}

		// Suffixes are tried from 1 upward: if 'Arm' and 'Arm_1' are taken, 'Arm' yields 'Arm_2'.
		int suffix = 1;
		while ( true )
		{
			string newName = $"{inputText}_{suffix}";
			if ( !namesSet.Contains( newName ) )
			{
				return newName;
			}
			suffix++;
		}
	}
}

public class MachineEditorEnvironment : DocumentBaseEnvironment
{
	RibbonPage m_RPMachineEditor;
	RibbonPageGroup m_RPGFileReferences;
	RibbonPageGroup m_RPGBodies;
	RibbonPageGroup m_RPGKinematics;
	RibbonPageGroup m_RPGJoint;
	private IContainer components;

	MachineEditorEnvironment() : this( null ) { }

	public MachineEditorEnvironment( IApplication app ) : base( app, typeof( MachineEditorEnvironment ).FullName )
	{
		InitializeComponent();

		// This must follow InitializeComponent, which creates the page and sets its text.
		this.DefaultTabName = m_RPMachineEditor.Text;
	}

	protected override void Dispose( bool disposing )
	{
		if ( disposing && ( components != null ) )
		{
			components.Dispose();
		}
		base.Dispose( disposing );
	}

	private void InitializeComponent()
	{
		this.m_RPMachineEditor = new RibbonPage();
		this.m_RPGFileReferences = new RibbonPageGroup();
		this.m_RPGBodies = new RibbonPageGroup();
		this.m_RPGKinematics = new RibbonPageGroup();
		this.m_RPGJoint = new RibbonPageGroup();
		( (ISupportInitialize)( this.m_RibbonCtrl ) ).BeginInit();
		( (ISupportInitialize)( this.m_BarAndDockingController ) ).BeginInit();
		this.SuspendLayout();
		// 
		// m_RibbonCtrl
		// 
		this.m_RibbonCtrl.EmptyAreaImageOptions.ImagePadding = new Padding( 45 );
		// 
		// 
		// 
		this.m_RibbonCtrl.ExpandCollapseItem.Id = 0;
		this.m_RibbonCtrl.Pages.AddRange( new RibbonPage[] {
        this.m_RPMachineEditor} );
		// 
		// m_RPMachineEditor
		// 
		this.m_RPMachineEditor.Groups.AddRange( new RibbonPageGroup[] {
        this.m_RPGFileReferences,
        this.m_RPGBodies,
        this.m_RPGKinematics,
        this.m_RPGJoint} );
		this.m_RPMachineEditor.Name = "m_RPMachineEditor";
		this.m_RPMachineEditor.Text = "Machine editor";
		// 
		// m_RPGFileReferences
		// 
		this.m_RPGFileReferences.Name = "m_RPGFileReferences";
		this.m_RPGFileReferences.Text = "File references";
		// 
		// m_RPGBodies
		// 
		this.m_RPGBodies.Name = "m_RPGBodies";
		this.m_RPGBodies.Text = "Bodies";
		// 
		// m_RPGKinematics
		// 
		this.m_RPGKinematics.Name = "m_RPGKinematics";
		this.m_RPGKinematics.Text = "Kinematics";
		// 
		// m_RPGJoint
		// 
		this.m_RPGJoint.Name = "m_RPGJoint";
		this.m_RPGJoint.Text = "Joint";
		// 
		// MachineEditorEnvironment
		// 
		this.AutoScaleDimensions = new SizeF( 9F, 20F );
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Name = nameof( MachineEditorEnvironment );
		( (ISupportInitialize)( this.m_RibbonCtrl ) ).EndInit();
		( (ISupportInitialize)( this.m_BarAndDockingController ) ).EndInit();
		this.ResumeLayout( false );
		this.PerformLayout();
	}
}
