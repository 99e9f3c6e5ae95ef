/*
 * Sizes, writes and reads one string through a 4-byte slot by forwarding to FlatSharp's
 * serialization helpers, span writer extensions and input buffer extensions.
 */
namespace FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E
{
    internal static class Helpers
    {
        internal static int GetMaxSize(string value)
        {
            return FlatSharp.Internal.SerializationHelpers.GetMaxSize(value);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, System.Span<byte> span, string value, int offset, FlatSharp.Internal.SerializationContext context, FlatSharp.Internal.TableFieldContext fieldContext) where TSpanWriter : ISpanWriter
        {
            // Places the string's bytes and writes the uoffset to them into the slot at offset;
            // the string-vector helpers pass each item slot in here.
            FlatSharp.Internal.SpanWriterExtensions.WriteString<TSpanWriter>(spanWriter, span, value, offset, context);
        }
                
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static string Parse<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            // Follows the slot at offset to the string it points at and decodes it.
            return FlatSharp.Internal.InputBufferExtensions.ReadString<TInputBuffer>(buffer, offset);
        }
    }
}
