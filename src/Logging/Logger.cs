using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Google.Play.Games.Logging;

/// <summary>
/// Writes messages, tagged with the name of the class that owns the logger, to <see cref="Trace"/>.
/// </summary>
public sealed class Logger
{
    private readonly string _name;

    private Logger(string name) => _name = name;

    /// <summary>
    /// Creates a logger named after the class whose static field initializer calls this method.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Logger ForEnclosingType() => new Logger(new StackFrame(1).GetMethod()?.DeclaringType?.FullName ?? "");

    /// <summary>
    /// Writes <paramref name="message"/> as an error.
    /// </summary>
    public void Error(string message) => Trace.TraceError($"{_name}: {message}");
}
