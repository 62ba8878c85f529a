/*
 * Its static constructor runs the shared runtime initializer once, before the class is first used.
 */
using System.Runtime.CompilerServices;

internal sealed class StartupBootstrap
{
    static StartupBootstrap()
    {
        AppRuntime.StartupInitializer.Initialize();
    }
}
