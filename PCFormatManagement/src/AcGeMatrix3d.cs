/*
 * Reserves a 128-byte native value layout behind one named double field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 128), NativeCppClass, UnsafeValueType]
public unsafe struct AcGeMatrix3d
{
    private double _storage;
}
