using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 32), UnsafeValueType, NativeCppClass]
    internal struct NativeBuffer
    {
        private long _storage;
    }
}
