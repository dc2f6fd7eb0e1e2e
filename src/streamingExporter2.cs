/*
 * Declares a 216-byte sequential value type that the exporter code uses only through pointers.
 */
using Microsoft.VisualC;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential, Size=216)]
[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
internal struct streamingExporter2
{
	private long _a;
}
