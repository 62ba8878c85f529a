/*
 * Sets Windows Forms visual styles and text rendering, which must come before the first window,
 * and passes the startup sequence on to Module1.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ControlServices
{
	internal sealed class ControlRegistry
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
			// Both must come before the first window is created.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunStartupSequence()
		{
			Module1.RunStartupSequence();
		}
	}
}
