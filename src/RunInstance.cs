using System.Runtime.CompilerServices;
internal static partial class Program {
    /// <summary>
    /// Creates the script and runs it; returns when the script has ended.
    /// </summary>
    // Mono inlines small methods; inlined, Main needs the runtime types before the resolver is attached ("Could not load signature of Program:CreateScript").
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void RunInstance() {
        CreateScript().Run();
    }
}
