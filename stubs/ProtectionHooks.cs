// Stand-in for the hooks of the protection tool that the shipped build was run through (it hides
// the program's strings and resources). This build hides nothing, so every hook does nothing.
using System.Runtime.CompilerServices;

namespace AppRuntime
{
	internal static class StartupInitializer
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}
	}
}

namespace ResourceLoader
{
	internal static class EmbeddedResourceLoader
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnsureInitialized()
		{
		}
	}
}

namespace Utilities
{
	internal static class UtilityBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Flush()
		{
		}
	}
}
