using System.Runtime.CompilerServices;
using MITEZA_GLOBALS_001;
using MITEZA_TEXTBOX_001;

namespace ALVOVO
{
    public partial class ConfigDlg
    {
        private string m_port;

        private GlobalDateFormat m_sDateFmt;

        private GlobalUnit m_cUnit;

        private GlobalDelimiter m_sDelimiter;

        internal MITEZA_ComboBox m_cbxPort;

        internal MITEZA_ComboBox m_cbxUnit;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static GlobalUnit ChkBox2Unit(int nIndex)
        {
            // The unit list holds Metric at position 0 and IACS at position 1.
            return nIndex == 1 ? GlobalUnit.IACS : GlobalUnit.Metric;
        }
    }
}
