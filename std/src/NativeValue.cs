/*
 * Wraps a fixed 28-byte native value type that is assigned and destroyed only through raw
 * pointers, with the work passed on to Module1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// No fields are declared, so the 28-byte size comes from the layout attribute alone.
    /// </summary>
    [UnsafeValueType]
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    [NativeCppClass]
    internal struct NativeValue
    {
        public static unsafe void Assign(NativeValue* target, NativeValue* source)
        {
            Module1.Assign(target, source);
        }

        public static unsafe void Destroy(NativeValue* target)
        {
            Module1.Destroy(target);
        }
    }
}
