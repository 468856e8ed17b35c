// Stand-in for the native module that std.NativeValue hands its values to. It does the
// module's two calls on the value's 28 bytes: Assign copies them, Destroy clears them.
namespace std
{
    internal static unsafe class Module1
    {
        internal static void Assign(NativeValue* target, NativeValue* source)
        {
            byte* t = (byte*)target;
            byte* s = (byte*)source;
            for (int i = 0; i < sizeof(NativeValue); i++)
            { t[i] = s[i]; }
        }

        internal static void Destroy(NativeValue* target)
        {
            byte* t = (byte*)target;
            for (int i = 0; i < sizeof(NativeValue); i++)
            { t[i] = 0; }
        }
    }
}
