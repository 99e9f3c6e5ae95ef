/*
 * Builds the per-index test data for string, string-list and byte fields, all cycling on i % 4.
 * AssertBytes compares the nullable byte buffers.
 */
namespace BraneTor.Schemas.Tests;

/// <summary>Entry values by kind i % 4: 0 absent, 1 empty, 2 small, 3 large.</summary>
internal static class Values
{
    /// <summary>
    /// Kind 2 holds non-ASCII characters, so its UTF-8 length exceeds its char count. Kind 3 for i
    /// = 7 is 100 'x' followed by "7".
    /// </summary>
    public static string? Text(int i) => (i % 4) switch
    {
        0 => null,
        1 => "",
        2 => $"välue {i} ✓",
        _ => new string('x', 100) + i,
    };

    public static List<string>? Strings(int i) => (i % 4) switch
    {
        0 => null,
        1 => new List<string>(),
        2 => new List<string> { "", $"a{i}" },
        _ => Enumerable.Range(0, 40).Select(k => $"s{i}-{k}").ToList(),
    };

    /// <summary>
    /// For kind 3, (k + i) is cast to byte, so for i = 3 the buffer holds 3 through 42.
    /// </summary>
    public static Memory<byte>? Bytes(int i) => (i % 4) switch
    {
        0 => null,
        1 => Array.Empty<byte>(),
        2 => new byte[] { 1, 2, (byte)i },
        _ => Enumerable.Range(0, 40).Select(k => (byte)(k + i)).ToArray(),
    };

    public static void AssertBytes(Memory<byte>? expected, Memory<byte>? actual)
    {
        // Matching HasValue first keeps null apart from an empty buffer.
        Assert.Equal(expected.HasValue, actual.HasValue);
        if (expected.HasValue)
        {
            // ToArray compares contents, since Memory equality compares the backing array, offset
            // and length.
            Assert.Equal(expected.Value.ToArray(), actual!.Value.ToArray());
        }
    }
}
