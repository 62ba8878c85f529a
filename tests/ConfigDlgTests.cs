/*
 * Checks that the unit combo maps positions 0 and 1 to Metric and IACS, that the port reads empty
 * after index 0 is chosen, and how OK closes the dialog.
 */
using System.Windows.Forms;
using ALVOVO;
using Xunit;

public class ConfigDlgTests
{
	[Fact]
	public void ChoicesReachTheCallerAndOkClosesTheDialog()
	{
		using (ConfigDlg dlg = new ConfigDlg())
		{
			dlg.m_cbxUnit.cbx.SelectedIndex = 1;
			Assert.Equal(GlobalUnit.IACS, dlg.Unit);
			dlg.m_cbxUnit.cbx.SelectedIndex = 0;
			Assert.Equal(GlobalUnit.Metric, dlg.Unit);
			dlg.port = "COM1";
			dlg.m_cbxPort.cbx.SelectedIndex = 0;
			Assert.Equal("", dlg.port);

			bool helpVisibleAtClose = true;
			// FormClosing fires inside Close, which OnOK calls after take, so the handler sees the
			// help button as it stands after take.
			dlg.FormClosing += (sender, e) => helpVisibleAtClose = dlg.m_btnHelp.Visible;
			dlg.Show();
			Assert.True(dlg.m_btnHelp.Visible);
			dlg.m_btnOK.PerformClick();
			Assert.False(helpVisibleAtClose);
			Assert.Equal(DialogResult.OK, dlg.DialogResult);
		}
	}
}
