/*
 * Writes and reads a FlatBuffers table that has two fields: a required string at vtable slot 0
 * (`Id`) and an optional `Memory<byte>` at slot 1 (`Value`). `GetMaxSize` gives an upper bound for
 * the buffer. `Serialize` reserves the table's inline space, lays out the field slots, emits the
 * vtable and then writes each field's content through per-type helpers. The three `Parse_*` entry
 * points follow a uoffset to the table and wrap it in one of three `MapEntry` subclasses. `Lazy`
 * re-reads the buffer on every property access, `Progressive` reads each field once and caches it,
 * and `GreedyMutable` copies both fields up front and allows setters.
 */
using System;
using FlatSharp.Internal;

namespace FlatSharp.Compiler.Generated.NDB5D4E54C1EE7615EDDF3D0D266A9852797B10D2A5AAF3CED7C82397A0906CC0
{
    internal static class Helpers
    {
        /// <summary>
        /// Returns an upper bound, not the exact size. It adds a fixed table overhead to the bound
        /// each present field's helper reports, and skips absent fields. A null `Id` contributes
        /// nothing here, although `Serialize` rejects it.
        /// </summary>
        internal static int GetMaxSize(branetor.data_map.MapEntry value)
        {
            int length = 30; // vtable etc
            if (value.@Id is var fieldValue0 && fieldValue0 is not null)
            {
                length += FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.GetMaxSize(fieldValue0);
            }
            
            if (value.@Value is var fieldValue1 && fieldValue1.HasValue)
            {
                length += FlatSharp.Compiler.Generated.N0518D85C3F33B46F4FC93A2AEFFEEB623E1E41020DA824F42C6FBFDCE3A6235B.Helpers.GetMaxSize(fieldValue1);
            }
            
            
            return length;
        }
        
        /// <summary>
        /// Serializes the table and stores a uoffset to it at `offset`. Both field slots are laid
        /// out and the vtable is finished before any field content is written. The child helpers
        /// then write into the slots reserved here, so this order must be kept.
        /// </summary>
        internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, System.Span<byte> span, branetor.data_map.MapEntry value, int offset, FlatSharp.Internal.SerializationContext context) where TSpanWriter : ISpanWriter
        {
            // 18 is the worst case for the inline part: a 4-byte vtable soffset plus, for each of
            // the two 4-byte field slots, up to 3 bytes of alignment padding (4 + 3 + 4 + 3 + 4).
            // Unused bytes are returned further down.
            var tableStart = context.AllocateSpace(18, 4);
            spanWriter.WriteUOffset(span, offset, tableStart);
            // Field slots start after the 4-byte soffset that sits at `tableStart`.
            var currentVariableOffset = tableStart + 4;
            // Bytes of the vtable in use: 4 for its two header ushorts plus 2 for slot 0. This
            // grows to 8 only when slot 1 is written.
            var currentVTableOffset = 6; // 4 bytes for header + end-of-table offset + vtable size
            
            // Vtable layout: bytes 0-1 hold the vtable length, 2-3 the inline table length, 4-5
            // the `Id` slot offset and 6-7 the `Value` slot offset, each relative to `tableStart`.
            Span<byte> vtableDeclaration = stackalloc byte[8];
            var fieldValue0 = value.@Id;
            var fieldValue1 = value.@Value;
            
            var index1Offset = tableStart;
            
            // `Value` is laid out before `Id`. When `Value` is missing its index stays equal to
            // `tableStart`, which means "absent" both for the vtable entry and for the write step
            // at the end.
            if (fieldValue1.HasValue)
            {
                currentVariableOffset += FlatSharp.Internal.SerializationHelpers.GetAlignmentError(currentVariableOffset, 4);
                index1Offset = currentVariableOffset;
                currentVariableOffset += 4;
                // A trailing absent field is left out of the vtable entirely: without `Value` the
                // vtable is 6 bytes, not 8.
                currentVTableOffset = 8;
            }
            
            // Writes the slot's distance from the table start, for example 4 when `Value` directly
            // follows the soffset. When `Value` is absent this writes 0, the FlatBuffers marker
            // for a missing field.
            spanWriter.WriteUShort(vtableDeclaration, (ushort)(index1Offset - tableStart), 6); // inline data start here.
            
            
            var index0Offset = tableStart;
            
            if (fieldValue0 is not null)
            {
                currentVariableOffset += FlatSharp.Internal.SerializationHelpers.GetAlignmentError(currentVariableOffset, 4);
                index0Offset = currentVariableOffset;
                currentVariableOffset += 4;
            }
            else
            {
                // `Id` is required, so a null value throws here. By this point space has already
                // been allocated and the parent uoffset has been written.
                FlatSharp.Internal.FSThrow.InvalidOperation_RequiredPropertyNotSet("branetor.data_map.MapEntry.Id");
            }
            
            spanWriter.WriteUShort(vtableDeclaration, (ushort)(index0Offset - tableStart), 4); // inline data start here.
            
            
            // Example: both fields present and `tableStart` 4-aligned. Then `Value` sits at +4,
            // `Id` at +8, and `inlineSize` is 12.
            var inlineSize = currentVariableOffset - tableStart; // inline data end here.
            // Gives back the reserved bytes that went unused. In the example above that is 18 - 12
            // = 6 bytes. With only `Id`, `inlineSize` is 8 and 10 bytes are returned.
            context.Offset -= 18 - inlineSize; // update size to tightly pack.
            spanWriter.WriteUShort(vtableDeclaration, (ushort)currentVTableOffset, 0); // vtable length
            spanWriter.WriteUShort(vtableDeclaration, (ushort)inlineSize, 2); // inline data length
            // Only the used prefix of the declaration (6 or 8 bytes) is handed to the context,
            // which writes the vtable and returns its address.
            var vtableAddress = context.FinishVTable(span, vtableDeclaration.Slice(0, currentVTableOffset));
            // The table's first 4 bytes hold `tableStart - vtableAddress`, so a reader finds the
            // vtable by subtracting this value from the table position.
            spanWriter.WriteInt(span, tableStart - vtableAddress, tableStart); // write the vtable UOffset
            
                                    
                        // A slot index other than `tableStart` means that field was given a slot
                        // above. Its helper writes the content and fills the 4-byte slot at that
                        // index.
                        if (index1Offset != tableStart)
            {
                FlatSharp.Compiler.Generated.N0518D85C3F33B46F4FC93A2AEFFEEB623E1E41020DA824F42C6FBFDCE3A6235B.Helpers.Serialize<TSpanWriter>(spanWriter, span, fieldValue1, index1Offset, context);
            }
                        if (index0Offset != tableStart)
            {
                // The `Id` helper also receives the field's metadata context from
                // `tableMetadata_...`.
                FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Serialize<TSpanWriter>(spanWriter, span, fieldValue0, index0Offset, context, tableMetadata_5411a3bbae4b467cb139096bd3a7ce47.@Id);
            }
            
        }
                
        /// <summary>
        /// `offset` points at a uoffset, not at the table. Adding the value stored there gives the
        /// table start; for example, 12 stored at offset 8 gives a table at 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static tableReader_80762667b9634db8871fff021c82a807_Lazy<TInputBuffer> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return tableReader_80762667b9634db8871fff021c82a807_Lazy<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        internal static tableReader_80762667b9634db8871fff021c82a807_GreedyMutable<TInputBuffer> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth) where TInputBuffer : IInputBuffer
        {
            return tableReader_80762667b9634db8871fff021c82a807_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, offset + buffer.ReadUOffset(offset), remainingDepth);
        }
        
        /// <summary>
        /// Read-only view over the buffer. It keeps the buffer, the table offset and the parsed
        /// vtable, and decodes a field from the buffer on every property get, with no caching.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("Lazy MapEntry")]
        internal sealed class tableReader_80762667b9634db8871fff021c82a807_Lazy<TInputBuffer> : branetor.data_map.MapEntry, IFlatBufferDeserializedObject, IPoolableObject, FlatSharp.Internal.IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            /// <summary>
            /// Read and written only through `IPoolableObjectDebug.IsRoot`.
            /// </summary>
            bool __isRoot;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static tableReader_80762667b9634db8871fff021c82a807_Lazy<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // Always allocates a new instance; nothing is reused.
                var value = new tableReader_80762667b9634db8871fff021c82a807_Lazy<TInputBuffer>();
                value.Initialize(buffer, offset, remainingDepth);
                return value;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            tableReader_80762667b9634db8871fff021c82a807_Lazy() : base(__CtorContext)
            {
            
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                
                                // Parses the vtable located through the soffset at `offset`. Field
                                // reads later look up slot positions in it instead of re-reading
                                // the vtable.
                                FlatSharp.Internal.VTable4.Create<TInputBuffer>(buffer, offset, out var __vtable);
                this.__vtable = __vtable;
                                
                // Called after all fields are set, with the shared static context that matches
                // this class's mode.
                OnFlatSharpDeserialized(__CtorContext);
                            }

            /// <summary>
            /// Empty body: an instance holds no pooled resources to release.
            /// </summary>
            public void ReturnToPool(bool unsafeForce = false)
            {
                            }
            
                        System.Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_map.MapEntry);
            
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            
            IInputBuffer? IFlatBufferDeserializedObject.InputBuffer => __buffer;
            
            /// <summary>
            /// Reports true; this view keeps the input buffer it was parsed from.
            /// </summary>
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;

            bool FlatSharp.Internal.IPoolableObjectDebug.IsRoot 
            { 
                get => __isRoot; 
                set => __isRoot = value; 
            }

                        TInputBuffer? __buffer;
            int __offset;
            short __remainingDepth;
            FlatSharp.Internal.VTable4 __vtable;
            
                        /// <summary>Gets or sets the value for <see cref = "branetor.data_map.MapEntry.Id"/>.</summary>
            public override string? Id 
            {
                get
                {
                    // Re-reads and re-parses the string on every call. Repeated reads may give
                    // different instances, and a missing `Id` throws each time.
                    return tableReader_80762667b9634db8871fff021c82a807_Lazy<TInputBuffer>.ReadIndex0Value(__buffer!, __offset, __vtable, __remainingDepth);
                }
                set
                {
                    // This view is read-only; assignment always throws.
                    FlatSharp.Internal.FSThrow.NotMutable();
                }
            }
            
                        /// <summary>Gets or sets the value for <see cref = "branetor.data_map.MapEntry.Value"/>.</summary>
            public override System.Memory<byte>? Value 
            {
                get
                {
                    return tableReader_80762667b9634db8871fff021c82a807_Lazy<TInputBuffer>.ReadIndex1Value(__buffer!, __offset, __vtable, __remainingDepth);
                }
                set
                {
                    FlatSharp.Internal.FSThrow.NotMutable();
                }
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            static string? ReadIndex0Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                // An entry of 0 means the field was not written, for example when another writer
                // left out the required `Id`. In that case this throws instead of returning null.
                var vteOffset = vtable.OffsetOf(buffer, 0);
                if (vteOffset == 0)
                {
                    FlatSharp.Internal.FSThrow.InvalidData_RequiredPropertyNotSet("branetor.data_map.MapEntry.Id");
                }

                // The vtable entry is relative to the table start, so adding it gives the absolute
                // buffer position of the field's slot.
                var offset_local = offset + vteOffset;
                return FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse<TInputBuffer>(buffer, offset_local, remainingDepth);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            static System.Memory<byte>? ReadIndex1Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var vteOffset = vtable.OffsetOf(buffer, 1);
                // `Value` is optional, so an absent slot reads as null rather than being an error.
                if (vteOffset == 0)
                {
                    return null;
                }

                var offset_local = offset + vteOffset;
                return FlatSharp.Compiler.Generated.N0518D85C3F33B46F4FC93A2AEFFEEB623E1E41020DA824F42C6FBFDCE3A6235B.Helpers.Parse_Lazy<TInputBuffer>(buffer, offset_local, remainingDepth, tableMetadata_5411a3bbae4b467cb139096bd3a7ce47.@Value);
            }
            
            /// <summary>
            /// One context per class, shared by all instances. It is passed to the base constructor
            /// and to `OnFlatSharpDeserialized`, and it is exposed as `DeserializationContext`.
            /// </summary>
            static readonly FlatBufferDeserializationContext __CtorContext = 
                new FlatBufferDeserializationContext(
                    FlatBufferDeserializationOption.Lazy);
        }

        /// <summary>
        /// Read-only view that decodes each field the first time it is read and then serves the
        /// cached value. `__mask0` records which fields have been loaded.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("Progressive MapEntry")]
        internal sealed class tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer> : branetor.data_map.MapEntry, IFlatBufferDeserializedObject, IPoolableObject, FlatSharp.Internal.IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            bool __isRoot;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var value = new tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>();
                value.Initialize(buffer, offset, remainingDepth);
                return value;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            tableReader_80762667b9634db8871fff021c82a807_Progressive() : base(__CtorContext)
            {
            
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                this.__buffer = buffer;
                this.__offset = offset;
                this.__remainingDepth = remainingDepth;
                
                                FlatSharp.Internal.VTable4.Create<TInputBuffer>(buffer, offset, out var __vtable);
                this.__vtable = __vtable;
                
                                // Both the cached field and the mask start at their defaults, so
                                // the first access to each property goes to the buffer.
                                this.__index0Value = default;
                OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
                            }
            
                        System.Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_map.MapEntry);
            
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            
            IInputBuffer? IFlatBufferDeserializedObject.InputBuffer => __buffer;
            
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;

            bool FlatSharp.Internal.IPoolableObjectDebug.IsRoot 
            { 
                get => __isRoot; 
                set => __isRoot = value; 
            }

            TInputBuffer? __buffer;
                        int __offset;
            short __remainingDepth;
            FlatSharp.Internal.VTable4 __vtable;
            /// <summary>
            /// Load flags: bit 1 is set once `Id` has been read, and bit 2 once `Value` has been
            /// read.
            /// </summary>
            byte __mask0;

                        string? __index0Value;
            
                        /// <summary>Gets or sets the value for <see cref = "branetor.data_map.MapEntry.Id"/>.</summary>
            public override 
                string? 
            
                 Id 
            {
                get
                {
                    // A cached null is a valid result, so the mask bit, not a null check, decides
                    // whether the buffer must be read.
                    if ((this.__mask0 & 1) == 0)
                    {
                        __index0Value = tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>.ReadIndex0Value(__buffer!, __offset, __vtable, __remainingDepth);
                        // The bit is set only after a successful read. If reading a missing `Id`
                        // throws, the bit stays clear and the next access reads again and throws
                        // again.
                        FlatSharp.Internal.SerializationHelpers.CombineMask(ref this.__mask0, (byte)1);
                    }
                    
                    return __index0Value;
                }
                set
                {
                    FlatSharp.Internal.FSThrow.NotMutable();
                }
            }
            
                        System.Memory<byte>? __index1Value;
            
                        /// <summary>Gets or sets the value for <see cref = "branetor.data_map.MapEntry.Value"/>.</summary>
            public override System.Memory<byte>? Value 
            {
                get
                {
                    // Same pattern as `Id`, using bit 2. An absent `Value` is cached as null after
                    // the first read.
                    if ((this.__mask0 & 2) == 0)
                    {
                        __index1Value = tableReader_80762667b9634db8871fff021c82a807_Progressive<TInputBuffer>.ReadIndex1Value(__buffer!, __offset, __vtable, __remainingDepth);
                        FlatSharp.Internal.SerializationHelpers.CombineMask(ref this.__mask0, (byte)2);
                    }
                    
                    return __index1Value;
                }
                set
                {
                    FlatSharp.Internal.FSThrow.NotMutable();
                }
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            static string? ReadIndex0Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var vteOffset = vtable.OffsetOf(buffer, 0);
                if (vteOffset == 0)
                {
                    FlatSharp.Internal.FSThrow.InvalidData_RequiredPropertyNotSet("branetor.data_map.MapEntry.Id");
                }

                var offset_local = offset + vteOffset;
                return FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse<TInputBuffer>(buffer, offset_local, remainingDepth);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            static System.Memory<byte>? ReadIndex1Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var vteOffset = vtable.OffsetOf(buffer, 1);
                if (vteOffset == 0)
                {
                    return null;
                }

                var offset_local = offset + vteOffset;
                return FlatSharp.Compiler.Generated.N0518D85C3F33B46F4FC93A2AEFFEEB623E1E41020DA824F42C6FBFDCE3A6235B.Helpers.Parse_Progressive<TInputBuffer>(buffer, offset_local, remainingDepth, tableMetadata_5411a3bbae4b467cb139096bd3a7ce47.@Value);
            }
            
            static readonly FlatBufferDeserializationContext __CtorContext = 
                new FlatBufferDeserializationContext(
                    FlatBufferDeserializationOption.Progressive);
        }

        /// <summary>
        /// Eager copy. `Initialize` decodes both fields at construction, keeps no reference to the
        /// buffer, and turns the properties into plain settable storage.
        /// </summary>
        [System.Diagnostics.DebuggerDisplay("GreedyMutable MapEntry")]
        internal sealed class tableReader_80762667b9634db8871fff021c82a807_GreedyMutable<TInputBuffer> : branetor.data_map.MapEntry, IFlatBufferDeserializedObject, IPoolableObject, FlatSharp.Internal.IPoolableObjectDebug where TInputBuffer : IInputBuffer
        {
            bool __isRoot;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            public static tableReader_80762667b9634db8871fff021c82a807_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
            {
                var value = new tableReader_80762667b9634db8871fff021c82a807_GreedyMutable<TInputBuffer>();
                value.Initialize(buffer, offset, remainingDepth);
                return value;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            tableReader_80762667b9634db8871fff021c82a807_GreedyMutable() : base(__CtorContext)
            {
            
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
            {
                // The vtable is used only during construction and is not kept in a field.
                FlatSharp.Internal.VTable4.Create<TInputBuffer>(buffer, offset, out var __vtable);
                
                                // `Id` is read first, so a missing required `Id` throws before
                                // `Value` is parsed, and no object is returned from `GetOrCreate`.
                                this.__index0Value = ReadIndex0Value(buffer, offset, __vtable, remainingDepth);
                
                                this.__index1Value = ReadIndex1Value(buffer, offset, __vtable, remainingDepth);
                OnFlatSharpDeserialized(__CtorContext);
            }

            public void ReturnToPool(bool unsafeForce = false)
            {
                            }
            
                        System.Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_map.MapEntry);
            
            FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
            
            /// <summary>
            /// The buffer is not retained, so there is none to report.
            /// </summary>
            IInputBuffer? IFlatBufferDeserializedObject.InputBuffer => null;
            
            /// <summary>
            /// Reports false; with no buffer kept, this object's data cannot be copied from the
            /// source bytes.
            /// </summary>
            bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => false;

            bool FlatSharp.Internal.IPoolableObjectDebug.IsRoot 
            { 
                get => __isRoot; 
                set => __isRoot = value; 
            }

                        string? __index0Value;
            
                        /// <summary>Gets or sets the value for <see cref = "branetor.data_map.MapEntry.Id"/>.</summary>
            public override string? Id 
            {
                get
                {
                    return this.__index0Value;
                }
                set
                {
                    // Setters store directly and skip validation. A null `Id` is accepted here but
                    // rejected later by `Serialize`.
                    this.__index0Value = value; 
                }
            }
            
                        System.Memory<byte>? __index1Value;
            
                        /// <summary>Gets or sets the value for <see cref = "branetor.data_map.MapEntry.Value"/>.</summary>
            public override System.Memory<byte>? Value 
            {
                get
                {
                    return this.__index1Value;
                }
                set
                {
                    this.__index1Value = value; 
                }
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            static string? ReadIndex0Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var vteOffset = vtable.OffsetOf(buffer, 0);
                if (vteOffset == 0)
                {
                    FlatSharp.Internal.FSThrow.InvalidData_RequiredPropertyNotSet("branetor.data_map.MapEntry.Id");
                }

                var offset_local = offset + vteOffset;
                return FlatSharp.Compiler.Generated.N713267F71061CB50DD0B6E0459A8B28F01DB10694EEF7B2C6253EFEEF1AAB66E.Helpers.Parse<TInputBuffer>(buffer, offset_local, remainingDepth);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            static System.Memory<byte>? ReadIndex1Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
            {
                var vteOffset = vtable.OffsetOf(buffer, 1);
                if (vteOffset == 0)
                {
                    return null;
                }

                var offset_local = offset + vteOffset;
                return FlatSharp.Compiler.Generated.N0518D85C3F33B46F4FC93A2AEFFEEB623E1E41020DA824F42C6FBFDCE3A6235B.Helpers.Parse_GreedyMutable<TInputBuffer>(buffer, offset_local, remainingDepth, tableMetadata_5411a3bbae4b467cb139096bd3a7ce47.@Value);
            }
            
            static readonly FlatBufferDeserializationContext __CtorContext = 
                new FlatBufferDeserializationContext(
                    FlatBufferDeserializationOption.GreedyMutable);
        }
        
        /// <summary>
        /// Per-field contexts holding each field's full name. They are passed to the field helpers
        /// when `Id` is serialized and when `Value` is parsed.
        /// </summary>
        static class tableMetadata_5411a3bbae4b467cb139096bd3a7ce47
        {
            public static readonly FlatSharp.Internal.TableFieldContext @Id = new FlatSharp.Internal.TableFieldContext("branetor.data_map.MapEntry.Id", false, false);
            public static readonly FlatSharp.Internal.TableFieldContext @Value = new FlatSharp.Internal.TableFieldContext("branetor.data_map.MapEntry.Value", false, false);
        }
    }
}
