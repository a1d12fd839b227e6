/*
 * A named source of log files for the diagnostics.
 */
namespace Ixvidor.Diagnostics;

public interface IDiagnosticLogSource
{
    string Name { get; }

    IEnumerable<string> GetFiles();
}
