using System;
using DevExpress.XtraBars.Docking;

namespace MiteVex.LaserTools.Core
{
    /// <summary>
    /// None has no length unit and sits last, so the unit values keep their order.
    /// </summary>
    public enum LengthUnits
    {
        mm,
        cm,
        dm,
        m,
        inch,
        ft,
        None
    }

    public enum AngleUnits
    {
        deg,
        rad,
        None
    }

    /// <summary>
    /// None is -1 so that the real axes map to 0, 1 and 2.
    /// </summary>
    public enum Axes
    {
        XAxis,
        YAxis,
        ZAxis,
        None = -1,

        // The names the parts use for these axes.
        X = XAxis,
        Y = YAxis,
        Z = ZAxis,
        NONE = None,
        Unknown = None,
        Undefined = None
    }

    public enum BooleanBodyMode
    {
        NewBody,
        // The name the extrusion work unit reads for "no boolean".
        None = NewBody,
        Union,
        Subtract,
        Intersect,
        // 002's names: no boolean with another body, intersection, subtraction.
        NoAdditionalBody = NewBody,
        Intercept = Intersect,
        Subtraction = Subtract
    }

    public enum CoordinatePlanes
    {
        XY,
        XZ,
        YZ,
        DraftPlane,
    }
    public enum ErrorTypes
    {
        Info,
        Warning,
        Error
    }

    public enum DrawingModes
    {
        None,
        DrawAddViewPreview
    }

    public enum InteractionStates
    {
        Initial,
        InProgress,
        Finished,
        Cancelled,

        // The names the commands use for these states: waiting, running (selecting, previewing,
        // working), done.
        Idle = Initial,
        // A step standing by for the user's picks is running (the point cloud commands accept it so).
        StandBy = InProgress,
        Active = InProgress,
        Running = InProgress,
        Started = InProgress,
        Selecting = InProgress,
        Interactive = InProgress,
        Dynamic = InProgress,
        Run = InProgress,
        ACTIVE = InProgress,
        OnSelectionStep = InProgress,
        ModalSelection = InProgress,
        Working = InProgress,
        SelectionActive = InProgress,
        Paused = InProgress,
        Interacting = InProgress,
        MultiInput = InProgress,
        DuringCommand = InProgress,
        StarAndWaiting = InProgress,
        Selection = InProgress,
        IN_PROGRESS = InProgress,
        Executing = InProgress,
        Add = InProgress,
        WaitForConfirmation = InProgress,
        StartDBMode = InProgress,
        SelectionStepRunning = InProgress,
        SS_EDIT = InProgress,
        Runnning = InProgress,
        Previewing = InProgress,
        DataCollection = InProgress,
        Changing = InProgress,
        BetweenStep = InProgress,
        InFinish = Finished,
        Stopped = Finished,
        Complete = Finished,
        Accept = Finished
    }

    /// <summary>
    /// The values are bits, so one license can combine modules. For example, Weld and Cut together
    /// give 3, and All (255) sets all eight bits.
    /// </summary>
    [Flags]
    public enum LicenseModules
    {
        Default = 0,
        LaserToolsWeld = 1,
        LaserToolsCut = 2,
        LaserToolsLMD = 4,
        LaserToolsScan = 8,
        Feature5 = 16,
        Feature6 = 32,
        Feature7 = 64,
        TechnologyOptimizer = 128,
        All = 255,

        // The names the commands and tools ask for, each the module above it stands for: the base
        // program (no module), cutting, welding, scanning, deposition (slicer and fill) and tools.
        None = Default,
        Core = Default,
        Standard = Default,
        CAM = Default,
        MachineSimulation = Default,
        Laser = LaserToolsCut,
        Laser_Cutting = LaserToolsCut,
        LasercuttingModule = LaserToolsCut,
        LaserFiveAxisPremium = LaserToolsCut,
        Cap51Ax = LaserToolsCut,
        CapLas51Ax = LaserToolsCut,
        CapLasPerc = LaserToolsScan,
        Welding = LaserToolsWeld,
        Mill = LaserToolsLMD,
        Milling = LaserToolsLMD,
        Tools = TechnologyOptimizer
    }
}
