// Stand-in for the maker's library MITEZA_TEXTBOX_001, which is not available: the combo control
// that the configuration dialog uses, a control holding a ComboBox.
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MITEZA_TEXTBOX_001
{
	public class MITEZA_ComboBox : UserControl
	{
		public ComboBox cbx = new ComboBox();

		/// <summary>
		/// The index selected in cbx.
		/// </summary>
		public int cbxIndex
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return cbx.SelectedIndex; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MITEZA_ComboBox()
		{
			cbx.DropDownStyle = ComboBoxStyle.DropDownList;
			Controls.Add(cbx);
			Size = cbx.Size;
		}
	}
}
