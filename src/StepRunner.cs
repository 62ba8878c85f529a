/*
 * Entry point that shows the configuration dialog in a loop, preparing embedded resources and
 * startup services before each pass and flushing utilities after the dialog closes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal sealed class StepRunner
{
    internal static StepRunner SharedInstance;

    [STAThread, MethodImpl(MethodImplOptions.NoInlining)]
    private static void Main()
    {
        // The loop repeats only while SharedInstance is set; if it is null after a pass, Main
        // returns.
        do
        {
            ResourceLoader.EmbeddedResourceLoader.EnsureInitialized();
            ControlServices.ControlRegistry.RunStartupSequence();
            Application.Run(new ALVOVO.ConfigDlg());
            Utilities.UtilityBase.Flush();
        }
        while (!IsInstanceMissing());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsInstanceMissing()
    {
        return SharedInstance == null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static StepRunner GetInstance()
    {
        return SharedInstance;
    }

    static StepRunner()
    {
        // The startup sequence already runs here, before Main, and then again at the start of each
        // loop pass.
        ControlServices.ControlRegistry.RunStartupSequence();
        AppRuntime.StartupInitializer.Initialize();
    }
}
