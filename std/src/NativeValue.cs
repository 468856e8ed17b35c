using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
    /// <summary>
    /// Exactly 28 opaque bytes; only the native module reads or writes them.
    /// </summary>
    [DebugInfoInPDB]
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    [MiscellaneousBits(64)]
    [NativeCppClass]
    internal struct NativeValue
    {
        [SpecialName]
        public static unsafe void Assign(NativeValue* target, NativeValue* source)
        {
            // Pointers pass to native code unchecked for null.
            Module1.Assign(target, source);
        }

        [SpecialName]
        public static unsafe void Destroy(NativeValue* target)
        {
            Module1.Destroy(target);
        }
    }
}
