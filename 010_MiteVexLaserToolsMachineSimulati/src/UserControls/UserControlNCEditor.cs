/*
 * Hosts an AvalonEdit-based NC code editor inside a DevExpress WinForms control and keeps its text
 * in step with one ProgramImportOperation at a time. Application events (document activated,
 * opened or read) choose the active program operation and assign it to Program; the setter moves
 * the operation event subscriptions and calls UpdateFromOp, which posts the text load to the UI
 * context. Edited text goes back through Save, SaveAs or UpdateToolpath, which copy the editor
 * lines into SourceLines. The project animation and the caret are linked both ways:
 * ActiveMoveChanged highlights a line through SelectedElement, and arrow-key navigation or a
 * double click moves the animation through MoveAnimationToLine. ApplyTheme recolours the editor
 * and its scroll bars, and the context menu gets per-axis items each time it opens.
 */
using devDept;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using MiteVex.LaserTools.AppCore;
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.CAMElements;
using MiteVex.LaserTools.CAM.Kinematics;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.CAM.Parser;
using MiteVex.LaserTools.CAM.Serialization;
using MiteVex.LaserTools.CodeEditor;
using MiteVex.LaserTools.Core;
using MiteVex.LaserTools.Core.Features;
using MiteVex.LaserTools.Core.Interfaces;
using MiteVex.LaserTools.MachineSimulation.Commands;
using MiteVex.LaserTools.MachineSimulation.Forms;
using MiteVex.LaserTools.MachineSimulation.ToolpathUtil;
using ICSharpCode.AvalonEdit.Document;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Path = System.Windows.Shapes.Path;
using Visibility = System.Windows.Visibility;
using Color = System.Drawing.Color;
using Keys = System.Windows.Forms.Keys;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
using TextEditor = ICSharpCode.AvalonEdit.TextEditor;

namespace MiteVex.LaserTools.MachineSimulation.UserControls
{
    /// <summary>
    /// Text editor user control to edit NC programs.
    /// </summary>
    public partial class UserControlNCEditor : XtraUserControl, INCEditorControl
    {
        #region Fields

        /// <summary>
        /// Set while the Down arrow key is held in the editor and cleared on key up;
        /// M_UCEditor_LineChanged moves the animation only while this or m_ArrowUp is set.
        /// </summary>
        private bool m_ArrowDown;

        /// <summary>
        /// Set while the Up arrow key is held; together with m_ArrowDown it limits animation
        /// following to keyboard line navigation.
        /// </summary>
        private bool m_ArrowUp;

        // Registered event source
        private IFeatureParent m_RegisteredParent;

        /// <summary>
        /// Application whose document events drive which project and program are shown; assign it
        /// only through the App property so handlers move with it.
        /// </summary>
        private IApplication m_App;

        /// <summary>
        /// The project.
        /// </summary>
        private MiteVex.LaserTools.CAM.Project m_Project;

        /// <summary>
        /// The selected element.
        /// </summary>
        private ACAMNode m_SelectedElement;

        /// <summary>
        /// Program operation.
        /// </summary>
        private ProgramImportOperation m_ProgramOp;

        /// <summary>
        /// Guard in Animation_ActiveMoveChanged: true while a selection update is posted and not
        /// yet run, so further changes in that time post nothing more.
        /// </summary>
        private bool m_UpdateHighlight;
        /// <summary>
        /// True only while MoveAnimationToLine runs; it stops the resulting LineChanged from moving
        /// the animation again and changes the second argument of HighlightNcLine.
        /// </summary>
        private bool m_HandleLineChangeFromCode;
        /// <summary>
        /// Maps a move's LineIndex to the first ACAMMove found for that index; rebuilt from scratch
        /// on every UpdateFromOp call.
        /// </summary>
        private Dictionary<int, ACAMMove> m_LineToElement;
        /// <summary>
        /// Text template menu, loaded from the settings folder by InitialiseTemplates; null until
        /// the context menu has opened once.
        /// </summary>
        private TextTemplateManager m_TemplateManager;

        /// <summary>
        /// Axis values captured by a "Copy" axis menu item; null until one is clicked, and the
        /// Paste item is enabled only when it is set.
        /// </summary>
        ToolpathUtil.CopiedAxisValueData m_LastCopiedAxisData;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlNCEditor"/> class.
        /// </summary>
        public UserControlNCEditor()
        {
            // Creates the hosted editor and bar items first; the subscriptions below need
            // m_UCEditor to exist.
            InitializeComponent();

            m_UCEditor.LineDoubleClick += M_UCEditor_LineDoubleClick;
            m_UCEditor.ToolpathUpdateRequested += M_UCEditor_ToolpathUpdateRequested;
            // Reads LaserToolsApp.Instance settings, so the application instance and its settings
            // must exist before this control is constructed.
            m_UCEditor.SetCodeCompletionData(LaserToolsApp.Instance.Settings.TextEditorSettings.CodeCompletion);
            // Static event raised for any feature; through it the control can pick up a program
            // that becomes active while none is shown (see ACAMFeature_AnyFeatureActiveChanged).
            AFeature.AnyFeatureActiveChanged += ACAMFeature_AnyFeatureActiveChanged;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Unsubscribes from the previous application before storing the new one and subscribing
        /// again, so no handler stays on an old application; assigning null just unsubscribes.
        /// </summary>
        public IApplication App { get => m_App; set { UnregisterAppEvents(); m_App = value; RegisterAppEvents(); } }

        /// <summary>
        /// One string per document line, taken from the AvalonEdit document without line
        /// terminators; a document always has at least one line, so an empty editor yields one
        /// empty string.
        /// </summary>
        public string[] CurrentContent => m_UCEditor.EditorControl.Document.Lines.Select(dl => m_UCEditor.EditorControl.Document.GetText(dl)).ToArray();
        /// <summary>
        /// Mirrors AvalonEdit's IsModified flag, which tracks changes since the editor last marked
        /// its content unmodified.
        /// </summary>
        public bool IsDirty => m_UCEditor.EditorControl.IsModified;

        /// <summary>
        /// Program operation whose NC source is shown and edited; UpdateToolpath, Save and SaveAs
        /// are no-ops or succeed trivially while it is null.
        /// </summary>
        public ProgramImportOperation Program
        {
            get => m_ProgramOp;
            set
            {
                // Assigning the same operation again does nothing, so repeated assignments from
                // several event paths do not reload the text.
                if (m_ProgramOp != value)
                {
                    // Order matters: old handlers come off before the field changes, the text is
                    // reloaded, and only then are handlers attached to the new operation. Any
                    // exception from UpdateFromOp leaves the new operation stored without its
                    // handlers.
                    UnregisterOpEvents();

                    m_ProgramOp = value;
                    UpdateFromOp();

                    RegisterOpEvents();
                }
            }
        }

        /// <summary>
        /// Selected element.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ACAMNode SelectedElement
        {
            get => m_SelectedElement;
            set
            {
                // Same value: nothing to highlight again.
                if (m_SelectedElement == value)
                    return;

                // With no value, or no program to match it against, the selection is cleared
                // without touching the editor highlight.
                if (value == null || m_ProgramOp == null)
                {
                    m_SelectedElement = null;
                    return;
                }

                // Only moves belonging to the current program's CAM group are accepted; any other
                // node is ignored and the previous selection stays.
                if (value is ACAMMove cam && cam.HasAncestor(m_ProgramOp.CAMGroup))
                {
                    m_SelectedElement = value;

                    var job = cam.ParentJob;

                    if (cam.LineIndex >= 0)
                        m_UCEditor.HighlightNcLine(cam.LineIndex + 1, !m_HandleLineChangeFromCode, false);

                    // Repaints the WinForms host after the highlight change.
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Exposes the hosted AvalonEdit editor; other handlers in this class reach it through the
        /// main window's NCEditor.
        /// </summary>
        public TextEditor TextEditor => m_UCEditor.EditorControl;

        #endregion

        #region Methods

        /// <summary>
        /// Recolours the editor, its selection, caret and scroll bars from WinForms colours; any
        /// exception is logged and not rethrown.
        /// </summary>
        public void ApplyTheme(Color background, Color foreground, Color selection, Color selectionText, Color border)
        {
            try
            {
                // Early out if editor or textarea not yet available
                var ed = this.m_UCEditor?.EditorControl;
                if (ed == null || ed.TextArea == null)
                    return;

                // Convert WinForms.Color -> WPF Media.Color
                var bgMedia = System.Windows.Media.Color.FromArgb(background.A, background.R, background.G, background.B);
                // Each WinForms colour is copied channel by channel into a WPF colour; for example
                // Color.FromArgb(255, 30, 30, 30) becomes the WPF colour #FF1E1E1E, alpha
                // included.
                var fgMedia = System.Windows.Media.Color.FromArgb(foreground.A, foreground.R, foreground.G, foreground.B);
                var selMedia = System.Windows.Media.Color.FromArgb(selection.A, selection.R, selection.G, selection.B);
                var selTextMedia = System.Windows.Media.Color.FromArgb(selectionText.A, selectionText.R, selectionText.G, selectionText.B);
                var brdMedia = System.Windows.Media.Color.FromArgb(border.A, border.R, border.G, border.B);

                // core editor properties
                ed.Background = new System.Windows.Media.SolidColorBrush(bgMedia);
                // New brushes each call, so applying a theme again fully replaces the previous
                // colours.
                ed.Foreground = new System.Windows.Media.SolidColorBrush(fgMedia);
                ed.BorderBrush = new System.Windows.Media.SolidColorBrush(brdMedia);

                // selection brushes
                var selBrush = new System.Windows.Media.SolidColorBrush(selMedia);
                // Colour comparison includes alpha, so the fallback below triggers only for an
                // exact ARGB match with the background.
                var selTextBrush = new System.Windows.Media.SolidColorBrush(selTextMedia);

                // Fallback if selection color equals background -> translucent foreground
                if (selBrush.Color == bgMedia)
                    selBrush = new System.Windows.Media.SolidColorBrush(fgMedia) { Opacity = 0.30 };

                // Selected text uses the selection-text colour for both its foreground and a
                // 1-pixel border around the selection.
                ed.TextArea.SelectionBrush = selBrush;
                ed.TextArea.SelectionForeground = selTextBrush;
                ed.TextArea.SelectionBorder = new System.Windows.Media.Pen(new System.Windows.Media.SolidColorBrush(selTextMedia), 1);

                // caret
                if (ed.TextArea.Caret != null)
                {
                    // The caret takes the foreground colour so it stays visible on the new
                    // background.
                    ed.TextArea.Caret.CaretBrush = new System.Windows.Media.SolidColorBrush(fgMedia);
                }

                // force visual refresh
                ed.InvalidateVisual();

                // Re-initialize syntax highlighting if needed (UserControlEditor has internal initializer)
                // safe to call - it re-creates highlighter and local line colors
                var mi = this.m_UCEditor?.GetType().GetMethod("InitializeSyntaxHighlighting",
                            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // The private InitializeSyntaxHighlighting of the hosted editor is found by name
                // through reflection; if it is renamed or removed, GetMethod returns null and this
                // step is skipped without error.
                mi?.Invoke(this.m_UCEditor, null);
                // First attempt; if the editor's template has not built its ScrollViewer yet,
                // ApplyScrollBarTheme finds none and returns early.
                ApplyScrollBarTheme(ed, new SolidColorBrush(bgMedia), new SolidColorBrush(fgMedia), new SolidColorBrush(brdMedia), new SolidColorBrush(selMedia), new SolidColorBrush(selTextMedia));
                // Repeats the scroll bar theming after the dispatcher has worked through
                // Loaded-priority work, so a ScrollViewer that appears only once the editor is
                // loaded is themed as well.
                ed.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, new Action(() =>
                {
                    ApplyScrollBarTheme(ed, new SolidColorBrush(bgMedia), new SolidColorBrush(fgMedia), new SolidColorBrush(brdMedia), new SolidColorBrush(selMedia), new SolidColorBrush(selTextMedia));
                }));
            }
            catch (Exception exc)
            {
                // log & don't throw back to UI, theme is cosmetic
                Serilog.Log.Error(exc, "ApplyTheme failed in UserControlNCEditor.");
            }
        }

        /// <summary>
        /// Installs an implicit ScrollBar style in the editor's first ScrollViewer, so every scroll
        /// bar inside that viewer picks up the generated template; errors are logged only.
        /// </summary>
        private void ApplyScrollBarTheme(TextEditor editor, Brush background, Brush foreground, Brush border, Brush thumbBrush, Brush arrowBrush)
        {
            try
            {
                if (editor == null) return;
                // FindVisualChildren is lazy and depth-first, so FirstOrDefault stops at the first
                // ScrollViewer found under the editor.
                var scrollViewer = FindVisualChildren<ScrollViewer>(editor).FirstOrDefault();
                if (scrollViewer == null) return;

                scrollViewer.Background = background;
                // Overriding these system brush keys in the viewer's resources recolours parts
                // that look up system colours, such as the corner between the two scroll bars.
                scrollViewer.Resources[SystemColors.ControlBrushKey] = background;
                scrollViewer.Resources[SystemColors.ControlLightBrushKey] = background;
                scrollViewer.Resources[SystemColors.ControlDarkBrushKey] = background;
                Style scrollBarStyle = new Style(typeof(ScrollBar));
                scrollBarStyle.Setters.Add(new Setter(ScrollBar.BackgroundProperty, background));
                scrollBarStyle.Setters.Add(new Setter(ScrollBar.BorderBrushProperty, border));
                // The arrow paths are filled with the foreground colour whatever arrowBrush was
                // passed in.
                arrowBrush = foreground;
                scrollBarStyle.Setters.Add(new Setter(Control.TemplateProperty, CreateScrollBarTemplate(background, thumbBrush, arrowBrush, border)));
                // ResourceDictionary.Add throws if the key already exists, which happens on the
                // delayed second call from ApplyTheme and on later theme changes; the indexer then
                // replaces the old style.
                if (scrollViewer.Resources.Contains(typeof(ScrollBar)))
                {
                    scrollViewer.Resources[typeof(ScrollBar)] = scrollBarStyle;
                }
                else
                {
                    scrollViewer.Resources.Add(typeof(ScrollBar), scrollBarStyle);
                }
            }
            catch (Exception exc)
            {
                Serilog.Log.Error(exc, "ApplyScrollBarTheme failed in UserControlNCEditor.");
            }
        }
        /// <summary>
        /// Builds a ScrollBar ControlTemplate by filling colours into a XAML string and parsing it.
        /// Every brush must be a SolidColorBrush or the casts throw; ApplyScrollBarTheme passes
        /// only solid brushes and catches any exception.
        /// </summary>
        private ControlTemplate CreateScrollBarTemplate(Brush background, Brush thumb, Brush arrow, Brush border)
        {
            var bgColor = ((SolidColorBrush)background).Color;
            var thumbColor = ((SolidColorBrush)thumb).Color;
            var arrowColor = ((SolidColorBrush)arrow).Color;
            var borderColor = ((SolidColorBrush)border).Color;

            // In this interpolated string, doubled braces become single braces in the XAML, so
            // {{x:Type ScrollBar}} is read as a markup extension. Each colour is inserted as its
            // "#AARRGGBB" text. The 3x3 grid serves both orientations: the triggers give the
            // middle row height * with 18-pixel end rows for vertical bars, swap rows and columns
            // for horizontal bars, and switch the button commands and arrow shapes to match.
            // PART_Track is the named part a ScrollBar template uses for thumb dragging.
            string xaml = $@"
<ControlTemplate xmlns='http://schemas.microsoft.com/winfx/2006/xaml/presentation'
                 xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml'
                 TargetType='{{x:Type ScrollBar}}'>

    <Grid x:Name='Root' SnapsToDevicePixels='true' Background='{bgColor}'>

        <Grid>
            <Grid.RowDefinitions>
                <RowDefinition x:Name='Row0' Height='18'/>
                <RowDefinition x:Name='Row1' Height='*'/>
                <RowDefinition x:Name='Row2' Height='18'/>
            </Grid.RowDefinitions>
            <Grid.ColumnDefinitions>
                <ColumnDefinition x:Name='Col0' Width='18'/>
                <ColumnDefinition x:Name='Col1' Width='*'/>
                <ColumnDefinition x:Name='Col2' Width='18'/>
            </Grid.ColumnDefinitions>

            <!-- Line up / left -->
            <RepeatButton x:Name='PART_LineUpButton'
                          Grid.Row='0' Grid.Column='1'
                          Command='{{x:Static ScrollBar.LineUpCommand}}'
                          Style='{{DynamicResource ScrollBarButton}}'>
                <Path x:Name='ArrowPrimary'
                      Data='M 0,4 L 4,0 L 8,4 Z'
                      Fill='{arrowColor}' Width='10' Height='10'/>
            </RepeatButton>

            <!-- Track (single instance for both orientations) -->
            <Track x:Name='PART_Track'
                   Grid.Row='1' Grid.Column='1'
                   Minimum='{{TemplateBinding Minimum}}'
                   Maximum='{{TemplateBinding Maximum}}'
                   Value='{{TemplateBinding Value}}'
                   ViewportSize='{{TemplateBinding ViewportSize}}'
                   IsDirectionReversed='true'>
                <Track.DecreaseRepeatButton>
                    <RepeatButton x:Name='PART_PageUpButton'
                                  Command='{{x:Static ScrollBar.PageUpCommand}}'
                                  Style='{{DynamicResource ScrollBarPageButton}}'/>
                </Track.DecreaseRepeatButton>
                <Track.IncreaseRepeatButton>
                    <RepeatButton x:Name='PART_PageDownButton'
                                  Command='{{x:Static ScrollBar.PageDownCommand}}'
                                  Style='{{DynamicResource ScrollBarPageButton}}'/>
                </Track.IncreaseRepeatButton>
                <Track.Thumb>
                    <Thumb Style='{{DynamicResource ScrollBarThumb}}'
                           Background='{bgColor}' BorderBrush='{borderColor}'/> <!-- CHANGED HERE -->
                </Track.Thumb>
            </Track>

            <!-- Line down / right -->
            <RepeatButton x:Name='PART_LineDownButton'
                          Grid.Row='2' Grid.Column='1'
                          Command='{{x:Static ScrollBar.LineDownCommand}}'
                          Style='{{DynamicResource ScrollBarButton}}'>
                <Path x:Name='ArrowSecondary'
                      Data='M 0,0 L 4,4 L 8,0 Z'
                      Fill='{arrowColor}' Width='10' Height='10'/>
            </RepeatButton>
        </Grid>
    </Grid>

    <ControlTemplate.Resources>

        <Style x:Key='ScrollBarPageButton' TargetType='{{x:Type RepeatButton}}'>
            <Setter Property='OverridesDefaultStyle' Value='true'/>
            <Setter Property='Focusable' Value='false'/>
            <Setter Property='Template'>
                <Setter.Value>
                    <ControlTemplate TargetType='{{x:Type RepeatButton}}'>
                        <Border Background='{bgColor}'/> <!-- CHANGED HERE -->
                    </ControlTemplate>
                </Setter.Value>
            </Setter>
        </Style>

        <Style x:Key='ScrollBarThumb' TargetType='{{x:Type Thumb}}'>
            <Setter Property='OverridesDefaultStyle' Value='true'/>
            <Setter Property='Focusable' Value='false'/>
            <Setter Property='Template'>
                <Setter.Value>
                    <ControlTemplate TargetType='{{x:Type Thumb}}'>
                        <Border Background='{{TemplateBinding Background}}'
                                BorderBrush='{{TemplateBinding BorderBrush}}'
                                BorderThickness='1'
                                CornerRadius='2'/>
                    </ControlTemplate>
                </Setter.Value>
            </Setter>
        </Style>

        <Style x:Key='ScrollBarButton' TargetType='{{x:Type RepeatButton}}'>
            <Setter Property='OverridesDefaultStyle' Value='true'/>
            <Setter Property='Focusable' Value='false'/>
            <Setter Property='Template'>
                <Setter.Value>
                    <ControlTemplate TargetType='{{x:Type RepeatButton}}'>
                        <Border Background='{bgColor}' BorderBrush='{borderColor}'>
                            <ContentPresenter HorizontalAlignment='Center'
                                              VerticalAlignment='Center'/>
                        </Border>
                    </ControlTemplate>
                </Setter.Value>
            </Setter>
        </Style>

    </ControlTemplate.Resources>

    <ControlTemplate.Triggers>

        <!-- Horizontal orientation layout & commands -->
        <Trigger Property='Orientation' Value='Horizontal'>
            <Setter TargetName='Row0' Property='RowDefinition.Height' Value='0'/>
            <Setter TargetName='Row1' Property='RowDefinition.Height' Value='*'/>
            <Setter TargetName='Row2' Property='RowDefinition.Height' Value='0'/>

            <Setter TargetName='Col0' Property='ColumnDefinition.Width' Value='18'/>
            <Setter TargetName='Col1' Property='ColumnDefinition.Width' Value='*'/>
            <Setter TargetName='Col2' Property='ColumnDefinition.Width' Value='18'/>

            <Setter TargetName='PART_LineUpButton' Property='Grid.Row' Value='1'/>
            <Setter TargetName='PART_LineUpButton' Property='Grid.Column' Value='0'/>

            <Setter TargetName='PART_Track' Property='Grid.Row' Value='1'/>
            <Setter TargetName='PART_Track' Property='Grid.Column' Value='1'/>
            <Setter TargetName='PART_Track' Property='IsDirectionReversed' Value='False'/>

            <Setter TargetName='PART_LineDownButton' Property='Grid.Row' Value='1'/>
            <Setter TargetName='PART_LineDownButton' Property='Grid.Column' Value='2'/>

            <Setter TargetName='PART_LineUpButton' Property='Button.Command'
                    Value='{{x:Static ScrollBar.LineLeftCommand}}'/>
            <Setter TargetName='PART_LineDownButton' Property='Button.Command'
                    Value='{{x:Static ScrollBar.LineRightCommand}}'/>

            <Setter TargetName='PART_PageUpButton' Property='Button.Command'
                    Value='{{x:Static ScrollBar.PageLeftCommand}}'/>
            <Setter TargetName='PART_PageDownButton' Property='Button.Command'
                    Value='{{x:Static ScrollBar.PageRightCommand}}'/>

            <Setter TargetName='ArrowPrimary' Property='Path.Data'
                    Value='M 4,0 L 0,4 L 4,8 Z'/>
            <Setter TargetName='ArrowSecondary' Property='Path.Data'
                    Value='M 0,0 L 4,4 L 0,8 Z'/>
        </Trigger>

        <!-- Vertical orientation layout & commands -->
        <Trigger Property='Orientation' Value='Vertical'>
            <Setter TargetName='Row0' Property='RowDefinition.Height' Value='18'/>
            <Setter TargetName='Row1' Property='RowDefinition.Height' Value='*'/>
            <Setter TargetName='Row2' Property='RowDefinition.Height' Value='18'/>

            <Setter TargetName='Col0' Property='ColumnDefinition.Width' Value='0'/>
            <Setter TargetName='Col1' Property='ColumnDefinition.Width' Value='*'/>
            <Setter TargetName='Col2' Property='ColumnDefinition.Width' Value='0'/>

            <Setter TargetName='PART_LineUpButton' Property='Grid.Row' Value='0'/>
            <Setter TargetName='PART_LineUpButton' Property='Grid.Column' Value='1'/>

            <Setter TargetName='PART_Track' Property='Grid.Row' Value='1'/>
            <Setter TargetName='PART_Track' Property='Grid.Column' Value='1'/>
            <Setter TargetName='PART_Track' Property='IsDirectionReversed' Value='True'/>

            <Setter TargetName='PART_LineDownButton' Property='Grid.Row' Value='2'/>
            <Setter TargetName='PART_LineDownButton' Property='Grid.Column' Value='1'/>

            <Setter TargetName='PART_LineUpButton' Property='Button.Command'
                    Value='{{x:Static ScrollBar.LineUpCommand}}'/>
            <Setter TargetName='PART_LineDownButton' Property='Button.Command'
                    Value='{{x:Static ScrollBar.LineDownCommand}}'/>

            <Setter TargetName='PART_PageUpButton' Property='Button.Command'
                    Value='{{x:Static ScrollBar.PageUpCommand}}'/>
            <Setter TargetName='PART_PageDownButton' Property='Button.Command'
                    Value='{{x:Static ScrollBar.PageDownCommand}}'/>

            <Setter TargetName='ArrowPrimary' Property='Path.Data'
                    Value='M 0,4 L 4,0 L 8,4 Z'/>
            <Setter TargetName='ArrowSecondary' Property='Path.Data'
                    Value='M 0,0 L 4,4 L 8,0 Z'/>
        </Trigger>

    </ControlTemplate.Triggers>

</ControlTemplate>";


            // XamlReader resolves the types through the xmlns declarations in the string;
            // malformed XAML throws here.
            return (ControlTemplate)System.Windows.Markup.XamlReader.Load(
                System.Xml.XmlReader.Create(new System.IO.StringReader(xaml)));
        }
        private void ApplyScrollBarThemeOld(TextEditor editor, Brush background, Brush foreground, Brush border, Brush thumbBrush, Brush arrowBrush)
        {
            try
            {
                if (editor == null) return;
                var scrollViewer = FindVisualChildren<ScrollViewer>(editor).FirstOrDefault();
                if (scrollViewer == null) return;

                scrollViewer.Background = background;

                foreach (var sb in FindVisualChildren<ScrollBar>(scrollViewer))
                {
                    var scrollBarStyle = new Style(typeof(ScrollBar));
                    scrollBarStyle.Setters.Add(new Setter(ScrollBar.BackgroundProperty, background));
                    scrollBarStyle.Setters.Add(new Setter(ScrollBar.BorderBrushProperty, border));
                    scrollBarStyle.Setters.Add(new Setter(
                        Control.TemplateProperty,
                        CreateCompleteScrollBarTemplate(background, thumbBrush, arrowBrush, border)));
                    sb.Style = scrollBarStyle;
                }

                // default fallback style
                var defaultStyle = new Style(typeof(ScrollBar));
                defaultStyle.Setters.Add(new Setter(ScrollBar.BackgroundProperty, background));
                defaultStyle.Setters.Add(new Setter(ScrollBar.BorderBrushProperty, border));
                defaultStyle.Setters.Add(new Setter(
                    Control.TemplateProperty,
                    CreateCompleteScrollBarTemplate(background, thumbBrush, arrowBrush, border)));

                var themedThumbStyle = new Style(typeof(Thumb));
                themedThumbStyle.Setters.Add(new Setter(
                    Control.TemplateProperty,
                    CreateThemedThumbTemplate(thumbBrush, border)));

                var themedRepeatButtonStyle = new Style(typeof(RepeatButton));
                themedRepeatButtonStyle.Setters.Add(new Setter(
                    Control.TemplateProperty,
                    CreateThemedRepeatButtonTemplate(background, arrowBrush, border)));

                scrollViewer.Resources[typeof(ScrollBar)] = defaultStyle;
                scrollViewer.Resources[typeof(Thumb)] = themedThumbStyle;
                scrollViewer.Resources[typeof(RepeatButton)] = themedRepeatButtonStyle;
            }
            catch (Exception exc)
            {
                Serilog.Log.Error(exc, "ApplyScrollBarTheme failed in UserControlNCEditor.");
            }
        }
        private ControlTemplate CreateCompleteScrollBarTemplate(Brush background, Brush thumbBrush,
            Brush arrowBrush, Brush borderBrush)
        {
            var template = new ControlTemplate(typeof(ScrollBar));

            var rootFactory = new FrameworkElementFactory(typeof(Border));
            rootFactory.SetValue(Border.BackgroundProperty, background);
            rootFactory.SetValue(UIElement.SnapsToDevicePixelsProperty, true);

            var containerFactory = new FrameworkElementFactory(typeof(Grid));
            containerFactory.SetValue(FrameworkElement.NameProperty, "Root");

            // Vertical scrollbar structure
            var verticalContainer = CreateVerticalScrollBarGrid(
                background, thumbBrush, arrowBrush, borderBrush);
            verticalContainer.SetValue(FrameworkElement.NameProperty, "VerticalRoot");
            containerFactory.AppendChild(verticalContainer);

            // Horizontal scrollbar structure
            var horizontalContainer = CreateHorizontalScrollBarGrid(
                background, thumbBrush, arrowBrush, borderBrush);
            horizontalContainer.SetValue(FrameworkElement.NameProperty, "HorizontalRoot");
            horizontalContainer.SetValue(UIElement.VisibilityProperty, Visibility.Collapsed);
            containerFactory.AppendChild(horizontalContainer);

            rootFactory.AppendChild(containerFactory);
            template.VisualTree = rootFactory;

            // Orientation trigger
            var orientationTrigger = new Trigger
            {
                Property = ScrollBar.OrientationProperty,
                Value = Orientation.Horizontal
            };
            orientationTrigger.Setters.Add(new Setter(
                UIElement.VisibilityProperty, Visibility.Visible,
                "HorizontalRoot"));
            orientationTrigger.Setters.Add(new Setter(
                UIElement.VisibilityProperty, Visibility.Collapsed,
                "VerticalRoot"));

            template.Triggers.Add(orientationTrigger);

            return template;
        }
        private FrameworkElementFactory CreateVerticalScrollBarGrid(
            Brush background, Brush thumbBrush, Brush arrowBrush, Brush border)
        {
            var grid = new FrameworkElementFactory(typeof(Grid));
            grid.SetValue(Panel.BackgroundProperty, background);

            // Rows
            var row0 = new FrameworkElementFactory(typeof(RowDefinition));
            row0.SetValue(RowDefinition.HeightProperty, new GridLength(18));
            grid.AppendChild(row0);

            var row1 = new FrameworkElementFactory(typeof(RowDefinition));
            row1.SetValue(RowDefinition.HeightProperty, new GridLength(1, GridUnitType.Star));
            grid.AppendChild(row1);

            var row2 = new FrameworkElementFactory(typeof(RowDefinition));
            row2.SetValue(RowDefinition.HeightProperty, new GridLength(18));
            grid.AppendChild(row2);

            // Up arrow button
            var upButton = new FrameworkElementFactory(typeof(RepeatButton), "PART_LineUpButton");
            upButton.SetValue(Grid.RowProperty, 0);
            upButton.SetValue(ButtonBase.CommandProperty, ScrollBar.LineUpCommand);
            upButton.SetValue(Control.TemplateProperty, CreateArrowButtonTemplate(background, arrowBrush, border, "Up"));
            upButton.SetValue(Control.BackgroundProperty, background);
            grid.AppendChild(upButton);

            // Track
            var track = new FrameworkElementFactory(typeof(Track), "PART_Track");
            track.SetValue(Grid.RowProperty, 1);
            track.SetValue(Track.OrientationProperty, Orientation.Vertical); // Static value
            track.SetValue(Track.IsDirectionReversedProperty, true);
            track.SetValue(Control.BackgroundProperty, background);

            // Decrease button
            var decreaseButton = new FrameworkElementFactory(typeof(RepeatButton), "PART_DecreaseRepeatButton");
            decreaseButton.SetValue(Control.TemplateProperty, CreateInvisibleButtonTemplate(background));
            decreaseButton.SetValue(ButtonBase.CommandProperty, ScrollBar.PageUpCommand);
            track.AppendChild(decreaseButton);

            // Thumb
            var thumb = new FrameworkElementFactory(typeof(Thumb), "PART_Thumb");
            thumb.SetValue(Control.TemplateProperty, CreateThemedThumbTemplate(thumbBrush, border));
            track.AppendChild(thumb);

            // Increase button
            var increaseButton = new FrameworkElementFactory(typeof(RepeatButton), "PART_IncreaseRepeatButton");
            increaseButton.SetValue(Control.TemplateProperty, CreateInvisibleButtonTemplate(background));
            increaseButton.SetValue(ButtonBase.CommandProperty, ScrollBar.PageDownCommand);
            track.AppendChild(increaseButton);

            grid.AppendChild(track);

            // Bottom button
            var downButton = new FrameworkElementFactory(typeof(RepeatButton), "PART_LineDownButton");
            downButton.SetValue(Grid.RowProperty, 2);
            downButton.SetValue(ButtonBase.CommandProperty, ScrollBar.LineDownCommand);
            downButton.SetValue(Control.TemplateProperty, CreateArrowButtonTemplate(background, arrowBrush, border, "Down"));
            downButton.SetValue(Control.BackgroundProperty, background);
            grid.AppendChild(downButton);

            return grid;
        }

        private ControlTemplate CreateInvisibleButtonTemplate(Brush background)
        {
            var template = new ControlTemplate(typeof(RepeatButton));
            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, background);
            border.SetValue(Border.BorderThicknessProperty, new Thickness(0));
            border.SetValue(UIElement.SnapsToDevicePixelsProperty, true);
            template.VisualTree = border;
            return template;
        }

        private ControlTemplate CreateArrowButtonTemplate(Brush background, Brush arrowBrush,
            Brush border, string direction)
        {
            var template = new ControlTemplate(typeof(RepeatButton));
            var borderF = new FrameworkElementFactory(typeof(Border));
            borderF.SetValue(Border.BackgroundProperty, background);
            borderF.SetValue(Border.BorderBrushProperty, border);
            borderF.SetValue(Border.BorderThicknessProperty, new Thickness(0));
            borderF.SetValue(UIElement.SnapsToDevicePixelsProperty, true);
            var grid = new FrameworkElementFactory(typeof(Grid));
            // Insert Path
            var path = new FrameworkElementFactory(typeof(Path));
            path.SetValue(Shape.FillProperty, arrowBrush);
            path.SetValue(Shape.StretchProperty, Stretch.Uniform);
            path.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center);
            path.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            path.SetValue(FrameworkElement.WidthProperty, 10.0);
            path.SetValue(FrameworkElement.HeightProperty, 10.0);

            // Set path data based on direction
            switch (direction)
            {
                case "Up":
                    path.SetValue(Path.DataProperty, Geometry.Parse("M 5,0 L 10,10 L 0,10 Z"));
                    break;
                case "Down":
                    path.SetValue(Path.DataProperty, Geometry.Parse("M 0,0 L 10,0 L 5,10 Z"));
                    break;
                case "Left":
                    path.SetValue(Path.DataProperty, Geometry.Parse("M 10,0 L 0,5 L 10,10 Z"));
                    break;
                case "Right":
                    path.SetValue(Path.DataProperty, Geometry.Parse("M 0,0 L 10,5 L 0,10 Z"));
                    break;
            }

            grid.AppendChild(path);
            borderF.AppendChild(grid);
            template.VisualTree = borderF;

            return template;
        }

        private FrameworkElementFactory CreateHorizontalScrollBarGrid(
            Brush background, Brush thumbBrush, Brush arrowBrush, Brush border)
        {
            var grid = new FrameworkElementFactory(typeof(Grid));
            grid.SetValue(Panel.BackgroundProperty, background);

            // Columns for horizontal layout
            var col0 = new FrameworkElementFactory(typeof(ColumnDefinition));
            col0.SetValue(ColumnDefinition.WidthProperty, new GridLength(18));
            grid.AppendChild(col0);

            var col1 = new FrameworkElementFactory(typeof(ColumnDefinition));
            col1.SetValue(ColumnDefinition.WidthProperty, new GridLength(1, GridUnitType.Star));
            grid.AppendChild(col1);

            var col2 = new FrameworkElementFactory(typeof(ColumnDefinition));
            col2.SetValue(ColumnDefinition.WidthProperty, new GridLength(18));
            grid.AppendChild(col2);

            // Left arrow button
            var leftButton = new FrameworkElementFactory(typeof(RepeatButton), "PART_LineLeftButton");
            leftButton.SetValue(Grid.ColumnProperty, 0);
            leftButton.SetValue(ButtonBase.CommandProperty, ScrollBar.LineLeftCommand);
            leftButton.SetValue(Control.TemplateProperty, CreateArrowButtonTemplate(background, arrowBrush, border, "Left"));
            leftButton.SetValue(Control.BackgroundProperty, background);
            grid.AppendChild(leftButton);

            // Horizontal Track
            var track = new FrameworkElementFactory(typeof(Track), "PART_Track");
            track.SetValue(Grid.ColumnProperty, 1);
            track.SetValue(Track.OrientationProperty, Orientation.Horizontal);
            track.SetValue(Control.BackgroundProperty, background);

            var decreaseButton = new FrameworkElementFactory(typeof(RepeatButton), "PART_DecreaseRepeatButton");
            decreaseButton.SetValue(Control.TemplateProperty, CreateInvisibleButtonTemplate(background));
            decreaseButton.SetValue(ButtonBase.CommandProperty, ScrollBar.PageLeftCommand);
            track.AppendChild(decreaseButton);

            var thumb = new FrameworkElementFactory(typeof(Thumb), "PART_Thumb");
            thumb.SetValue(Control.TemplateProperty, CreateThemedThumbTemplate(thumbBrush, border));
            track.AppendChild(thumb);

            var increaseButton = new FrameworkElementFactory(typeof(RepeatButton), "PART_IncreaseRepeatButton");
            increaseButton.SetValue(Control.TemplateProperty, CreateInvisibleButtonTemplate(background));
            increaseButton.SetValue(ButtonBase.CommandProperty, ScrollBar.PageRightCommand);
            track.AppendChild(increaseButton);

            grid.AppendChild(track);

            // Right arrow button
            var rightButton = new FrameworkElementFactory(typeof(RepeatButton), "PART_LineRightButton");
            rightButton.SetValue(Grid.ColumnProperty, 2);
            rightButton.SetValue(ButtonBase.CommandProperty, ScrollBar.LineRightCommand);
            rightButton.SetValue(Control.TemplateProperty, CreateArrowButtonTemplate(background, arrowBrush, border, "Right"));
            rightButton.SetValue(Control.BackgroundProperty, background);
            grid.AppendChild(rightButton);

            return grid;
        }

        private ControlTemplate CreateThemedThumbTemplate(Brush fill, Brush border)
        {
            var template = new ControlTemplate(typeof(Thumb));
            var borderFactory = new FrameworkElementFactory(typeof(Border), "ThumbBorder");
            borderFactory.SetValue(Border.CornerRadiusProperty, new CornerRadius(2));
            borderFactory.SetValue(Border.BackgroundProperty, fill);
            borderFactory.SetValue(Border.BorderBrushProperty, border);
            borderFactory.SetValue(Border.BorderThicknessProperty, new Thickness(1));
            borderFactory.SetValue(Border.MinHeightProperty, 10.0);
            borderFactory.SetValue(Border.MinWidthProperty, 10.0);
            borderFactory.SetValue(UIElement.SnapsToDevicePixelsProperty, true);
            template.VisualTree = borderFactory;

            // Add hover trigger
            var hoverTrigger = new Trigger { Property = UIElement.IsMouseOverProperty, Value = true };
            var hoverBrush = new SolidColorBrush(((SolidColorBrush)fill).Color) { Opacity = 0.8 };
            hoverTrigger.Setters.Add(new Setter(Border.BackgroundProperty,
                hoverBrush, "ThumbBorder"));
            template.Triggers.Add(hoverTrigger);

            return template;
        }

        private ControlTemplate CreateThemedRepeatButtonTemplate(Brush background, Brush foreground, Brush border)
        {
            var template = new ControlTemplate(typeof(RepeatButton));
            var border2 = new FrameworkElementFactory(typeof(Border));
            border2.SetValue(Border.BackgroundProperty, background);
            border2.SetValue(Border.BorderBrushProperty, border);
            border2.SetValue(Border.BorderThicknessProperty, new Thickness(0));
            border2.SetValue(UIElement.SnapsToDevicePixelsProperty, true);

            template.VisualTree = border2;

            return template;
        }

        /// <summary>
        /// Depth-first walk of the WPF visual tree that yields each match before its own
        /// descendants and keeps searching inside matches. For editor → Border → ScrollViewer →
        /// ScrollBar, asking for ScrollViewer yields the viewer first; a null root yields nothing.
        /// </summary>
        private static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
        {
            if (depObj == null) yield break;
            // The child count is read again each iteration; elements whose template has not been
            // applied report no visual children.
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                var child = System.Windows.Media.VisualTreeHelper.GetChild(depObj, i);
                if (child is T t) yield return t;
                foreach (var childOfChild in FindVisualChildren<T>(child)) yield return childOfChild;
            }
        }

        /// <summary>
        /// Thin pass-through to the hosted editor; the line index convention is the one
        /// UserControlEditor uses.
        /// </summary>
        public void CommentLine(int lineIdx, string commentPrefix)
        {
            m_UCEditor.CommentLine(lineIdx, commentPrefix);
        }

        /// <summary>
        /// Pass-through to the hosted editor's DeleteLine.
        /// </summary>
        public void DeleteLine(int lineIdx)
        {
            m_UCEditor.DeleteLine(lineIdx);
        }

        /// <summary>
        /// Pass-through to the hosted editor's GetLineText.
        /// </summary>
        public string GetLineText(int lineIdx)
        {
            return m_UCEditor.GetLineText(lineIdx);
        }

        /// <summary>
        /// Pass-through to the hosted editor's InsertLine.
        /// </summary>
        public void InsertLine(int lineIdx, string text)
        {
            m_UCEditor.InsertLine(lineIdx, text);
        }

        /// <summary>
        /// Pass-through to the hosted editor's readonly-segment check for a document line.
        /// </summary>
        public bool IsLineInReadonlySegment(DocumentLine line)
        {
            return m_UCEditor.IsLineInReadonlySegment(line);
        }

        /// <summary>
        /// Writes the editor text to the program's file. With no program loaded there is nothing to
        /// save and the result is true. On an exception the message is shown with the main window
        /// as owner and false is returned.
        /// </summary>
        public bool Save()
        {
            try
            {
                if (this.Program == null)
                    return true;

                // Copies the current editor lines into SourceLines first, so SaveFile writes the
                // edited text rather than what the operation last held.
                var lines = m_UCEditor.GetAllLines();
                Program.SourceLines = lines;
                return Program.SaveFile();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(m_App.MainWindow, exc.Message, "Error");
                return false;
            }
        }

        /// <summary>
        /// Same flow as Save, ending in SaveFileAs(false) instead; the result of that call is
        /// returned as is.
        /// </summary>
        public bool SaveAs()
        {
            try
            {
                if (this.Program == null)
                    return true;

                var lines = m_UCEditor.GetAllLines();
                Program.SourceLines = lines;
                return Program.SaveFileAs(false);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(m_App.MainWindow, exc.Message, "Error");
                return false;
            }
        }

        /// <summary>
        /// Unlike Save, this copies no editor text into SourceLines; it saves whatever the
        /// operation currently holds when the operation reports itself dirty, and returns true with
        /// no program.
        /// </summary>
        public bool SaveIfDirty()
        {
            if (Program == null)
                return true;

            return Program.SaveFileIfDirty();
        }

        /// <summary>
        /// Updates the editor from the op..
        /// </summary>
        public void UpdateFromOp()
        {
            try
            {
                // A fresh map every call, so moves from a previous program never remain.
                m_LineToElement = new Dictionary<int, ACAMMove>();

                // With no program the editor is emptied at once rather than through the posted
                // callback.
                if (m_ProgramOp == null)
                {
                    m_UCEditor.LoadText(new string[0], string.Empty, SourceType.NC);
                    return;
                }

                // Moves are walked in CAM group order; if two moves share a LineIndex, only the
                // first one enters the map, e.g. two moves on LineIndex 5 keep the earlier one.
                foreach (var element in m_ProgramOp.CAMGroup.GetElements<ACAMMove>())
                    if (!m_LineToElement.ContainsKey(element.LineIndex))
                        m_LineToElement.Add(element.LineIndex, element);

                // An empty or null SourceLines array loads an empty text, so no text from an
                // earlier program stays in the editor.
                if (m_ProgramOp.SourceLines != null && m_ProgramOp.SourceLines.Length > 0)
                {
                    // The text load is posted to the UI synchronization context and runs later.
                    // The callback reads m_ProgramOp again, so if Program was set to null or to
                    // another operation in between, it loads an empty text or the newer
                    // operation's lines.
                    LaserToolsApp.Instance.UIContext.Post(d =>
                    {
                        if (m_ProgramOp == null)
                        {
                            m_UCEditor.LoadText(new string[0], string.Empty, SourceType.NC);
                            return;
                        }

                        m_UCEditor.LoadText(m_ProgramOp.SourceLines, m_ProgramOp.SourceFilePath, m_ProgramOp.SourceType);
                    }, null);
                }
                else
                {
                    // Path and source type are read when the callback runs, falling back to an
                    // empty path and SourceType.NC if the program was cleared meanwhile.
                    LaserToolsApp.Instance.UIContext.Post(d => m_UCEditor.LoadText(new string[0], m_ProgramOp?.SourceFilePath ?? string.Empty, m_ProgramOp?.SourceType ?? SourceType.NC), null);
                }
            }
            catch (Exception exc)
            {
                // Wraps any failure, including from building the line map, and rethrows; the
                // Program setter passes it on to whoever assigned the program.
                throw new Exception("Could not update text from job.", exc);
            }
        }

        /// <summary>
        /// Updates the toolpath.
        /// </summary>
        public void UpdateToolpath(bool updateSolver = true, bool updateRenderer = true, bool invalidateViewport = true)
        {
            // Without a program there is no text to push and no setup to update.
            if (this.Program == null)
                return;

            // Pushes the current editor text into the operation before the update is requested, so
            // the rebuilt toolpath uses the edited lines.
            Program.SourceLines = CurrentContent;

            // Only a program placed under a CAMSetup triggers a recompute; otherwise only
            // SourceLines changes.
            var setup = Program.GetAncestor<CAMSetup>();
            if (setup != null)
            {
                // The animation is reset before the update request, so playback does not continue
                // on moves that the update will replace.
                setup.Project.Animation.Reset();
                setup.Project.UpdateService.RequestUpdate(setup);
            }
        }
        #endregion

        #region Event Handling        

        private void ACAMFeature_AnyFeatureActiveChanged(object sender, EventArgs e)
        {
            // Adopts an operation only when no program is shown yet, a project is known, the
            // operation belongs to that project's document and it has just become active; a
            // program already shown is never replaced here.
            if (m_ProgramOp == null &&
                m_Project != null &&
                sender is ProgramImportOperation op &&
                op.Doc == m_Project.Doc &&
                op.Active)
            {
                this.Program = op;
            }
        }

        private void Animation_ActiveMoveChanged(object sender, EventArgs e)
        {
            // Nothing to follow without a project animation.
            if (m_Project == null || m_Project.Animation == null)
                return;

            // A selection update is already posted; it reads ActiveMove when it runs, so this
            // later change is picked up by that callback.
            if (m_UpdateHighlight)
                return;

            m_UpdateHighlight = true;
            // Posts to the current synchronization context so the selection and repaint run on the
            // UI thread. If three changes arrive in quick succession, one callback runs and shows
            // whichever move is active at that moment.
            SynchronizationContext.Current.Post(d =>
            {
                try
                {
                    // Setting SelectedElement highlights the move's NC line when the move belongs
                    // to the shown program.
                    this.SelectedElement = m_Project.Animation.ActiveMove;
                    Invalidate();
                }
                catch
                {
                    // ignored
                }
                finally
                {
                    // Cleared in finally so a failure in the update does not block all later
                    // animation updates.
                    m_UpdateHighlight = false;
                }
            }, null);
        }

        private void CAMDefinition_ElementsAdded(object sender, CAMElementEventArgs e)
        {
        }

        private void CAMDefinition_ElementsRemoved(object sender, CAMElementEventArgs e)
        {
        }

        private void DocumentProvider_ReadFileCompleted(object sender, WorkCompletedEventArgs e)
        {
            // Only project-read work units are handled; other completed work leaves the editor
            // unchanged.
            var work = e.WorkUnit as ReadFileCAMProject;
            // Shows the first active program operation found in the loaded project's setups, or
            // clears the editor when there is none.
            if (work != null)
                this.Program = work.Project.CAMSetups.GetFeatures<ProgramImportOperation>(true).FirstOrDefault(pio => pio.Active);
        }

        void EditorControl_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Releasing an arrow key ends animation following for that direction.
            HandleKeyUp(e.Key);
        }
        void EditorControl_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // PreviewKeyDown fires before the editor handles the key and moves the caret, so the
            // arrow flag is already set when LineChanged arrives.
            HandleKeyDown(e.Key);
        }



        private void Features_FeaturesRemoved(object sender, FeatureEventArgs e)
        {
            // Reacts only to removals from the parent collection this control subscribed to, and
            // only when the removed set contains the shown program.
            if (m_RegisteredParent != null && sender == m_RegisteredParent.Features)
            {
                if (e.Features.Contains(m_ProgramOp))
                {
                    // Unsubscribes before clearing Program; UnregisterOpEvents then removes the
                    // same handler again, which has no effect on an event that no longer holds it.
                    m_RegisteredParent.Features.FeaturesRemoved -= Features_FeaturesRemoved;
                    this.Program = null;
                }
            }
        }
        /// <summary>
        /// Records which arrow key is down; any other key leaves both flags unchanged.
        /// </summary>
        private void HandleKeyDown(Key key)
        {
            if (key == Key.Up)
            {
                m_ArrowUp = true;
            }
            else if (key == Key.Down)
            {
                m_ArrowDown = true;
            }
        }


        /// <summary>
        /// Clears the flag of the released arrow key; other keys are ignored.
        /// </summary>
        private void HandleKeyUp(Key key)
        {
            if (key == Key.Up)
            {
                m_ArrowUp = false;
            }
            else if (key == Key.Down)
            {
                m_ArrowDown = false;
            }
        }
        /// <summary>
        /// Loads the text template definition and builds its buttons into the template submenu.
        /// With force true, the default, it reloads every time, and BeforePopup calls it that way
        /// on each opening.
        /// </summary>
        private void InitialiseTemplates(bool force = true)
        {
            if (m_TemplateManager != null && force == false)
                return;

            try
            {
                // Folder and definition file come from the editor settings; a failure in loading
                // or in building the menu falls through to the Default.xml attempt below.
                m_TemplateManager = TextTemplateManager.Load(LaserToolsApp.Instance.Settings.TextEditorSettings.TextEditorTemplateFolder, LaserToolsApp.Instance.Settings.TextEditorSettings.ActiveTemplateDefinitionFile);
                m_TemplateManager.TemplateButtonClicked += M_TemplateManager_TemplateButtonClicked;
                m_TemplateManager.BuildUI(m_SITemplateMain, true);
            }
            catch (Exception)
            {
                try
                {
                    // Fallback: the Default.xml definition from the same template folder.
                    m_TemplateManager = TextTemplateManager.Load(LaserToolsApp.Instance.Settings.TextEditorSettings.TextEditorTemplateFolder, "Default.xml");
                    m_TemplateManager.TemplateButtonClicked += M_TemplateManager_TemplateButtonClicked;
                    m_TemplateManager.BuildUI(m_SITemplateMain, true);
                }
                catch
                {
                    // Both attempts failed: the user sees an error box and the method returns
                    // without rethrowing.
                    XtraMessageBox.Show(m_App.MainWindow, Resources.Resources.sErrorLoadingEditorTemplate, Resources.Resources.sAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Switches to the project of the newly activated document. Handlers leave the old project
        /// before m_Project changes and are attached after the new program and selection are set,
        /// so no project keeps a handler and none is subscribed twice.
        /// </summary>
        private void M_App_DocumentActivate(object sender, DocumentEventArgs e)
        {
            this.UnregisterProjectEvents();

            // A document whose Definition is not a CAM project yields null, which clears the
            // program and selection below.
            m_Project = e.Doc?.Definition as MiteVex.LaserTools.CAM.Project;
            if (m_Project != null)
            {
                // The first active ProgramImportOperation in the project's feature tree is shown,
                // or none if no operation is active.
                this.Program = m_Project.Features?.GetFeatures<ProgramImportOperation>(true).FirstOrDefault(pio => pio.Active);
                // Starts the highlight at the move the animation already shows.
                if (m_Project.Animation != null)
                    this.SelectedElement = m_Project.Animation.ActiveMove;
            }
            else
            {
                this.Program = null;
                this.SelectedElement = null;
            }

            this.RegisterProjectEvents();
        }

        private void M_App_OpenDocumentCompleted(object sender, DocumentIOEventArgs args)
        {
            // Takes the application's active project after an open completes; when it is null,
            // Program and SelectedElement keep their current values.
            m_Project = LaserToolsApp.Instance.ActiveProject;

            if (m_Project != null)
            {
                this.Program = m_Project.Features.GetFeatures<ProgramImportOperation>(true).FirstOrDefault(pio => pio.Active);
                if (m_Project.Animation != null)
                    this.SelectedElement = m_Project.Animation.ActiveMove;
            }
        }

        /// <summary>
        /// Acts on the main window's NCEditor text editor rather than on m_UCEditor directly.
        /// </summary>
        private void m_BBIEditCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.MainWindow.NCEditor.TextEditor.Copy();
        }

        /// <summary>
        /// Cut through the main window's NCEditor text editor.
        /// </summary>
        private void m_BBIEditCut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.MainWindow.NCEditor.TextEditor.Cut();
        }

        /// <summary>
        /// Paste through the main window's NCEditor text editor.
        /// </summary>
        private void m_BBIEditPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LaserToolsApp.Instance.MainWindow.NCEditor.TextEditor.Paste();
        }

        private void m_BBIFreezeAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only a loaded program that allows NC editing can be changed.
            if (m_ProgramOp == null || !m_ProgramOp.IsNCEditable)
                return;

            // Rewrites the angle values in the editor text using the project's machine, then
            // UpdateToolpath pushes the changed lines into the program and requests a recompute.
            AxisLimitUtil.FreezeAllNCAngles(this.m_UCEditor.EditorControl, this.m_Project.Machine);
            UpdateToolpath();
        }

        private void m_BBIHeaderFooterEdit_DownChanged(object sender, ItemClickEventArgs e)
        {
            // The check button's pressed state switches whether the hosted editor lets header and
            // footer lines be edited.
            m_UCEditor.HeaderFooterEditable = m_BBIHeaderFooterEdit.Down;
        }

        private void m_BBIRedo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Redo on the hosted editor's own undo stack.
            m_UCEditor.EditorControl.Redo();
        }

        private void m_BBIReplace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the search dialog non-modally, owned by the main window; the second
                // argument is true here and false in the search handler. Any exception is
                // swallowed, so a failure to open it leaves the editor as it was.
                var frmSearch = new frmSearchReplace(LaserToolsApp.Instance.MainWindow.NCEditor.TextEditor, true);
                frmSearch.Show(LaserToolsApp.Instance.MainWindow);
            }
            catch (Exception)
            {
            }
        }

        private void m_BBIRunPost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the postprocessor command on the application's active project through the
            // command manager; the result of TryStartCommand is not used.
            LaserToolsApp.Instance.CmdManager.TryStartCommand(new RunPostprocessorCommand(LaserToolsApp.Instance.ActiveProject));
        }

        private void m_BBISave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bool result is dropped; Save has already shown any error.
            Save();
        }

        private void m_BBISaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The bool result is dropped; SaveAs has already shown any error.
            SaveAs();
        }

        private void m_BBISearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same dialog as Replace, opened with false; exceptions are swallowed as there.
                var frmSearch = new frmSearchReplace(LaserToolsApp.Instance.MainWindow.NCEditor.TextEditor, false);
                frmSearch.Show(LaserToolsApp.Instance.MainWindow);
            }
            catch (Exception)
            {
            }
        }

        private void m_BBIUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Undo on the hosted editor's own undo stack.
            this.m_UCEditor.EditorControl.Undo();
        }

        private void m_BBIUpdateToolpath_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Toolbar entry point; the recompute uses the current editor text.
            UpdateToolpath();
        }

        private void m_BBIUpdateToolpathContext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Context-menu entry point doing the same as the toolbar button.
            UpdateToolpath();
        }

        private void M_ProgramOp_ActiveChanged(object sender, EventArgs e)
        {
            // A deactivated program is removed from the editor; activation alone does not bring it
            // back, that goes through ACAMFeature_AnyFeatureActiveChanged.
            if (m_ProgramOp != null && !m_ProgramOp.Active)
            {
                Program = null;
            }
        }



        private void M_ProgramOp_UpdateCompleted(object sender, EventArgs e)
        {
            // After the operation finishes an update, its lines and moves are reloaded, which also
            // rebuilds m_LineToElement.
            UpdateFromOp();
        }

        private void M_TemplateManager_TemplateButtonClicked(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only button items carry a template; other item kinds are ignored.
                if (e.Item is DevExpress.XtraBars.BarButtonItem barButtonEditItem)
                {
                    // The template is expected in the clicked item's Tag; an item without a
                    // TextTemplate there does nothing.
                    var templateText = e.Item.Tag as TextTemplate;
                    if (templateText == null)
                        return;

                    // Get the current "text" editor
                    var editorControl = m_App.MainWindow.NCEditor.TextEditor;

                    // The insertion point is derived from the caret's line, not the exact caret
                    // position.
                    int caretOffset = editorControl.CaretOffset;
                    var currentLine = editorControl.Document.GetLineByOffset(caretOffset);

                    // On the last line there is no next line offset to insert at. Each template
                    // line is appended with a newline in front, e.g. "G1\nG2" with content [A, B]
                    // becomes "G1\nG2", newline, "A", newline, "B".
                    if (currentLine.NextLine == null)
                    {
                        // Last line, just append to document
                        foreach (var text in templateText.Content)
                        {
                            editorControl.Document.Insert(editorControl.Document.TextLength, Environment.NewLine + text);
                        }
                    }
                    else
                    {
                        // Insert the text immediately after the cursor
                        caretOffset = currentLine.NextLine.Offset;

                        // Insert all lines in reverse. 
                        // We have to insert it in reverse otherwise the lines would appear in reverse!                        
                        for (int i = templateText.Content.Count - 1; i >= 0; i--)
                        {
                            // Example: content [A, B] and next line at offset 40: "B" plus newline
                            // goes in at 40, then "A" plus newline at 40, leaving A above B and
                            // the old next line below both.
                            editorControl.Document.Insert(caretOffset, templateText.Content[i] + Environment.NewLine);
                        }
                    };
                }
            }
            catch (Exception exc)
            {
                // Errors are shown and logged; the document keeps any lines inserted before the
                // failure.
                XtraMessageBox.Show(exc.Message, Resources.Resources.sCAMErrorManageTemplates);
                Log.Error(exc, "Error in MachineSimulationProjectEnvironment.M_TemplateManager_TemplateButtonClicked(...)");
            }
        }

        private void M_UCEditor_LineChanged(object sender, NcLineEventArgs e)
        {
            // Ignores line changes caused by this control's own highlighting during
            // MoveAnimationToLine.
            if (m_HandleLineChangeFromCode)
                return;

            // Mouse clicks and typing that move the caret do not move the animation; only held
            // arrow keys do.
            if (!m_ArrowUp && !m_ArrowDown)
                return;

            MoveAnimationToLine(e.LineNumber - 1);
        }

        private void M_UCEditor_LineDoubleClick(object sender, NcLineEventArgs e)
        {
            // The line number from the event is passed on unchanged as the LineIndex to search
            // for.
            MoveAnimationToLine(e.LineNumber);
        }

        private void M_UCEditor_ToolpathUpdateRequested(object sender, EventArgs e)
        {
            // Goes through the main window's NCEditor, with all three update flags set to true.
            LaserToolsApp.Instance.UIManager.MainWindow.NCEditor.UpdateToolpath(true, true, true);
        }

        private void MoveAnimationToLine(int lineNumber)
        {
            // All four objects are used below; if any is missing the request is dropped.
            if (m_Project == null || m_Project.CAMDefinition == null || m_Project.Animation == null || m_ProgramOp == null)
                return;

            try
            {
                // Set before selecting, so the highlight caused by the SelectedElement setter does
                // not start another move through LineChanged.
                m_HandleLineChangeFromCode = true;

                // Linear search over the program's moves for the first with a matching LineIndex;
                // a line with no move changes nothing.
                var move = m_ProgramOp.CAMGroup.GetElements<ACAMMove>().FirstOrDefault(m => m.LineIndex == lineNumber);
                if (move != null)
                {
                    this.SelectedElement = move;

                    // Places the animation at the end time of the matching move, so the machine
                    // shows the state after that line.
                    m_Project.Animation.CurrentAnimationTime = m_Project.Animation.Keyframes.GetEndTime(move);

                    // Regenerates the viewport entities so the new animation state is drawn.
                    m_Project.Viewport.Entities.Regen(null);
                }
            }
            catch
            {
                // do nothing...
            }
            finally
            {
                // Reset in finally so a failure cannot leave later LineChanged events ignored.
                m_HandleLineChangeFromCode = false;
            }
        }

        private void popupMenu1_BeforePopup(object sender, CancelEventArgs e)
        {
            // With no editable program the menu opens with its items left in their previous
            // enabled state.
            if (m_ProgramOp == null || !m_ProgramOp.IsNCEditable)
                return;

            #region Update Menu Items

            int lineStart = -1;
            int lineEnd = -1;

            // Reads the main window's NCEditor selection, not m_UCEditor directly.
            var segments = LaserToolsApp.Instance.MainWindow.NCEditor.TextEditor.TextArea.Selection.Segments;
            var docTextArea = LaserToolsApp.Instance.MainWindow.NCEditor.TextEditor.TextArea.Document;

            m_SIInterpolateMain.Enabled = true;
            // Reloads the templates and rebuilds their submenu on every opening.
            InitialiseTemplates();
            // Two-key shortcut: Ctrl+Shift+F pressed twice.
            m_BBIFreezeAll.ItemShortcut = new BarShortcut(Keys.F | Keys.Control | Keys.Shift, Keys.F | Keys.Control | Keys.Shift);

            #region Line Start and End
            // The loop keeps only the last selection segment's lines; AvalonEdit line numbers are
            // one-based.
            foreach (var segment in segments)
            {
                lineStart = docTextArea.GetLineByOffset(segment.StartOffset).LineNumber;
                lineEnd = docTextArea.GetLineByOffset(segment.EndOffset).LineNumber;
            }

            if (lineStart == -1 || lineEnd == -1 || Math.Abs(lineEnd - lineStart) <= 0)
            {
                m_SIFreezeMain.Enabled = false;
                m_SIInterpolateMain.Enabled = false;
                m_BBIPasteAxisValues.Enabled = m_LastCopiedAxisData != null;
                return;
            }
            #endregion

            #region Handle Adding Freeze Axis Functions         
            // Freeze, interpolate and copy items are offered for revolute joints only.
            foreach (var joint in m_Project.Machine.KinematicModel.Joints)
            {
                if (joint.Type != JointType.Revolute)
                    continue;

                // Make sure that the axis has assigned an NC-Axis
                if (string.IsNullOrEmpty(joint.NCAxisName))
                    continue;

                #region Freeze Axis
                // A new item is built on each opening but added only if no item with the same
                // caption exists, so each axis appears once.
                var buttonFreezeAxis = new BarButtonItem();
                // The lambda captures this iteration's joint, so each button acts on its own axis.
                // NaN and false are passed, where the set-value item passes the typed value and
                // true.
                buttonFreezeAxis.ItemClick += (axisSender, clickArgs) =>
                {
                    AxisLimitUtil.FreezeAxisNcAngles(this.m_UCEditor.EditorControl, this.m_Project.Machine, new List<string> { joint.NCAxisName }, double.NaN, false);
                };

                buttonFreezeAxis.Caption = string.Format(Resources.Resources.sCAMFreezeAxis, joint.NCAxisName);
                if (m_SIFreezeMain.ItemLinks.Where(itm => itm.Caption == buttonFreezeAxis.Caption).Count() == 0)
                {
                    try
                    {
                        // Converts the axis name to a key, e.g. "A" to Keys.A, to form the chord
                        // Ctrl+Shift+F then Ctrl+Shift+A. Names that are not key names throw, and
                        // the item is added without a shortcut.
                        Keys keyValue = (Keys)TypeDescriptor.GetConverter(typeof(Keys)).ConvertFromString(joint.NCAxisName);
                        buttonFreezeAxis.ItemShortcut = new BarShortcut(Keys.F | Keys.Control | Keys.Shift, Keys.Control | Keys.Shift | keyValue);
                    }
                    catch
                    {
                        // Handle key presses like "A+", "A-", where A cannot be converted to Keys
                    }
                    finally
                    {
                        // In finally, so the item is added whether or not a shortcut could be
                        // made.
                        m_SIFreezeMain.AddItem(buttonFreezeAxis);
                    }
                }
                #endregion
                #region Interpolate Axis
                var buttonInterpolateAxis = new BarButtonItem();
                buttonInterpolateAxis.ItemClick += (axisSender, clickArgs) =>
                {
                    // Interpolates this axis's angles in the editor text, using the project and
                    // machine.
                    AxisInterpolationUtil.InterpolateAnglesByLength(this.m_UCEditor.EditorControl, this.m_Project, this.m_Project.Machine, new List<string> { joint.NCAxisName });
                };

                buttonInterpolateAxis.Caption = string.Format(Resources.Resources.sCAMInterpolateAxis, joint.NCAxisName);
                if (m_SIInterpolateMain.ItemLinks.Where(itm => itm.Caption == buttonInterpolateAxis.Caption).Count() == 0)
                {
                    try
                    {
                        Keys keyValue = (Keys)TypeDescriptor.GetConverter(typeof(Keys)).ConvertFromString(joint.NCAxisName);
                        buttonInterpolateAxis.ItemShortcut = new BarShortcut(Keys.I | Keys.Control | Keys.Shift, Keys.Control | Keys.Shift | keyValue);
                    }
                    catch
                    {
                        // Handle key presses like "A+", "A-", where A cannot be converted to Keys
                    }
                    finally
                    {
                        m_SIInterpolateMain.AddItem(buttonInterpolateAxis);
                    }
                }
                #endregion

                #region Copy Axis
                var buttonCopyAxis = new BarButtonItem();
                buttonCopyAxis.ItemClick += (axisSender, clickArgs) =>
                {
                    // Captures this axis's values from the editor into m_LastCopiedAxisData, which
                    // enables Paste the next time the menu opens.
                    m_LastCopiedAxisData = new ToolpathUtil.CopiedAxisValueData(this.m_UCEditor.EditorControl, this.m_Project, this.m_Project.Machine, new List<string> { joint.NCAxisName });
                };

                // The caption uses a fixed "Copy {0}" format, e.g. "Copy B"; the duplicate check
                // below compares against that text.
                buttonCopyAxis.Caption = string.Format("Copy {0}", joint.NCAxisName);
                if (m_SICopyAxisValueMain.ItemLinks.Where(itm => itm.Caption == buttonCopyAxis.Caption).Count() == 0)
                {
                    try
                    {
                        Keys keyValue = (Keys)TypeDescriptor.GetConverter(typeof(Keys)).ConvertFromString(joint.NCAxisName);
                        // Chord Ctrl+Shift+C then Ctrl+Shift plus the axis key, when the name
                        // converts to a key.
                        buttonCopyAxis.ItemShortcut = new BarShortcut(Keys.C | Keys.Control | Keys.Shift, Keys.Control | Keys.Shift | keyValue);
                    }
                    catch
                    {
                        // Handle key presses like "A+", "A-", where A cannot be converted to Keys
                    }
                    finally
                    {
                        m_SICopyAxisValueMain.AddItem(buttonCopyAxis);
                    }
                }
                #endregion

            }
            #endregion
            #region Handle Adding Set Value Functions
            // The set-value loop also accepts prismatic joints, unlike the loop above.
            foreach (var joint in m_Project.Machine.KinematicModel.Joints)
            {
                if (joint.Type != JointType.Revolute && joint.Type != JointType.Prismatic)
                    continue;

                // Make sure that the axis has assigned an NC-Axis
                if (string.IsNullOrEmpty(joint.NCAxisName))
                    continue;

                #region Set Values
                // Each axis gets a spin editor in the menu; it is added only if no item with the
                // same caption exists yet.
                var editSetAxisValue = new BarEditItem();
                var editItemSetAxisValue = new RepositoryItemSpinEdit();
                editSetAxisValue.Edit = editItemSetAxisValue;

                // Add this as an input field for each input field
                editItemSetAxisValue.KeyDown += (axisSender, clickArgs) =>
                {
                    // Only the Enter key applies the value; the spin editor's decimal Value is
                    // converted to double and written for this axis with the true flag.
                    if (clickArgs.KeyCode == Keys.Enter)
                    {
                        double value = Convert.ToDouble(((SpinEdit)axisSender).Value);
                        AxisLimitUtil.FreezeAxisNcAngles(this.m_UCEditor.EditorControl, this.m_Project.Machine, new List<string> { joint.NCAxisName }, value, true);
                    }
                };
                editSetAxisValue.Caption = string.Format(Resources.Resources.sCAMSetValue2Axis, joint.NCAxisName);
                if (m_SISetAxisValueMain.ItemLinks.Where(itm => itm.Caption == editSetAxisValue.Caption).Count() == 0)
                    m_SISetAxisValueMain.AddItem(editSetAxisValue);
                #endregion
            }
            #endregion
            // Reached only with a multi-line selection, after the per-axis items exist.
            m_SIFreezeMain.Enabled = true;
            #endregion


            // Paste stays disabled until an axis copy has been made in this control.
            m_BBIPasteAxisValues.Enabled = m_LastCopiedAxisData != null;
        }
        /// <summary>
        /// Subscribes to document activation, open completion and file-read completion; nothing
        /// happens when no application is set.
        /// </summary>
        private void RegisterAppEvents()
        {
            if (m_App == null)
                return;

            m_App.DocumentActivate += M_App_DocumentActivate;
            m_App.OpenDocumentCompleted += M_App_OpenDocumentCompleted;

            m_App.DocumentProvider.ReadFileCompleted += DocumentProvider_ReadFileCompleted;
        }

        /// <summary>
        /// Subscribes to the parent feature collection, so removing the program clears the editor,
        /// and to update and activation changes of the program itself.
        /// </summary>
        private void RegisterOpEvents()
        {
            if (m_ProgramOp != null)
            {
                if (m_ProgramOp.Parent != null)
                {
                    m_ProgramOp.Parent.Features.FeaturesRemoved += Features_FeaturesRemoved;
                    // The parent is remembered, so UnregisterOpEvents can unsubscribe from the
                    // same collection later.
                    m_RegisteredParent = m_ProgramOp.Parent;
                }

                m_ProgramOp.UpdateCompleted += M_ProgramOp_UpdateCompleted;
                // A change of the Active state reaches M_ProgramOp_ActiveChanged, which clears
                // Program on deactivation.
                m_ProgramOp.Active.Changed += M_ProgramOp_ActiveChanged;
            }
        }

        /// <summary>
        /// CAMDefinition and Animation are each optional; only the ones present get handlers.
        /// </summary>
        private void RegisterProjectEvents()
        {
            if (m_Project == null)
                return;

            if (m_Project.CAMDefinition != null)
            {
                m_Project.CAMDefinition.ElementsAdded += CAMDefinition_ElementsAdded;
                m_Project.CAMDefinition.ElementsRemoved += CAMDefinition_ElementsRemoved;
            }

            if (m_Project.Animation != null)
            {
                // ActiveMoveChanged drives the line highlight through Animation_ActiveMoveChanged.
                m_Project.Animation.ActiveMoveChanged += Animation_ActiveMoveChanged;
            }
        }

        /// <summary>
        /// Mirror of RegisterAppEvents; it must run before m_App changes, as the App setter does.
        /// </summary>
        private void UnregisterAppEvents()
        {
            if (m_App == null)
                return;

            m_App.DocumentActivate -= M_App_DocumentActivate;
            m_App.OpenDocumentCompleted -= M_App_OpenDocumentCompleted;

            m_App.DocumentProvider.ReadFileCompleted -= DocumentProvider_ReadFileCompleted;
        }

        private void UnregisterOpEvents()
        {
            // Uses the stored parent rather than the program's current Parent, so the collection
            // that was subscribed is the one unsubscribed.
            if (m_RegisteredParent != null)
                m_RegisteredParent.Features.FeaturesRemoved -= Features_FeaturesRemoved;

            if (m_ProgramOp != null)
            {
                m_ProgramOp.UpdateCompleted -= M_ProgramOp_UpdateCompleted;
                m_ProgramOp.Active.Changed -= M_ProgramOp_ActiveChanged;
            }
        }

        /// <summary>
        /// Mirror of RegisterProjectEvents; it must run before m_Project is replaced.
        /// </summary>
        private void UnregisterProjectEvents()
        {
            if (m_Project == null)
                return;

            if (m_Project.CAMDefinition != null)
            {
                m_Project.CAMDefinition.ElementsAdded -= CAMDefinition_ElementsAdded;
                m_Project.CAMDefinition.ElementsRemoved -= CAMDefinition_ElementsRemoved;
            }

            if (m_Project.Animation != null)
            {
                m_Project.Animation.ActiveMoveChanged -= Animation_ActiveMoveChanged;
            }
        }

        #endregion

        private void m_BBIPasteAxisValues_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Without copied data nothing happens; otherwise the copied axis values are
                // applied to the editor text using the project's machine. Exceptions are
                // swallowed, so a failed apply leaves the menu click without effect.
                m_LastCopiedAxisData?.Apply(this.m_UCEditor.EditorControl, this.m_Project, this.m_Project.Machine);
            }
            catch
            {

            }
        }

        private void UserControlNCEditor_Load(object sender, EventArgs e)
        {
            // Line-change following and the arrow-key tracking it depends on are attached once the
            // control has loaded; LineChanged moves the animation only while the key handlers
            // report a held arrow key.
            m_UCEditor.LineChanged += M_UCEditor_LineChanged;
            m_UCEditor.EditorControl.PreviewKeyDown += EditorControl_PreviewKeyDown;
            m_UCEditor.EditorControl.KeyUp += EditorControl_KeyUp;
        }

        private void UserControlNCEditor_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
    }
}
