/*
 * Empty structs marked as native C++ classes serve as opaque pointee types, so managed code only
 * holds and passes these pointers.
 */
using System.Runtime.CompilerServices;

[NativeCppClass]
internal struct Exporter2
{
}

[NativeCppClass]
internal struct Importer2
{
}

[NativeCppClass]
internal struct streamingImporter2
{
}
