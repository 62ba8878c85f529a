/*
 * Settings dialog for choosing a serial port and a measurement unit from two combo boxes. The
 * constructor builds both boxes, hooks their selection events and fills their lists. After that,
 * each selection change writes straight into the backing field that the matching public property
 * returns. DateFmt and Delimiter are only passed through and have no control here.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MITEZA_GLOBALS_001;
using MITEZA_TEXTBOX_001;

namespace ALVOVO
{
    public partial class ConfigDlg : MITEZA_DIALOG_001.MITEZA_Dialog
    {
        public string port
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_port; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_port = value; }
        }

        public GlobalDateFormat DateFmt
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_sDateFmt; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_sDateFmt = value; }
        }

        public GlobalUnit Unit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_cUnit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_cUnit = value; }
        }

        public GlobalDelimiter Delimiter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_sDelimiter; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_sDelimiter = value; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConfigDlg()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitializeComponent()
        {
            m_cbxPort = new MITEZA_ComboBox { Location = new Point(12, 12) };
            m_cbxUnit = new MITEZA_ComboBox { Location = new Point(12, 44) };
            m_cbxPort.cbx.SelectedIndexChanged += OnPortChanged;
            m_cbxUnit.cbx.SelectedIndexChanged += OnUnitChanged;
            Controls.Add(m_cbxPort);
            Controls.Add(m_cbxUnit);
            FillControls();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeTexts()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string getLocalResourceString(string s, string sLocation)
        {
            // The lookup uses only the key and the current language; sLocation takes no part in
            // it.
            return get_resource_string_from_resource_array(m_mlResource, s, m_nLanguage);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillControls()
        {
            // Entry 0 stands for no port.
            m_cbxPort.cbx.Items.Add(string.Empty);
            // Example: with COM1 and COM3 present the list reads empty, COM1, COM3, so each real
            // port sits one index above its place in GetPortNames.
            m_cbxPort.cbx.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            // Units are added in this order, so index 0 holds the metric text and index 1 the IACS
            // text; OnUnitChanged passes that index to ChkBox2Unit, so reordering these lines
            // changes the unit chosen.
            m_cbxUnit.cbx.Items.Add(ALVOVO_Globals.UnitToText(GlobalUnit.Metric));
            m_cbxUnit.cbx.Items.Add(ALVOVO_Globals.UnitToText(GlobalUnit.IACS));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void take()
        {
            setControlProperty(m_btnHelp, "Visible", false);
            SetLocalInputDataAll(m_localInputData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplySettings()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPortChanged(object sender, EventArgs e)
        {
            m_port = m_cbxPort.cbx.Text;
            // The box text is read first, then the blank entry 0 is forced to an empty string, so
            // picking it leaves m_port empty.
            if (m_cbxPort.cbxIndex == 0) m_port = "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUnitChanged(object sender, EventArgs e)
        {
            m_cUnit = ChkBox2Unit(m_cbxUnit.cbx.SelectedIndex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeLayout()
        {
        }

        static ConfigDlg()
        {
            // Runs the shared runtime initializer once, before the dialog type is first used.
            AppRuntime.StartupInitializer.Initialize();
        }
    }
}
