/*
 * Exposes the Map table through the FlatSharp serializer interface. Write and GetMaxSize hand off
 * to the Map helpers. Each Parse method turns the offset and depth limit in its arguments into one
 * of the Map readers. Greedy parsing is not available and throws NotSupportedException, while
 * Lazy, Progressive and GreedyMutable parsing work. The explicit interface methods only forward to
 * the public ones, so both call paths behave the same.
 */
using FlatSharp;
using FlatSharp.Internal;
using global::branetor;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace FlatSharp.Compiler.Generated.N5514177F39B688C619AEDF6019F4ACEC6D67F3140B3C17E8CED789AC29F2AD04
{
    internal partial class Serializer : FlatSharp.Internal.IGeneratedSerializer<global::branetor.hashstring_map.Map>
    {
        /// <summary>
        /// Calls each generic Write and Parse method with every listed input buffer type, so that
        /// those generic instantiations are reachable for ahead-of-time compilation. The arguments
        /// are all defaults, so the method is not meant to do real work, and it ends in a throw.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public void __AotHelper()
        {
            this.Write<ISpanWriter>(default, new byte[10], default, default);
            this.Write<SpanWriter>(default, new byte[10], default, default);
            FlatSharp.Internal.GeneratedSerializerParseArguments args;
            args = default;
            this.ParseLazy<IInputBuffer>(default, args);
            MemoryInputBuffer memoryInputBuffer;
            memoryInputBuffer = default;
            args = default;
            this.ParseLazy(memoryInputBuffer, args);
            ReadOnlyMemoryInputBuffer readOnlyMemoryInputBuffer;
            readOnlyMemoryInputBuffer = default;
            args = default;
            this.ParseLazy(readOnlyMemoryInputBuffer, args);
            ArrayInputBuffer arrayInputBuffer;
            arrayInputBuffer = default;
            args = default;
            this.ParseLazy(arrayInputBuffer, args);
            ArraySegmentInputBuffer arraySegmentInputBuffer;
            arraySegmentInputBuffer = default;
            args = default;
            this.ParseLazy(arraySegmentInputBuffer, args);

            args = default;
            this.ParseProgressive<IInputBuffer>(default, args);
            memoryInputBuffer = default;
            args = default;
            this.ParseProgressive(memoryInputBuffer, args);
            readOnlyMemoryInputBuffer = default;
            args = default;
            this.ParseProgressive(readOnlyMemoryInputBuffer, args);
            arrayInputBuffer = default;
            args = default;
            this.ParseProgressive(arrayInputBuffer, args);
            arraySegmentInputBuffer = default;
            args = default;
            this.ParseProgressive(arraySegmentInputBuffer, args);

            args = default;
            this.ParseGreedy<IInputBuffer>(default, args);
            memoryInputBuffer = default;
            args = default;
            this.ParseGreedy(memoryInputBuffer, args);
            readOnlyMemoryInputBuffer = default;
            args = default;
            this.ParseGreedy(readOnlyMemoryInputBuffer, args);
            arrayInputBuffer = default;
            args = default;
            this.ParseGreedy(arrayInputBuffer, args);
            arraySegmentInputBuffer = default;
            args = default;
            this.ParseGreedy(arraySegmentInputBuffer, args);

            args = default;
            this.ParseGreedyMutable<IInputBuffer>(default, args);
            memoryInputBuffer = default;
            args = default;
            this.ParseGreedyMutable(memoryInputBuffer, args);
            readOnlyMemoryInputBuffer = default;
            args = default;
            this.ParseGreedyMutable(readOnlyMemoryInputBuffer, args);
            arrayInputBuffer = default;
            args = default;
            this.ParseGreedyMutable(arrayInputBuffer, args);
            arraySegmentInputBuffer = default;
            args = default;
            this.ParseGreedyMutable(arraySegmentInputBuffer, args);
            // Marks the end of the method as not to be reached in normal use.
            FSThrow.InvalidOperation_AotHelper();
        }

        [ExcludeFromCodeCoverage]
        public Serializer()
        {
            // Checks the loaded FlatSharp runtime against the version string this code expects
            // before the serializer can be used.
            FlatSharpInternal.AssertFlatSharpRuntimeVersionMatches("7.6.0");
        }

        public void Write<TSpanWriter>(TSpanWriter writer, System.Span<byte> target, global::branetor.hashstring_map.Map root, FlatSharp.Internal.SerializationContext context) where TSpanWriter : ISpanWriter
        {
            // Starting at 4 keeps bytes 0 to 3 free for the root uoffset, which Helpers.Serialize
            // writes at position 0 to point at the table.
            context.Offset = 4;
            FlatSharp.Compiler.Generated.N5514177F39B688C619AEDF6019F4ACEC6D67F3140B3C17E8CED789AC29F2AD04.Helpers.Serialize(writer, target, root, 0, context);
        }

        public int GetMaxSize(global::branetor.hashstring_map.Map root)
        {
            // The root uoffset that Write puts at bytes 0 to 3 adds 4 to the table's own bound.
            return 4 + FlatSharp.Compiler.Generated.N5514177F39B688C619AEDF6019F4ACEC6D67F3140B3C17E8CED789AC29F2AD04.Helpers.GetMaxSize(root);
        }

        /// <summary>
        /// Greedy parsing is unavailable here and throws. Callers who want a fully read copy can
        /// use ParseGreedyMutable, which also reads Entries up front.
        /// </summary>
        public global::branetor.hashstring_map.Map ParseGreedy<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            throw new NotSupportedException("Deserializer type 'Greedy' was excluded from generation at compile time.");
        }

        /// <summary>
        /// Args.Offset is where the root uoffset sits, and DepthLimit becomes the remainingDepth
        /// that every nested list parse receives.
        /// </summary>
        public global::branetor.hashstring_map.Map ParseGreedyMutable<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            return FlatSharp.Compiler.Generated.N5514177F39B688C619AEDF6019F4ACEC6D67F3140B3C17E8CED789AC29F2AD04.Helpers.Parse_GreedyMutable(buffer, args.Offset, args.DepthLimit);
        }

        /// <summary>
        /// Returns a reader that parses Entries on first access and caches it, so the buffer has to
        /// outlive that first access.
        /// </summary>
        public global::branetor.hashstring_map.Map ParseProgressive<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            return FlatSharp.Compiler.Generated.N5514177F39B688C619AEDF6019F4ACEC6D67F3140B3C17E8CED789AC29F2AD04.Helpers.Parse_Progressive(buffer, args.Offset, args.DepthLimit);
        }

        /// <summary>
        /// Returns a reader that goes back to the buffer on every Entries read, so the buffer has
        /// to outlive the returned object.
        /// </summary>
        public global::branetor.hashstring_map.Map ParseLazy<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        {
            return FlatSharp.Compiler.Generated.N5514177F39B688C619AEDF6019F4ACEC6D67F3140B3C17E8CED789AC29F2AD04.Helpers.Parse_Lazy(buffer, args.Offset, args.DepthLimit);
        }

        /// <summary>
        /// The interface entry points only forward, so a call through the interface behaves exactly
        /// like a direct call.
        /// </summary>
        global::branetor.hashstring_map.Map FlatSharp.Internal.IGeneratedSerializer<global::branetor.hashstring_map.Map>.ParseLazy<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return this.ParseLazy(buffer, arguments);
        }

        global::branetor.hashstring_map.Map FlatSharp.Internal.IGeneratedSerializer<global::branetor.hashstring_map.Map>.ParseProgressive<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return this.ParseProgressive(buffer, arguments);
        }

        /// <summary>
        /// Forwards to ParseGreedy, so calling through the interface also throws
        /// NotSupportedException.
        /// </summary>
        global::branetor.hashstring_map.Map FlatSharp.Internal.IGeneratedSerializer<global::branetor.hashstring_map.Map>.ParseGreedy<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return this.ParseGreedy(buffer, arguments);
        }

        global::branetor.hashstring_map.Map FlatSharp.Internal.IGeneratedSerializer<global::branetor.hashstring_map.Map>.ParseGreedyMutable<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments)
        {
            return this.ParseGreedyMutable(buffer, arguments);
        }
    }
}
