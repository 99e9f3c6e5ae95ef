/*
 * Adapts an optional `Memory<byte>` field to the sibling helpers in the namespace ending
 * `...A16B6FB`, which work on a non-nullable `Memory<byte>`. The size, serialize and parse calls
 * are passed straight through; only the size and serialize paths handle the missing-value case
 * themselves.
 */
namespace FlatSharp.Compiler.Generated.N0518D85C3F33B46F4FC93A2AEFFEEB623E1E41020DA824F42C6FBFDCE3A6235B
{
    internal static class Helpers
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static int GetMaxSize(System.Memory<byte>? value)
        {
            // A missing value adds 0 bytes to the size bound; a present value is unwrapped and
            // measured by the non-nullable helper.
            return value.HasValue ? FlatSharp.Compiler.Generated.N331F001CF321CF11BC240659FDA5763A47292410D345E51BA8E5F3343A16B6FB.Helpers.GetMaxSize(value.Value) : 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, System.Span<byte> span, System.Memory<byte>? value, int offset, FlatSharp.Internal.SerializationContext context) where TSpanWriter : ISpanWriter
        {
            // `value.Value` throws `InvalidOperationException` when `value` is null, so callers
            // must check first. `MapEntry.Serialize` calls this only when `HasValue` was true and
            // a slot was reserved.
            FlatSharp.Compiler.Generated.N331F001CF321CF11BC240659FDA5763A47292410D345E51BA8E5F3343A16B6FB.Helpers.Serialize<TSpanWriter>(spanWriter, span, value.Value, offset, context);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static System.Memory<byte>? Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : IInputBuffer
        {
            // All three parse methods return the inner helper's nullable result unchanged, so any
            // null it produces reaches the caller as is.
            return FlatSharp.Compiler.Generated.N331F001CF321CF11BC240659FDA5763A47292410D345E51BA8E5F3343A16B6FB.Helpers.Parse_Lazy<TInputBuffer>(buffer, offset, remainingDepth, fieldContext);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static System.Memory<byte>? Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : IInputBuffer
        {
            return FlatSharp.Compiler.Generated.N331F001CF321CF11BC240659FDA5763A47292410D345E51BA8E5F3343A16B6FB.Helpers.Parse_Progressive<TInputBuffer>(buffer, offset, remainingDepth, fieldContext);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static System.Memory<byte>? Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth, FlatSharp.Internal.TableFieldContext fieldContext) where TInputBuffer : IInputBuffer
        {
            return FlatSharp.Compiler.Generated.N331F001CF321CF11BC240659FDA5763A47292410D345E51BA8E5F3343A16B6FB.Helpers.Parse_GreedyMutable<TInputBuffer>(buffer, offset, remainingDepth, fieldContext);
        }
    }
}
