/*
 * Builds the machine editor's tree out of nodes that raise PropertyChanged for Text and
 * ImageIndex, each holding a Children binding list, its parent and its tree list. Typed nodes wrap
 * a document, a file reference, the machine definition, a kinematic chain or a joint. Their
 * constructors build the whole subtree at once, so a joint's Bodies and Colliders lists reflect
 * the MachineEditor maps as they stand when the node is made. Context-menu items change the
 * definition and the tree together, for example adding or deleting chains and joints. Text edits
 * on chain and joint nodes are copied back into the wrapped object's Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Menu;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;

namespace MiteVex.LaserTools.MachineEditor.UI;

/// <summary>
/// Adds the wrapped object, fixed at construction, to the base node.
/// </summary>
internal class MachineEditorNode<T> : MachineEditorNode
{
	public T Object
	{
		get;
	}

	protected MachineEditorNode( T obj, MachineEditorNode parent ) : base( parent )
	{
		Object = obj;
	}

	protected MachineEditorNode( T obj, MachineEditorTreeList treeList ) : base( treeList )
	{
		Object = obj;
	}
}

internal class MachineEditorNode : INotifyPropertyChanged
{
	private string m_Text;
	private int m_ImageIndex;

	public BindingList<MachineEditorNode> Children
	{
		get;
		set;
	}

	protected MachineEditorNode Parent
	{
		get;
	}

	protected MachineEditorTreeList TreeList
	{
		get;
	}

	/// <summary>
	/// Raises PropertyChanged only when the value differs, so assigning the same text does not
	/// trigger the Name write-back in derived nodes.
	/// </summary>
	public string Text
	{
		get => m_Text;
		set
		{
			if ( m_Text != value )
			{
				m_Text = value;
				OnPropertyChanged();
			}
		}
	}

	public int CollapsedImageIndex
	{
		get;
		protected set;
	}

	public int ExpandedImageIndex
	{
		get;
		protected set;
	}

	public int ImageIndex
	{
		get => m_ImageIndex;
		set
		{
			if ( m_ImageIndex != value )
			{
				m_ImageIndex = value;
				OnPropertyChanged();
			}
		}
	}

	public bool Visible
	{
		get => true;
		set
		{
		}
	}

	/// <summary>
	/// Child nodes take their tree list from the parent, so parent must not be null; root nodes use
	/// the constructor that takes the tree list.
	/// </summary>
	protected MachineEditorNode( MachineEditorNode parent )
	{
		Children = new BindingList<MachineEditorNode>();
		this.Parent = parent;
		TreeList = parent.TreeList;
	}

	protected MachineEditorNode( MachineEditorTreeList treeList )
	{
		Children = new BindingList<MachineEditorNode>();
		Parent = null;
		TreeList = treeList;
	}

	public event PropertyChangedEventHandler PropertyChanged;

	public virtual void OnPopupMenuShowing( TreeListMenu menu )
	{
	}

	/// <summary>
	/// CallerMemberName fills in the calling property's name, such as 'Text' or 'Visible', which
	/// the derived handlers compare against.
	/// </summary>
	protected void OnPropertyChanged( [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null )
	{
		PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
	}
}

internal class FileReferencesNode : MachineEditorNode<DocumentWrapper>
{
	public FileReferencesNode( DocumentWrapper doc, MachineEditorTreeList treeList ) : base( doc, treeList )
	{
		Text = "File references";

		// Adds one child per MachineEditorFileReference feature in the document, in feature order.
		foreach ( var amif in doc.Features.OfType<MachineEditorFileReference>() )
		{
			this.Children.Add( new FileRefNode( amif, this ) );
		}
	}
}

internal class FileRefNode : MachineEditorNode<MachineEditorFileReference>
{
	bool m_Visible;

	DXMenuItem m_ReloadMenuItem;

	public FileRefNode( MachineEditorFileReference mif, MachineEditorNode parent ) : base( mif, parent )
	{
		// Set before the PropertyChanged handler is attached, so the initial value is neither
		// written back to the feature nor causes a redraw.
		Visible = mif.Visible;
		Text = System.IO.Path.GetFileName( mif.SourceFile );

		// Lists every owned entity of the file, not only the ones matched to a joint.
		foreach ( var it in this.Object.GetItems() )
		{
			this.Children.Add( new BodyRefNode( it, this ) );
		}

		PropertyChanged += FileRefNode_PropertyChanged;

		m_ReloadMenuItem = new DXMenuItem( "Reload" );
		m_ReloadMenuItem.Click += M_ReloadMenuItem_Click;
	}

	private void M_ReloadMenuItem_Click( object sender, System.EventArgs e )
	{
	}


	public bool Visible
	{
		get => m_Visible;
		set
		{
			if ( m_Visible == value )
				return;

			m_Visible = value;
			OnPropertyChanged();
		}
	}

	/// <summary>
	/// Keeps the feature's visibility in step with the node's checkbox, then redraws the active
	/// viewport so the change shows.
	/// </summary>
	private void FileRefNode_PropertyChanged( object sender, PropertyChangedEventArgs e )
	{
		if ( e.PropertyName == "Visible" )
		{
			Object.Visible = Visible; // Update the Visible property of the Feature
			LaserToolsApp.Instance.ActiveViewport.Invalidate();
		}
	}

	public override void OnPopupMenuShowing( TreeListMenu menu )
	{
		base.OnPopupMenuShowing( menu );

		( menu as DXSubMenuItem ).Items.Add( m_ReloadMenuItem );
	}
}

internal class MachineNode : MachineEditorNode<MachineDefinition>
{
	DXMenuItem m_AddChainItem;
	DXMenuItem m_ReloadMenuItem;

	public MachineNode( MachineDefinition def, MachineEditorTreeList treeList ) : base( def, treeList )
	{
		Text = "Machine";

		foreach ( var chainInfo in def.Kinematics )
		{
			this.Children.Add( new KinematicChainNode( chainInfo, this ) );
		}

		m_AddChainItem = new DXMenuItem( "Add new chain" );
		m_AddChainItem.Click += M_AddChainItem_Click;

		m_ReloadMenuItem = new DXMenuItem( "Reload" );
		m_ReloadMenuItem.Click += M_ReloadMenuItem_Click;
	}

	public override void OnPopupMenuShowing( TreeListMenu menu )
	{
		base.OnPopupMenuShowing( menu );
		( menu as DXSubMenuItem ).Items.Add( m_AddChainItem );
		( menu as DXSubMenuItem ).Items.Add( m_ReloadMenuItem );

	}

	private void M_ReloadMenuItem_Click( object sender, EventArgs e )
	{
	}

	/// <summary>
	/// A new chain starts with a root named 'Root' and one tool joint named 'Tip'; joints added
	/// later are inserted before that tip.
	/// </summary>
	private void M_AddChainItem_Click( object sender, EventArgs e )
	{
		var newChain = new KinematicChainInfo() { Name = "Chain" };
		newChain.Root.Name = "Root";
		newChain.Joints.Add( new JointInfo() { Name = "Tip", Type = JointType.Tool } );

		// Added both to the definition and to Children, so the tree and the model stay in step.
		Object.Kinematics.Add( newChain );
		Children.Add( new KinematicChainNode( newChain, this ) );
	}
}

internal class KinematicChainNode : MachineEditorNode<KinematicChainInfo>
{
	DXMenuItem m_DeleteMenuItem;
	DXMenuItem m_AddJointItem;
	bool m_Visible;


	public KinematicChainNode( KinematicChainInfo chainInfo, MachineEditorNode parent ) : base( chainInfo, parent )
	{
		// Set before the Text handler is attached, so the initial value is not written back to the
		// chain.
		Text = Object.Name;

		// The root is listed first, followed by the joints in order, with the tip last.
		Children.Add( new JointNode( Object.Root, this ) );

		foreach ( var jointInfo in Object.Joints )
		{
			Children.Add( new JointNode( jointInfo, this ) );
		}

		m_DeleteMenuItem = new DXMenuItem( "Delete" );
		m_DeleteMenuItem.Click += M_DeleteMenuItem_Click;

		m_AddJointItem = new DXMenuItem( "Add joint" );
		m_AddJointItem.Click += M_AddJointItem_Click;

		PropertyChanged += KinematicChainNode_PropertyChanged;
	}

	public override void OnPopupMenuShowing( TreeListMenu menu )
	{
		base.OnPopupMenuShowing( menu );
		( menu as DXSubMenuItem ).Items.Add( m_AddJointItem );
		( menu as DXSubMenuItem ).Items.Add( m_DeleteMenuItem );
	}

	private void M_AddJointItem_Click( object sender, EventArgs e )
	{
		var newJoint = new JointInfo() { Name = "Joint" };

		// Inserting before the last joint keeps the tool tip at the end: joints [A, Tip] become
		// [A, Joint, Tip]. Children also holds the root node, so Count - 1 there is likewise the
		// slot just before the tip node: [Root, A, Tip] becomes [Root, A, Joint, Tip].
		Object.Joints.Insert( Object.Joints.Count - 1, newJoint );

		TreeList.Lock();
		Children.Insert( Children.Count - 1, new JointNode( newJoint, this ) );
		TreeList.Unlock();
	}

	/// <summary>
	/// When the parent is a MachineNode, removes the chain from its definition, then drops this
	/// node from the parent's children.
	/// </summary>
	private void M_DeleteMenuItem_Click( object sender, EventArgs e )
	{
		( Parent as MachineNode )?.Object.Kinematics.Remove( this.Object );
		this.Parent.Children.Remove( this );
	}

	private void KinematicChainNode_PropertyChanged( object sender, PropertyChangedEventArgs e )
	{
		if ( e.PropertyName == "Text" )
		{
			Object.Name = Text;
		}
	}
}

/// <summary>
/// Untyped grouping node that lists one BodyRefNode for each item it is given at construction.
/// </summary>
internal class BodyCollectionNode : MachineEditorNode
{
	public BodyCollectionNode( MachineEditorNode parent, string text, List<SelectedItem> content ) : base( parent )
	{
		this.Text = text;

		foreach ( var it in content )
		{
			this.Children.Add( new BodyRefNode( it, this ) );
		}
	}

	public void UpdateContent( List<SelectedItem> newContent )
	{
	}
}

internal class JointNode : MachineEditorNode<JointInfo>
{
	DXMenuItem m_DeleteMenuItem;
	DXMenuItem m_AssignSelectedBodies;

	public JointNode( JointInfo ji, MachineEditorNode parent ) : base( ji, parent )
	{
		Text = Object.Name;

		// Uses the shared editor for this tree's viewport, so the lists come from the last
		// RefreshBodyDictionaries; a joint with no model reference gets an empty Bodies list.
		MachineEditor me = MachineEditor.Instance( this.TreeList.Viewport );

		this.Children.Add( new BodyCollectionNode( this, "Bodies", me.GetEntities( Object ) ) );
		this.Children.Add( new BodyCollectionNode( this, "Colliders", me.GetCollisionEntities( Object ) ) );

		m_DeleteMenuItem = new DXMenuItem( "Delete joint" );
		m_DeleteMenuItem.Click += M_DeleteMenuItem_Click;

		PropertyChanged += JointNode_PropertyChanged;
	}

	public override void OnPopupMenuShowing( TreeListMenu menu )
	{
		base.OnPopupMenuShowing( menu );

		// Joint nodes are created under a KinematicChainNode, whose chain supplies the root and
		// the tip for the check below.
		var kci = this.Parent as KinematicChainNode;
		var ci = kci.Object;

		// The root and the tip cannot be deleted.
		if ( this.Object != ci.Root && this.Object != ci.Joints.Last() )
		{
			( menu as DXSubMenuItem ).Items.Add( m_DeleteMenuItem );
		}

		var selBodyNodes = new HashSet<BodyRefNode>();
		foreach ( var bn in this.TreeList.Selection.Select( n => TreeList.GetDataRecordByNode( n ) ).OfType<BodyRefNode>() )
		{
			selBodyNodes.Add( bn );
		}

	}

	/// <summary>
	/// Removes the joint from the parent chain's Joints, then drops this node from the tree.
	/// </summary>
	private void M_DeleteMenuItem_Click( object sender, EventArgs e )
	{
		( Parent as KinematicChainNode )?.Object.Joints.Remove( this.Object );
		this.Parent.Children.Remove( this );
	}

	/// <summary>
	/// Renaming the node in the tree renames the joint in the machine definition.
	/// </summary>
	private void JointNode_PropertyChanged( object sender, PropertyChangedEventArgs e )
	{
		if ( e.PropertyName == "Text" )
		{
			Object.Name = Text;
		}
	}
}
