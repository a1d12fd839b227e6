/*
 * The diagnostics module, with nothing of its own to add.
 */
using Ixvidor.Core;

namespace Ixvidor.Diagnostics;

public sealed class DiagnosticsModule : IxvidorModule
{
}
