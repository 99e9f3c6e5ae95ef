/*
 * Writes a branetor.data_multimap.Map table into a FlatBuffer span and reads it back through three
 * reader classes. Write reserves the leading root offset, then Helpers.Serialize lays out the
 * table and its vtable, and last of all the optional Entries vector through the entries type's own
 * Helpers. GetMaxSize gives the matching upper bound for sizing the target span. Parsing resolves
 * the root offset and builds a reader. Lazy reads Entries from the buffer on every access,
 * Progressive reads it once and caches it, and GreedyMutable reads it during construction and lets
 * it be replaced. Greedy parsing is not available and throws.
 */
using System;
using System.Collections.Generic;
using FlatSharp;
using FlatSharp.Internal;

namespace FlatSharp.Compiler.Generated.N1087A2421F0988BF09DB188CE2BAF678632644C8ED9395592C2AFEE4AA020A9C
{
  internal static class Helpers
  {
    /// <summary>
    /// Upper bound in bytes for one Map, not its exact size. A null Entries adds nothing, so a Map
    /// without entries is bounded by the base constant alone.
    /// </summary>
    internal static int GetMaxSize(branetor.data_multimap.Map value)
    {
        const int __baseSize = 21;
        int __total = __baseSize;
        var entries = value.Entries;
        if (entries is not null)
        {
            __total += FlatSharp.Compiler.Generated.ND9AFE6A373E3B5D616159D0AFF53E23D621D034E94575AB57D893E2A618ED3D1.Helpers.GetMaxSize(entries);
        }
        return __total;
    }

    /// <summary>
    /// Writes the table at a fresh 4-aligned reservation and stores a uoffset to it at `offset`,
    /// which is the root slot or a parent's field slot. Steps run in a fixed order: lay out the
    /// fields, trim the reservation, finish the vtable, then write the child vector.
    /// </summary>
    internal static void Serialize<TSpanWriter>(TSpanWriter spanWriter, System.Span<byte> span, branetor.data_multimap.Map value, int offset, FlatSharp.Internal.SerializationContext context)
        where TSpanWriter : ISpanWriter
    {
      const int vDataSize = 11;
      // Reserves the fixed vDataSize, 4-aligned, before the real size is known; the unused tail is
      // handed back further down.
      int vDataOffset = context.AllocateSpace(vDataSize, 4);
      spanWriter.WriteUOffset(span, offset, vDataOffset);

      // The first 4 bytes of the table hold the signed offset to the vtable, written near the end,
      // so the field area starts after them.
      int tableMemoryOffset = vDataOffset + 4;

      // Vtable size in bytes. 4 covers only the header (vtable size and table size). It becomes 6
      // once the single field slot is used.
      int maxOffsetUsed = 4;
        System.Span<byte> vtableBuffer = stackalloc byte[6];
        var entries = value.Entries;

        // vEntriesStart equal to vDataOffset marks Entries as absent. That gives a 0 field offset
        // and skips the vector write at the end.
        int vEntriesStart = vDataOffset;
        if (entries is not null)
        {
            // Pads the field slot to a 4-byte boundary, as the uoffset stored there requires.
            tableMemoryOffset += FlatSharp.Internal.SerializationHelpers.GetAlignmentError(tableMemoryOffset, 4);
            vEntriesStart = tableMemoryOffset;
            tableMemoryOffset += 4;
            maxOffsetUsed = 6;
        }


        // Field slot at byte 4 of the vtable buffer. When Entries is null it holds 0, but it lies
        // outside the 4-byte slice passed on, so that vtable carries no field entries.
        spanWriter.WriteUShort(vtableBuffer, (ushort)(vEntriesStart - vDataOffset), 4);

        // Example: vDataOffset 4 gives tableMemoryOffset 8. With Entries present, the padding is
        // 0, vEntriesStart is 8 and the end is 12, so writtenSpanSize is 8 and Offset drops by 11
        // - 8 = 3. Without Entries, writtenSpanSize is 4 and Offset drops by 7.
        int writtenSpanSize = tableMemoryOffset - vDataOffset;
        context.Offset -= vDataSize - writtenSpanSize;


        spanWriter.WriteUShort(vtableBuffer, (ushort)maxOffsetUsed, 0);
        spanWriter.WriteUShort(vtableBuffer, (ushort)writtenSpanSize, 2);

        // Only the used bytes of vtableBuffer are handed over. The returned position is needed to
        // compute the table's back-reference.
        int vtableStart = context.FinishVTable(span, vtableBuffer.Slice(0, maxOffsetUsed));
        // Stores vDataOffset - vtableStart as a signed int at the table start, so a reader finds
        // the vtable by subtracting this value from the table position.
        spanWriter.WriteInt(span, vDataOffset - vtableStart, vDataOffset);

        // The vector is written only after the table is trimmed and closed. Its allocations
        // therefore come after the table, and the Offset reduction above cannot cut into them.
        // vEntriesStart is the slot that receives the vector's uoffset.
        if (vEntriesStart != vDataOffset)
        {
            FlatSharp.Compiler.Generated.ND9AFE6A373E3B5D616159D0AFF53E23D621D034E94575AB57D893E2A618ED3D1.Helpers.Serialize(spanWriter, span, entries, vEntriesStart, context);
        }
    }

    /// <summary>
    /// `offset` is the position of a uoffset, and adding the value stored there gives the table
    /// start. For example, a slot at 0 holding 12 yields table start 12. The Progressive and
    /// GreedyMutable variants below resolve it the same way.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    internal static Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_Lazy<TInputBuffer> Parse_Lazy<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
        where TInputBuffer : IInputBuffer
    {
        int vBaseOffset = offset + buffer.ReadUOffset(offset);
        return Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_Lazy<TInputBuffer>.GetOrCreate(buffer, vBaseOffset, remainingDepth);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    internal static Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_Progressive<TInputBuffer> Parse_Progressive<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
        where TInputBuffer : IInputBuffer
    {
        int vBaseOffset = offset + buffer.ReadUOffset(offset);
        return Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_Progressive<TInputBuffer>.GetOrCreate(buffer, vBaseOffset, remainingDepth);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
    internal static Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_GreedyMutable<TInputBuffer> Parse_GreedyMutable<TInputBuffer>(TInputBuffer buffer, int offset, short remainingDepth)
        where TInputBuffer : IInputBuffer
    {
        int vBaseOffset = offset + buffer.ReadUOffset(offset);
        return Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_GreedyMutable<TInputBuffer>.GetOrCreate(buffer, vBaseOffset, remainingDepth);
    }

    /// <summary>
    /// Keeps the buffer, table start, depth budget and parsed vtable, and answers Entries straight
    /// from the buffer on each get. Nothing is cached, and assignment throws.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Lazy Map")]
    internal sealed class tableReader_360f0002ae2842f191141d6fd80d87f9_Lazy<TInputBuffer> : branetor.data_multimap.Map, IFlatBufferDeserializedObject, IPoolableObject, FlatSharp.Internal.IPoolableObjectDebug
        where TInputBuffer : IInputBuffer
    {
      /// <summary>
      /// One static context per reader class and buffer type. It is passed both to the base
      /// constructor and to OnFlatSharpDeserialized.
      /// </summary>
      private static readonly FlatSharp.FlatBufferDeserializationContext __CtorContext = new(FlatSharp.FlatBufferDeserializationOption.Lazy);
      private bool __isRoot;
      private TInputBuffer __buffer;
      private int __offset;
      private short __remainingDepth;
      private FlatSharp.Internal.VTable4 __vtable;

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
      public static Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_Lazy<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
      {
          Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_Lazy<TInputBuffer> element = new Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_Lazy<TInputBuffer>();
          element.Initialize(buffer, offset, remainingDepth);
          return element;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
      private tableReader_360f0002ae2842f191141d6fd80d87f9_Lazy() : base(__CtorContext)
      {
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
      private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
      {
        __buffer = buffer;
        __offset = offset;
        __remainingDepth = remainingDepth;

        // The vtable is parsed once here, so each Entries get only looks up the field slot.
        FlatSharp.Internal.VTable4.Create(buffer, offset, out this.__vtable);

        // Runs after all fields are set, so the hook sees a fully initialized reader.
        this.OnFlatSharpDeserialized(__CtorContext);
      }

      public void ReturnToPool(bool unsafeForce = false)
      {
      }

      Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_multimap.Map);
      FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
      IInputBuffer IFlatBufferDeserializedObject.InputBuffer => __buffer;
      /// <summary>
      /// The object never changes after parsing, so it is reported as writable by copying its
      /// buffer bytes.
      /// </summary>
      bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;
      bool FlatSharp.Internal.IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }


      public override IList<branetor.data_multimap.MapEntry>? Entries
      {
          // Each get calls ReadIndex0Value again, so two gets return separately produced lists.
          get => ReadIndex0Value(__buffer, __offset, __vtable, __remainingDepth);
          set => FlatSharp.Internal.FSThrow.NotMutable();
      }

      /// <summary>
      /// Looks up field 0 in the vtable. An offset of 0 means the field was not written, and null
      /// is returned. Otherwise the field position is the table start plus vOffset: with a table at
      /// 40 and vOffset 4, the vector's uoffset is read at 44. The same depth budget and the field
      /// metadata are passed on.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
      private static IList<branetor.data_multimap.MapEntry>? ReadIndex0Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
      {
          int vOffset = vtable.OffsetOf(buffer, 0);
          if (vOffset == 0)
          {
              return null!;
          }

          int readOffset = vOffset + offset;
          return FlatSharp.Compiler.Generated.ND9AFE6A373E3B5D616159D0AFF53E23D621D034E94575AB57D893E2A618ED3D1.Helpers.Parse_Lazy(buffer, readOffset, remainingDepth, tableMetadata_845e6c461e304504a896b3e93eba2538.Entries);
      }
    }

      /// <summary>
      /// Same buffer-backed state as the Lazy reader, plus a one-bit cache, so Entries is read from
      /// the buffer at most once per instance.
      /// </summary>
      [System.Diagnostics.DebuggerDisplay("Progressive Map")]
      internal sealed class tableReader_360f0002ae2842f191141d6fd80d87f9_Progressive<TInputBuffer> : branetor.data_multimap.Map, IFlatBufferDeserializedObject, IPoolableObject, FlatSharp.Internal.IPoolableObjectDebug
          where TInputBuffer : IInputBuffer
      {
        private static readonly FlatSharp.FlatBufferDeserializationContext __CtorContext = new(FlatSharp.FlatBufferDeserializationOption.Progressive);
        private bool __isRoot;
        private TInputBuffer __buffer;
        private int __offset;
        private short __remainingDepth;
        private FlatSharp.Internal.VTable4 __vtable;
        /// <summary>
        /// Bit 0 records that Entries has been read. Because the bit is set regardless of the
        /// result, a null Entries is also cached and never looked up again.
        /// </summary>
        private byte __mask0;
        private IList<branetor.data_multimap.MapEntry>? __index0Value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_Progressive<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
        {
            Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_Progressive<TInputBuffer> element = new Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_Progressive<TInputBuffer>();
            element.Initialize(buffer, offset, remainingDepth);
            return element;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private tableReader_360f0002ae2842f191141d6fd80d87f9_Progressive() : base(__CtorContext)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
        {
          __buffer = buffer;
          __offset = offset;
          __remainingDepth = remainingDepth;

          FlatSharp.Internal.VTable4.Create(buffer, offset, out this.__vtable);

          this.OnFlatSharpDeserialized(__CtorContext);
        }

        public void ReturnToPool(bool unsafeForce = false)
        {
        }

        Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_multimap.Map);
        FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
        IInputBuffer? IFlatBufferDeserializedObject.InputBuffer => __buffer;
        bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => true;
        bool FlatSharp.Internal.IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }


        public override IList<branetor.data_multimap.MapEntry>? Entries
        {
            get
            {
                // First access only: reads the field, stores it, then sets the bit. Later gets
                // return the stored value.
                if ((__mask0 & (1 << 0)) == 0)
                {
                    this.__index0Value = ReadIndex0Value(__buffer, __offset, __vtable, __remainingDepth);
                    FlatSharp.Internal.SerializationHelpers.CombineMask(ref this.__mask0, 1 << 0);
                }

                return this.__index0Value;
            }
            set => FlatSharp.Internal.FSThrow.NotMutable();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static IList<branetor.data_multimap.MapEntry>? ReadIndex0Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
        {
            int vOffset = vtable.OffsetOf(buffer, 0);
            if (vOffset == 0)
            {
                return null!;
            }

            int readOffset = vOffset + offset;
            return FlatSharp.Compiler.Generated.ND9AFE6A373E3B5D616159D0AFF53E23D621D034E94575AB57D893E2A618ED3D1.Helpers.Parse_Progressive(buffer, readOffset, remainingDepth, tableMetadata_845e6c461e304504a896b3e93eba2538.Entries);
        }
      }

      /// <summary>
      /// Reads Entries completely during Initialize and keeps no reference to the buffer, offset or
      /// vtable afterward. Entries can then be reassigned freely.
      /// </summary>
      [System.Diagnostics.DebuggerDisplay("GreedyMutable Map")]
      internal sealed class tableReader_360f0002ae2842f191141d6fd80d87f9_GreedyMutable<TInputBuffer> : branetor.data_multimap.Map, IFlatBufferDeserializedObject, IPoolableObject, FlatSharp.Internal.IPoolableObjectDebug
          where TInputBuffer : IInputBuffer
      {
        private static readonly FlatSharp.FlatBufferDeserializationContext __CtorContext = new(FlatSharp.FlatBufferDeserializationOption.GreedyMutable);
        private bool __isRoot;
        private IList<branetor.data_multimap.MapEntry>? __index0Value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_GreedyMutable<TInputBuffer> GetOrCreate(TInputBuffer buffer, int offset, short remainingDepth)
        {
            Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_GreedyMutable<TInputBuffer> element = new Helpers.tableReader_360f0002ae2842f191141d6fd80d87f9_GreedyMutable<TInputBuffer>();
            element.Initialize(buffer, offset, remainingDepth);
            return element;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private tableReader_360f0002ae2842f191141d6fd80d87f9_GreedyMutable() : base(__CtorContext)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private void Initialize(TInputBuffer buffer, int offset, short remainingDepth)
        {
          // The vtable is a local because it is needed only for this one read.
          FlatSharp.Internal.VTable4.Create(buffer, offset, out var vtable);
          __index0Value = ReadIndex0Value(buffer, offset, vtable, remainingDepth);

          this.OnFlatSharpDeserialized(__CtorContext);
        }

        public void ReturnToPool(bool unsafeForce = false)
        {
        }

        Type IFlatBufferDeserializedObject.TableOrStructType => typeof(branetor.data_multimap.Map);
        FlatBufferDeserializationContext IFlatBufferDeserializedObject.DeserializationContext => __CtorContext;
        /// <summary>
        /// No buffer is kept, and Entries can be replaced, so this object reports no input buffer
        /// and cannot be written by copying bytes.
        /// </summary>
        IInputBuffer? IFlatBufferDeserializedObject.InputBuffer => null;
        bool IFlatBufferDeserializedObject.CanSerializeWithMemoryCopy => false;
        bool FlatSharp.Internal.IPoolableObjectDebug.IsRoot { get => __isRoot; set => __isRoot = value; }


        public override IList<branetor.data_multimap.MapEntry>? Entries
        {
            get => this.__index0Value;
            // Accepts any list, including null. The assigned value is what a later Write sees.
            set => this.__index0Value = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static IList<branetor.data_multimap.MapEntry>? ReadIndex0Value(TInputBuffer buffer, int offset, FlatSharp.Internal.VTable4 vtable, short remainingDepth)
        {
            int vOffset = vtable.OffsetOf(buffer, 0);
            if (vOffset == 0)
            {
                return null!;
            }

            int readOffset = vOffset + offset;
            // Greedy vector parse for the field. A missing field still yields null through the
            // vOffset check above.
            return FlatSharp.Compiler.Generated.ND9AFE6A373E3B5D616159D0AFF53E23D621D034E94575AB57D893E2A618ED3D1.Helpers.Parse_GreedyMutable(buffer, readOffset, remainingDepth, tableMetadata_845e6c461e304504a896b3e93eba2538.Entries);
        }
      }

    /// <summary>
    /// Holds the shared field context for Entries. Each reader variant passes it to its vector
    /// parse, and the string names the field.
    /// </summary>
    private static class tableMetadata_845e6c461e304504a896b3e93eba2538
    {
        public static readonly FlatSharp.Internal.TableFieldContext Entries = new FlatSharp.Internal.TableFieldContext("branetor.data_multimap.Map.Entries", false, false);
    }
  }

  internal partial class Serializer : FlatSharp.Internal.IGeneratedSerializer<branetor.data_multimap.Map>
  {
      /// <summary>
      /// Calls Write and every parse method with each listed buffer type, using default arguments,
      /// and ends by throwing. It references those generic instantiations and has no useful result
      /// when invoked.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public void __AotHelper()
      {
          this.Write<ISpanWriter>(null, new byte[10], default!, null);
          this.Write<SpanWriter>(default, new byte[10], default!, null);

          this.ParseLazy<IInputBuffer>(default!, default);
          MemoryInputBuffer lazyMemory = default;
        this.ParseLazy(lazyMemory, default);
          ReadOnlyMemoryInputBuffer lazyReadOnlyMemory = default;
        this.ParseLazy(lazyReadOnlyMemory, default);
          ArrayInputBuffer lazyArray = default;
        this.ParseLazy(lazyArray, default);
          ArraySegmentInputBuffer lazySegment = default;
        this.ParseLazy(lazySegment, default);

          this.ParseProgressive<IInputBuffer>(default!, default);
          MemoryInputBuffer progressiveMemory = default;
        this.ParseProgressive(progressiveMemory, default);
          ReadOnlyMemoryInputBuffer progressiveReadOnlyMemory = default;
        this.ParseProgressive(progressiveReadOnlyMemory, default);
          ArrayInputBuffer progressiveArray = default;
        this.ParseProgressive(progressiveArray, default);
          ArraySegmentInputBuffer progressiveSegment = default;
        this.ParseProgressive(progressiveSegment, default);

          this.ParseGreedy<IInputBuffer>(default!, default);
          MemoryInputBuffer greedyMemory = default;
        this.ParseGreedy(greedyMemory, default);
          ReadOnlyMemoryInputBuffer greedyReadOnlyMemory = default;
        this.ParseGreedy(greedyReadOnlyMemory, default);
          ArrayInputBuffer greedyArray = default;
        this.ParseGreedy(greedyArray, default);
          ArraySegmentInputBuffer greedySegment = default;
        this.ParseGreedy(greedySegment, default);

          this.ParseGreedyMutable<IInputBuffer>(default!, default);
          MemoryInputBuffer mutableMemory = default;
        this.ParseGreedyMutable(mutableMemory, default);
          ReadOnlyMemoryInputBuffer mutableReadOnlyMemory = default;
        this.ParseGreedyMutable(mutableReadOnlyMemory, default);
          ArrayInputBuffer mutableArray = default;
        this.ParseGreedyMutable(mutableArray, default);
          ArraySegmentInputBuffer mutableSegment = default;
        this.ParseGreedyMutable(mutableSegment, default);

          FlatSharp.Internal.FSThrow.InvalidOperation_AotHelper();
      }

      [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
      public Serializer()
      {
          // Each new Serializer first asserts that the loaded FlatSharp runtime matches the
          // version string given here.
          FlatSharp.Internal.FlatSharpInternal.AssertFlatSharpRuntimeVersionMatches("7.6.0");
      }

    public void Write<TSpanWriter>(TSpanWriter writer, System.Span<byte> target, branetor.data_multimap.Map root, FlatSharp.Internal.SerializationContext context)
        where TSpanWriter : ISpanWriter
    {
      // Starting allocation at 4 keeps bytes 0 to 3 free for the root uoffset, which
      // Helpers.Serialize writes at offset 0.
      context.Offset = 4;
      Helpers.Serialize(writer, target, root, 0, context);
    }

    public int GetMaxSize(branetor.data_multimap.Map root)
    {
        // The 4 bytes account for the root uoffset slot reserved in Write.
        int __maxSize = 4;
        __maxSize += Helpers.GetMaxSize(root);

        return __maxSize;
    }

    /// <summary>
    /// Greedy parsing is unavailable here; callers must use Lazy, Progressive or GreedyMutable.
    /// </summary>
    public branetor.data_multimap.Map ParseGreedy<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        => throw new System.NotSupportedException("Deserializer type 'Greedy' was excluded from generation at compile time.");
    /// <summary>
    /// args.Offset is the root uoffset position, and args.DepthLimit is the nesting budget passed
    /// down to nested reads.
    /// </summary>
    public branetor.data_multimap.Map ParseGreedyMutable<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        => Helpers.Parse_GreedyMutable(buffer, args.Offset, args.DepthLimit);
    public branetor.data_multimap.Map ParseProgressive<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        => Helpers.Parse_Progressive(buffer, args.Offset, args.DepthLimit);
    public branetor.data_multimap.Map ParseLazy<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments args) where TInputBuffer : IInputBuffer
        => Helpers.Parse_Lazy(buffer, args.Offset, args.DepthLimit);


    /// <summary>
    /// The explicit interface members forward to the public methods above, so both call paths
    /// behave the same.
    /// </summary>
    branetor.data_multimap.Map FlatSharp.Internal.IGeneratedSerializer<branetor.data_multimap.Map>.ParseLazy<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments) => this.ParseLazy<TInputBuffer>(buffer, arguments);
    branetor.data_multimap.Map FlatSharp.Internal.IGeneratedSerializer<branetor.data_multimap.Map>.ParseProgressive<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments) => this.ParseProgressive<TInputBuffer>(buffer, arguments);
    branetor.data_multimap.Map FlatSharp.Internal.IGeneratedSerializer<branetor.data_multimap.Map>.ParseGreedy<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments) => this.ParseGreedy<TInputBuffer>(buffer, arguments);
    branetor.data_multimap.Map FlatSharp.Internal.IGeneratedSerializer<branetor.data_multimap.Map>.ParseGreedyMutable<TInputBuffer>(TInputBuffer buffer, in FlatSharp.Internal.GeneratedSerializerParseArguments arguments) => this.ParseGreedyMutable<TInputBuffer>(buffer, arguments);

  }
}
