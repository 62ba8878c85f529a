/*
 * Startup step that only initializes ControlServices.ControlRegistry.
 */
using System.Runtime.CompilerServices;

internal class Module1
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void RunStartupSequence()
	{
		ControlServices.ControlRegistry.Initialize();
	}
}
