/*
 * Reserves a 24-byte native value layout, room for three doubles, behind one double field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
internal struct AcGeVector3d
{
    private double _storage;
}
