/*
 * The rolling log file output: its path, if any, and its interval.
 */
using Serilog;

namespace Ixvidor.Logging;

public sealed class LoggingFileOutput
{
    public string? Path { get; init; }

    public RollingInterval RollingInterval { get; init; }
}
