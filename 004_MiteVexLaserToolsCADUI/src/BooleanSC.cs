namespace MiteVex.LaserTools.CAD.UI
{
  using DevExpress.XtraEditors;
  using MiteVex.LaserTools.CAD.Features;
  using MiteVex.LaserTools.Core.UI;

  /// <summary>
  /// Boolean side control.
  /// </summary>
  /// <seealso cref="CommandSideControlBase" />
  public partial class BooleanSC : CommandSideControlBase
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="BooleanSC"/> class.
    /// </summary>
    public BooleanSC()
    {
      InitializeComponent();
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Gets the command.
    /// </summary>
    public BooleanCommand Command
    {
      get { return this.m_Command as BooleanCommand; }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Called when command is set.
    /// </summary>
    protected override void OnCommandSet()
    {
      base.OnCommandSet();

      this.userControlSelectionSequence.Sequence = this.Command.SelectionSequence;
      // Combo index i maps to operation value i + 1, so the three items cover values 1 to 3. This
      // assignment raises SelectedIndexChanged, which writes the same value back.
      this.comboBoxBooleanMode.SelectedIndex = (int)this.Command.Definition.Operation - 1;
    }

    private void comboBoxBooleanMode_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // Inverse of the mapping in OnCommandSet: index 0 gives operation value 1.
      this.Command.Definition.Operation.Value = (FeatureOperation)comboBoxBooleanMode.SelectedIndex + 1;
    }

    #endregion Methods
  }
}
