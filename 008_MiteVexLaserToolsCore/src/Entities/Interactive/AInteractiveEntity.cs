/*
 * Base for interactive scene objects. Each instance owns a root manipulator whose drag moves its
 * frame, a model block under a fresh GUID name, and a highlight set drawn in one colour.
 * Construction runs Initialize, which creates manipulators before registering them. Update has the
 * subclass rebuild Entities, then adds any new ones to the highlight set. Every frame assignment,
 * by drag or through LocalFrame or GlobalFrame, raises FrameChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;
using MiteVex.LaserTools.Core.Collections;
using MiteVex.LaserTools.Core.Geometry;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.Core.Manipulators;
using MiteVex.LaserTools.Core.Serialization;

namespace MiteVex.LaserTools.Core.Entities.Interactive;

public abstract class AInteractiveEntity : IInteractiveEntity<Entity>, ITransformable, IGlobalFrameProvider
{
    private HighlightSet m_HighlightSet;
    private Frame m_GlobalFrame;
    private Block m_Block;
    private TransformableBlockRef m_BlockRef;

    /// <summary>
    /// Initialize is virtual and runs inside this constructor, so overrides execute before a
    /// derived constructor's body and must not rely on state that body sets.
    /// </summary>
    protected AInteractiveEntity(DocumentModel model, Frame rootFrame, System.Drawing.Color entityColor = default)
    {
        Model = model;
        Manipulators = new List<ManipulatorBase>();
        Entities = new List<Entity>();
        Visible = true;

        GlobalFrame = rootFrame;

        m_Block = new Block(Guid.NewGuid().ToString());
        Model.Blocks.Add(m_Block);
        m_BlockRef = new TransformableBlockRef(m_Block.Name);

        // An omitted or default colour becomes orange.
        if (entityColor == default)
        {
            entityColor = System.Drawing.Color.Orange;
        }
        m_HighlightSet = new HighlightSet(Model)
        {
            Color = entityColor
        };
        Initialize();
    }

    public List<devDept.Eyeshot.Entities.Entity> Entities { get; set; }
    public List<ManipulatorBase> Manipulators { get; }
    public bool Visible { get; set; }
    public ManipulatorBase RootManipulator { get; set; }
    public DocumentModel Model { get; }
    public virtual void Cleanup()
    {
        CleanupManipulators();
    }

    public virtual void CleanupManipulators()
    {
        UnregisterManipulators();
    }

    public abstract void UnregisterManipulators();

    public virtual void Initialize()
    {
        InitializeManipulators();
        RegisterManipulators();
    }

    public virtual void InitializeManipulators()
    {
        RootManipulator = new ManipulatorBase(Model.UIContext, Model, GlobalFrame, "RootManipulator", size: 10);
        Manipulators.Add(RootManipulator);
    }

    public virtual void RegisterManipulators()
    {
        Model.OriginManager.Add(Manipulators, true);
        // Registration needs RootManipulator, which is why Initialize creates the manipulators
        // first.
        RootManipulator.MouseDrag += RootManipulator_MouseDrag;
    }
    private void RootManipulator_MouseDrag(object sender, ManipulatorEventArgs e)
    {
        GlobalFrame = e.Frame;
    }

    public virtual void Update()
    {
        UpdateEntities();

        foreach (Entity ent in Entities)
        {
            // Matching by reference keeps repeated Update calls from adding an entity twice.
            if (!m_HighlightSet.Any(hse => ReferenceEquals(hse.Item, ent)))
            {
                m_HighlightSet.Add(new devDept.Eyeshot.SelectedItem(ent), false, true);
            }
        }

        m_HighlightSet.Visible = Visible;
    }

    public abstract void UpdateEntities();

    #region ITransformable Implementation
    public bool ReadOnlyTransform => false;

    public Frame LocalFrame
    {
        // LocalFrame is the same value as GlobalFrame, so setting either one raises FrameChanged.
        get => GlobalFrame;
        set => GlobalFrame = value;
    }

    public Frame GlobalFrame
    {
        get => m_GlobalFrame;
        set
        {
            m_GlobalFrame = value;
            FrameChanged?.Invoke(this, EventArgs.Empty);
        }
    }
    #endregion

    #region IGlobalFrameProvider Properties
    public event EventHandler FrameChanged;

    public devDept.Geometry.Transformation GlobalTransform => RootManipulator.Transformation;
    #endregion
}
