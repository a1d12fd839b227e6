/*
 * Lists the log files a rolling file output has produced, under a fixed source name. It rebuilds
 * the shape of the rolled file names from the configured path and interval, then filters the log
 * folder by that shape.
 */
namespace Ixvidor.Diagnostics.Logging;

using System.Text.RegularExpressions;
using Serilog;
using Ixvidor.Logging;

internal sealed class IxvidorLogSource(LoggingFileOutput output) : IDiagnosticLogSource
{
    public string Name => "Ixvidor.Logging";

    public IEnumerable<string> GetFiles()
    {
        // With no configured path there is nothing to collect.
        if (output.Path is not { } path)
        {
            return [];
        }

        var directory = Path.GetDirectoryName(path);
        // A null or empty directory name also fails this check.
        if (!Directory.Exists(directory))
        {
            return [];
        }

        var timestampLength = output.RollingInterval switch
        {
            RollingInterval.Infinite => 0,  // No timestamp
            RollingInterval.Year => 4,      // yyyy
            RollingInterval.Month => 6,     // yyyyMM
            RollingInterval.Day => 8,       // yyyyMMdd
            RollingInterval.Hour => 10,     // yyyyMMddHH
            RollingInterval.Minute => 12,   // yyyyMMddHHmm
            _ => throw new InvalidOperationException("The default log output has an unsupported rolling interval.")
        };

        // For example, with Day and app.log, names made of app, eight digits, an optional _ with
        // three or more digits, and .log match.
        var pattern = new Regex(
            @"\A" + Regex.Escape(Path.GetFileNameWithoutExtension(path)) + @"[0-9]{" + timestampLength + @"}(?:_[0-9]{3,})?" + Regex.Escape(Path.GetExtension(path)) + @"\z",
            RegexOptions.CultureInvariant);

        return Directory.EnumerateFiles(directory)
            .Where(file => pattern.IsMatch(Path.GetFileName(file)));
    }
}
