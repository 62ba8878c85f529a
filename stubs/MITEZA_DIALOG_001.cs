// Stand-in for the maker's library MITEZA_DIALOG_001, which is not available: the dialog base class
// with the members that the program calls. It holds none of the shipped build's texts.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MITEZA_DIALOG_001
{
	public class MITEZA_Dialog : Form
	{
		protected internal Button m_btnOK = new Button();

		protected internal Button m_btnHelp = new Button();

		/// <summary>
		/// The dialog's input data, as SetLocalInputDataAll last took it.
		/// </summary>
		protected object m_localInputData;

		/// <summary>
		/// Texts by key, one entry for each language.
		/// </summary>
		protected Dictionary<string, string[]> m_mlResource = new Dictionary<string, string[]>();

		protected int m_nLanguage;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MITEZA_Dialog()
		{
			m_btnOK.Text = "OK";
			m_btnOK.Location = new Point(12, 80);
			m_btnOK.Click += OnOK;
			m_btnHelp.Text = "?";
			m_btnHelp.Location = new Point(100, 80);
			Controls.Add(m_btnOK);
			Controls.Add(m_btnHelp);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnOK(object sender, EventArgs e)
		{
			take();
			DialogResult = DialogResult.OK;
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void take()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getLocalResourceString(string s, string sLocation)
		{
			return s;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void setControlProperty(Control control, string sProperty, object value)
		{
			control.GetType().GetProperty(sProperty).SetValue(control, value, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void SetLocalInputDataAll(object data)
		{
			m_localInputData = data;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected string get_resource_string_from_resource_array(Dictionary<string, string[]> table, string key, int nLanguage)
		{
			string[] texts;
			return table.TryGetValue(key, out texts) ? texts[nLanguage] : key;
		}
	}
}
