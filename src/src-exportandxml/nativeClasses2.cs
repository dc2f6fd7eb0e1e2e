using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct Exporter2
{
	private long _a;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct Importer2
{
	private long _a;
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct streamingImporter2
{
	private long _a;
}
