/*
 * Checks that NativeValue.Assign copies the value's first 28 bytes from source to target and
 * Destroy zeroes them. Neither touches the bytes past them, and Destroy leaves the source as it
 * was.
 */
using std;
using Xunit;

public class NativeValueTests
{
    [Fact]
    public unsafe void AssignCopiesAndDestroyClearsTheValuesBytes()
    {
        // 32-byte buffers: the 4 bytes past the value must stay untouched.
        byte* target = stackalloc byte[32];
        byte* source = stackalloc byte[32];
        // The 0xFF fill exposes any stray write. Source bytes run 1 to 32, so a copied byte
        // differs from both the fill and zero.
        for (int i = 0; i < 32; i++)
        {
            target[i] = 0xFF;
            source[i] = (byte)(i + 1);
        }

        NativeValue.Assign((NativeValue*)target, (NativeValue*)source);
        for (int i = 0; i < 32; i++)
        { Assert.Equal(i < 28 ? source[i] : 0xFF, target[i]); }

        NativeValue.Destroy((NativeValue*)target);
        for (int i = 0; i < 32; i++)
        {
            Assert.Equal(i < 28 ? 0 : 0xFF, target[i]);
            Assert.Equal(i + 1, source[i]);
        }
    }
}
