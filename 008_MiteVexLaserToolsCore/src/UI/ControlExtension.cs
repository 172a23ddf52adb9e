namespace MiteVex.LaserTools.Core.UI
{
	using System.Windows.Forms;

	public static class ControlExtension
	{
		/// <summary>
		/// Builds a dotted path of Name values from the topmost parent down, for example
		/// "form.panel.button".
		/// </summary>
		public static string GetFullName(this Control ctrl)
		{
			if (ctrl.Parent != null)
			{
				return ctrl.Parent.GetFullName() + "." + ctrl.Name;
			}
			else
			{
				return ctrl.Name;
			}
		}
	}
}
