/*
 * A spin editor that works in whole numbers and selects all of its text on the first click after
 * it gains focus. OnEnter raises the NeedSelectAll flag, and the next mouse-up in the mask box
 * selects the text and clears the flag, so later clicks place the caret as usual. AddValue and
 * ReadValue save and restore Value in a dictionary keyed by GetFullName().
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiteVex.LaserTools.Core.UI.Controls {
	public partial class IntegerInputSpinEdit : DevExpress.XtraEditors.SpinEdit, IUIConfigValueHandler {
		public int MinValue { get { return Properties.MinValue.AsInt(false); } set { Properties.MinValue = value; } }
		public int MaxValue { get { return Properties.MaxValue.AsInt(false); } set { Properties.MaxValue = value; } }
		/// <summary>
		/// The base value is a decimal, and Convert.ToInt32 rounds it to the nearest integer with
		/// ties going to even, so 2.5 reads as 2 and 3.5 reads as 4.
		/// </summary>
		public int Value { get { return Convert.ToInt32(base.Value); } set { base.Value = Convert.ToInt32(value); } }
		
		public IntegerInputSpinEdit() : base() { 
			// The mouse-up hook is attached only if MaskBox already exists during construction.
			if (MaskBox != null) {
				MaskBox.MouseUp += MaskBox_MouseUp;
			}
		}

		private bool _NeedSelectAll;
		public bool NeedSelectAll {
            get => _NeedSelectAll;
            set {
				_NeedSelectAll = value;
            }
        }

        /// <summary>
        /// If the key already exists, nothing is written and false is returned, so the first value
        /// added for a name is the one kept.
        /// </summary>
        public bool AddValue( Dictionary<string, object> values ) {
			if (!values.ContainsKey(this.GetFullName())) {
				values.Add(this.GetFullName(), this.Value);
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// A missing key, or a stored value that is not a boxed int (for example a boxed long), is
		/// caught here; false is returned and Value is left as it was.
		/// </summary>
		public bool ReadValue( Dictionary<string, object> values ) {
			try {
				Value = (int)values[this.GetFullName()];
				return true;
			}
			catch {
				return false;
			}
		}

		protected override void OnEnter( EventArgs e ) {
			base.OnEnter(e);
			NeedSelectAll = true;
		}

		private void MaskBox_MouseUp( object sender, MouseEventArgs e ) {
			if (NeedSelectAll)
				this.SelectAll();
			NeedSelectAll = false;
		}
	}
}
