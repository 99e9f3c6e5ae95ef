namespace branetor.hashstring_map
{
    #nullable enable
    
    /// <summary>
    /// Root table of a table that maps a 64-bit hash to one string. It is the only type in this
    /// namespace with a built serializer, so buffers are read and written through Map and never
    /// through MapEntry on its own.
    /// </summary>
    [global::FlatSharp.Attributes.FlatBufferTable(BuildSerializer = true)]
    [global::FlatSharp.Attributes.FlatBufferMetadata(global::FlatSharp.Attributes.FlatBufferMetadataKind.FbsAttribute, "fs_serializer", "0")]
    [global::System.Diagnostics.DebuggerTypeProxy("branetor.hashstring_map.Map")]
    public class Map : global::FlatSharp.IFlatBufferSerializable<Map>, global::FlatSharp.IFlatBufferSerializable
    {
        static Map()
        {
            // Greedy mutable deserialization reads the whole buffer up front into ordinary objects
            // that can be edited. A parsed Map keeps no reference to the input buffer, so that
            // buffer can be reused or freed once parsing returns.
            Serializer = global::FlatSharp.ISerializerExtensions.AsISerializer<Map>(new FlatSharp.Compiler.Generated.N5514177F39B688C619AEDF6019F4ACEC6D67F3140B3C17E8CED789AC29F2AD04.Serializer(), global::FlatSharp.FlatBufferDeserializationOption.GreedyMutable);
        }
    
        /// <summary>
        /// Entries starts out null. Assign a list before serializing or searching, because nothing
        /// here creates one.
        /// </summary>
        public Map()
        {
    #pragma warning disable CS0618
            this.Entries = default!;
    #pragma warning restore CS0618
        }
    
        /// <summary>
        /// Creates a new instance of <see cref="Map"/> is being deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected Map(global::FlatSharp.FlatBufferDeserializationContext context)
        {
            // This constructor logically does nothing.
            _ = context;
        }
    
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public Map(Map source)
        {
            // This is a deep copy. Each entry is rebuilt through its own copy constructor, so
            // editing the copy's list or entries leaves the source unchanged. A null list stays
            // null.
            Entries = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Entries);
        }
    
        /// <summary>
        /// Called after the object is fully deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected void OnFlatSharpDeserialized(global::FlatSharp.FlatBufferDeserializationContext context)
        {
        }
    
        /// <summary>
        /// Gets the serializer that can read and write instances of this class.        
        /// </summary>
        public static global::FlatSharp.ISerializer<Map> Serializer { get; }
    
        /// <summary>
        /// The non-generic interface goes through the typed property, so both views always return
        /// the same static serializer instance.
        /// </summary>
        global::FlatSharp.ISerializer global::FlatSharp.IFlatBufferSerializable.Serializer => ((global::FlatSharp.IFlatBufferSerializable<Map>)this).Serializer;
        
        global::FlatSharp.ISerializer<Map> global::FlatSharp.IFlatBufferSerializable<Map>.Serializer => Serializer;
    
        /// <summary>
        /// Vector of entries keyed by MapEntry.Id. A lookup by key binary-searches this vector, so
        /// it has to be sorted by Id for the search to find anything. Duplicate ids leave it open
        /// which of the matching entries is returned.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(0)]
        public virtual global::System.Collections.Generic.IList<MapEntry> Entries { get; set; }
    
    }
}
    
namespace branetor.hashstring_map
{
    #nullable enable
    
    /// <summary>
    /// Entry of the hash-to-string table. It is marked sortable on its ulong Id, which lets the
    /// containing vector be searched by key.
    /// </summary>
    [global::FlatSharp.Attributes.FlatBufferTable(BuildSerializer = false)]
    [global::System.Diagnostics.DebuggerTypeProxy("branetor.hashstring_map.MapEntry")]
    public class MapEntry : global::FlatSharp.Internal.ISortableTable<ulong>
    {
        static MapEntry()
        {
            // Registers Id, field index 0, as the key that sorted-vector lookups use. It runs once
            // per type, before the first use of MapEntry.
            global::FlatSharp.SortedVectorHelpers.RegisterKeyLookup<MapEntry, ulong>(static x => x.Id, 0);
        }
    
        /// <summary>
        /// Id starts at 0 and Value starts at null. A fresh entry therefore sorts before any
        /// nonzero hash.
        /// </summary>
        public MapEntry()
        {
            this.Id = default!;
    #pragma warning disable CS0618
            this.Value = default!;
    #pragma warning restore CS0618
        }
    
        /// <summary>
        /// Creates a new instance of <see cref="MapEntry"/> is being deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected MapEntry(global::FlatSharp.FlatBufferDeserializationContext context)
        {
            // This constructor logically does nothing.
            _ = context;
        }
    
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public MapEntry(MapEntry source)
        {
            // A ulong is copied by value and a string is immutable, so this copy shares nothing
            // with the source that could be changed.
            Id = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Id);
            Value = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Value);
        }
    
        /// <summary>
        /// Called after the object is fully deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected void OnFlatSharpDeserialized(global::FlatSharp.FlatBufferDeserializationContext context)
        {
        }
    
        /// <summary>
        /// The key is not marked Required, unlike the string keys below. A missing id reads back as
        /// 0, so an entry that was written without an id still sorts and searches as hash 0.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(0, Key = true)]
        [global::FlatSharp.Attributes.FlatBufferMetadata(global::FlatSharp.Attributes.FlatBufferMetadataKind.FbsAttribute, "key", "0")]
        public virtual ulong Id { get; set; }
    
        /// <summary>
        /// May be null. Nothing requires a value to be present when the entry is serialized.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(1)]
        public virtual string Value { get; set; }
    
    }
}
    
namespace branetor.string_multimap
{
    #nullable enable
    
    /// <summary>
    /// Root table that maps one string key to a list of strings. It is the only type in this
    /// namespace with a serializer; MapEntry is reached through it.
    /// </summary>
    [global::FlatSharp.Attributes.FlatBufferTable(BuildSerializer = true)]
    [global::FlatSharp.Attributes.FlatBufferMetadata(global::FlatSharp.Attributes.FlatBufferMetadataKind.FbsAttribute, "fs_serializer", "0")]
    [global::System.Diagnostics.DebuggerTypeProxy("branetor.string_multimap.Map")]
    public class Map : global::FlatSharp.IFlatBufferSerializable<Map>, global::FlatSharp.IFlatBufferSerializable
    {
        static Map()
        {
            // Same mode as the other roots: the whole buffer is read eagerly into mutable objects,
            // and the source bytes are not kept.
            Serializer = global::FlatSharp.ISerializerExtensions.AsISerializer<Map>(new FlatSharp.Compiler.Generated.N133A7FBDE5053AAFE4B42E60542A9B23F41329B4C60A7892B0ECA71400ED86FC.Serializer(), global::FlatSharp.FlatBufferDeserializationOption.GreedyMutable);
        }
    
        /// <summary>
        /// Entries is null until it is assigned.
        /// </summary>
        public Map()
        {
    #pragma warning disable CS0618
            this.Entries = default!;
    #pragma warning restore CS0618
        }
    
        /// <summary>
        /// Creates a new instance of <see cref="Map"/> is being deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected Map(global::FlatSharp.FlatBufferDeserializationContext context)
        {
            // This constructor logically does nothing.
            _ = context;
        }
    
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public Map(Map source)
        {
            // Deep copy: the entry list and each entry's string list are rebuilt, and only the
            // immutable strings are shared.
            Entries = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Entries);
        }
    
        /// <summary>
        /// Called after the object is fully deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected void OnFlatSharpDeserialized(global::FlatSharp.FlatBufferDeserializationContext context)
        {
        }
    
        /// <summary>
        /// Gets the serializer that can read and write instances of this class.        
        /// </summary>
        public static global::FlatSharp.ISerializer<Map> Serializer { get; }
    
        global::FlatSharp.ISerializer global::FlatSharp.IFlatBufferSerializable.Serializer => ((global::FlatSharp.IFlatBufferSerializable<Map>)this).Serializer;
        
        global::FlatSharp.ISerializer<Map> global::FlatSharp.IFlatBufferSerializable<Map>.Serializer => Serializer;
    
        /// <summary>
        /// Sorted by Id for key lookup. Keep this vector ordered by Id after inserting entries, or
        /// a search can miss an entry that is present.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(0)]
        public virtual global::System.Collections.Generic.IList<MapEntry> Entries { get; set; }
    
    }
}
    
namespace branetor.string_multimap
{
    #nullable enable
    
    /// <summary>
    /// Entry that groups several strings under one string key.
    /// </summary>
    [global::FlatSharp.Attributes.FlatBufferTable(BuildSerializer = false)]
    [global::System.Diagnostics.DebuggerTypeProxy("branetor.string_multimap.MapEntry")]
    public class MapEntry : global::FlatSharp.Internal.ISortableTable<string>
    {
        static MapEntry()
        {
            // The string Id at field index 0 is the search key. The comparison order comes from
            // the sorted-vector support in the library, not from this code.
            global::FlatSharp.SortedVectorHelpers.RegisterKeyLookup<MapEntry, string>(static x => x.Id, 0);
        }
    
        /// <summary>
        /// Id and Values both start null. Id must be set before serializing, because the key is
        /// required.
        /// </summary>
        public MapEntry()
        {
            this.Id = default!;
    #pragma warning disable CS0618
            this.Values = default!;
    #pragma warning restore CS0618
        }
    
        /// <summary>
        /// Creates a new instance of <see cref="MapEntry"/> is being deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected MapEntry(global::FlatSharp.FlatBufferDeserializationContext context)
        {
            // This constructor logically does nothing.
            _ = context;
        }
    
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public MapEntry(MapEntry source)
        {
            // Strings are shared rather than copied, which is harmless because they cannot change.
            // The Values list itself is new, so adding or removing in the copy leaves the source
            // untouched.
            Id = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Id);
            Values = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Values);
        }
    
        /// <summary>
        /// Called after the object is fully deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected void OnFlatSharpDeserialized(global::FlatSharp.FlatBufferDeserializationContext context)
        {
        }
    
        /// <summary>
        /// Required key. Writing an entry with a null Id, or reading a buffer that lacks one, is
        /// rejected instead of being stored as an empty key.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(0, Key = true, Required = true)]
        [global::FlatSharp.Attributes.FlatBufferMetadata(global::FlatSharp.Attributes.FlatBufferMetadataKind.FbsAttribute, "key", "0")]
        public virtual string Id { get; set; }
    
        /// <summary>
        /// The strings under one key keep their stored order and are not searched. A null list and
        /// an empty list are distinct states in memory.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(1)]
        public virtual global::System.Collections.Generic.IList<string> Values { get; set; }
    
    }
}
    
namespace branetor.string_map
{
    #nullable enable
    
    /// <summary>
    /// Root table that maps one string key to exactly one string. Buffers pass through this type.
    /// </summary>
    [global::FlatSharp.Attributes.FlatBufferTable(BuildSerializer = true)]
    [global::FlatSharp.Attributes.FlatBufferMetadata(global::FlatSharp.Attributes.FlatBufferMetadataKind.FbsAttribute, "fs_serializer", "0")]
    [global::System.Diagnostics.DebuggerTypeProxy("branetor.string_map.Map")]
    public class Map : global::FlatSharp.IFlatBufferSerializable<Map>, global::FlatSharp.IFlatBufferSerializable
    {
        static Map()
        {
            // Eager, mutable read of the whole buffer. The parsed object does not point back into
            // the input.
            Serializer = global::FlatSharp.ISerializerExtensions.AsISerializer<Map>(new FlatSharp.Compiler.Generated.NAB10A7337CAC289A6370FD539CAD4DF74A3494D8985E0F4AD12A9BE8B1380541.Serializer(), global::FlatSharp.FlatBufferDeserializationOption.GreedyMutable);
        }
    
        /// <summary>
        /// Entries is null until it is assigned.
        /// </summary>
        public Map()
        {
    #pragma warning disable CS0618
            this.Entries = default!;
    #pragma warning restore CS0618
        }
    
        /// <summary>
        /// Creates a new instance of <see cref="Map"/> is being deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected Map(global::FlatSharp.FlatBufferDeserializationContext context)
        {
            // This constructor logically does nothing.
            _ = context;
        }
    
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public Map(Map source)
        {
            // Deep copy of the entry list and entries; the strings inside are shared.
            Entries = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Entries);
        }
    
        /// <summary>
        /// Called after the object is fully deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected void OnFlatSharpDeserialized(global::FlatSharp.FlatBufferDeserializationContext context)
        {
        }
    
        /// <summary>
        /// Gets the serializer that can read and write instances of this class.        
        /// </summary>
        public static global::FlatSharp.ISerializer<Map> Serializer { get; }
    
        global::FlatSharp.ISerializer global::FlatSharp.IFlatBufferSerializable.Serializer => ((global::FlatSharp.IFlatBufferSerializable<Map>)this).Serializer;
        
        global::FlatSharp.ISerializer<Map> global::FlatSharp.IFlatBufferSerializable<Map>.Serializer => Serializer;
    
        /// <summary>
        /// Must be ordered by Id for key search to work.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(0)]
        public virtual global::System.Collections.Generic.IList<MapEntry> Entries { get; set; }
    
    }
}
    
namespace branetor.string_map
{
    #nullable enable
    
    /// <summary>
    /// Entry of the string-to-string table, searchable by its string Id.
    /// </summary>
    [global::FlatSharp.Attributes.FlatBufferTable(BuildSerializer = false)]
    [global::System.Diagnostics.DebuggerTypeProxy("branetor.string_map.MapEntry")]
    public class MapEntry : global::FlatSharp.Internal.ISortableTable<string>
    {
        static MapEntry()
        {
            // Registers Id, field index 0, as the sort and search key for vectors of this entry.
            global::FlatSharp.SortedVectorHelpers.RegisterKeyLookup<MapEntry, string>(static x => x.Id, 0);
        }
    
        public MapEntry()
        {
            // Both fields start null. Id must be assigned before serializing.
            this.Id = default!;
    #pragma warning disable CS0618
            this.Value = default!;
    #pragma warning restore CS0618
        }
    
        /// <summary>
        /// Creates a new instance of <see cref="MapEntry"/> is being deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected MapEntry(global::FlatSharp.FlatBufferDeserializationContext context)
        {
            // This constructor logically does nothing.
            _ = context;
        }
    
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public MapEntry(MapEntry source)
        {
            // Both fields are immutable strings, so the copy shares them with no risk.
            Id = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Id);
            Value = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Value);
        }
    
        /// <summary>
        /// Called after the object is fully deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected void OnFlatSharpDeserialized(global::FlatSharp.FlatBufferDeserializationContext context)
        {
        }
    
        /// <summary>
        /// Required key. A null Id fails when the entry is written or read.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(0, Key = true, Required = true)]
        [global::FlatSharp.Attributes.FlatBufferMetadata(global::FlatSharp.Attributes.FlatBufferMetadataKind.FbsAttribute, "key", "0")]
        public virtual string Id { get; set; }
    
        /// <summary>
        /// Optional value. It may be null even when Id is set.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(1)]
        public virtual string Value { get; set; }
    
    }
}
    
namespace branetor.data_multimap
{
    #nullable enable
    
    /// <summary>
    /// Root table that maps a string key to a list of binary blobs.
    /// </summary>
    [global::FlatSharp.Attributes.FlatBufferTable(BuildSerializer = true)]
    [global::FlatSharp.Attributes.FlatBufferMetadata(global::FlatSharp.Attributes.FlatBufferMetadataKind.FbsAttribute, "fs_serializer", "0")]
    [global::System.Diagnostics.DebuggerTypeProxy("branetor.data_multimap.Map")]
    public class Map : global::FlatSharp.IFlatBufferSerializable<Map>, global::FlatSharp.IFlatBufferSerializable
    {
        static Map()
        {
            // Greedy mutable mode. Blob bytes end up in memory owned by the parsed object, not by
            // the input buffer.
            Serializer = global::FlatSharp.ISerializerExtensions.AsISerializer<Map>(new FlatSharp.Compiler.Generated.N1087A2421F0988BF09DB188CE2BAF678632644C8ED9395592C2AFEE4AA020A9C.Serializer(), global::FlatSharp.FlatBufferDeserializationOption.GreedyMutable);
        }
    
        /// <summary>
        /// Entries is null until it is assigned.
        /// </summary>
        public Map()
        {
    #pragma warning disable CS0618
            this.Entries = default!;
    #pragma warning restore CS0618
        }
    
        /// <summary>
        /// Creates a new instance of <see cref="Map"/> is being deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected Map(global::FlatSharp.FlatBufferDeserializationContext context)
        {
            // This constructor logically does nothing.
            _ = context;
        }
    
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public Map(Map source)
        {
            // Deep copy down to the bytes: every blob in every entry is copied into a new array,
            // so the copy shares no byte memory with the source.
            Entries = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Entries);
        }
    
        /// <summary>
        /// Called after the object is fully deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected void OnFlatSharpDeserialized(global::FlatSharp.FlatBufferDeserializationContext context)
        {
        }
    
        /// <summary>
        /// Gets the serializer that can read and write instances of this class.        
        /// </summary>
        public static global::FlatSharp.ISerializer<Map> Serializer { get; }
    
        global::FlatSharp.ISerializer global::FlatSharp.IFlatBufferSerializable.Serializer => ((global::FlatSharp.IFlatBufferSerializable<Map>)this).Serializer;
        
        global::FlatSharp.ISerializer<Map> global::FlatSharp.IFlatBufferSerializable<Map>.Serializer => Serializer;
    
        /// <summary>
        /// Must be sorted by Id for lookups by key.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(0)]
        public virtual global::System.Collections.Generic.IList<MapEntry> Entries { get; set; }
    
    }
}
    
namespace branetor.data_multimap
{
    #nullable enable
    
    /// <summary>
    /// Entry that groups several blobs under one string key.
    /// </summary>
    [global::FlatSharp.Attributes.FlatBufferTable(BuildSerializer = false)]
    [global::System.Diagnostics.DebuggerTypeProxy("branetor.data_multimap.MapEntry")]
    public class MapEntry : global::FlatSharp.Internal.ISortableTable<string>
    {
        static MapEntry()
        {
            // Registers the string Id at field index 0 as the lookup key.
            global::FlatSharp.SortedVectorHelpers.RegisterKeyLookup<MapEntry, string>(static x => x.Id, 0);
        }
    
        /// <summary>
        /// Id and Values both start null. Id must be set before serializing.
        /// </summary>
        public MapEntry()
        {
            this.Id = default!;
    #pragma warning disable CS0618
            this.Values = default!;
    #pragma warning restore CS0618
        }
    
        /// <summary>
        /// Creates a new instance of <see cref="MapEntry"/> is being deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected MapEntry(global::FlatSharp.FlatBufferDeserializationContext context)
        {
            // This constructor logically does nothing.
            _ = context;
        }
    
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public MapEntry(MapEntry source)
        {
            // The key string is shared. The Values list and each blob in it are new copies.
            Id = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Id);
            Values = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Values);
        }
    
        /// <summary>
        /// Called after the object is fully deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected void OnFlatSharpDeserialized(global::FlatSharp.FlatBufferDeserializationContext context)
        {
        }
    
        /// <summary>
        /// Required key. Writing or reading an entry without it fails.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(0, Key = true, Required = true)]
        [global::FlatSharp.Attributes.FlatBufferMetadata(global::FlatSharp.Attributes.FlatBufferMetadataKind.FbsAttribute, "key", "0")]
        public virtual string Id { get; set; }
    
        /// <summary>
        /// Each blob sits in its own wrapper table, which lets the list hold several byte vectors.
        /// Stored order is kept.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(1)]
        public virtual global::System.Collections.Generic.IList<MapEntryData> Values { get; set; }
    
    }
}
    
namespace branetor.data_multimap
{
    #nullable enable
    
    /// <summary>
    /// Wrapper around one optional byte vector. It has no key and no serializer of its own.
    /// </summary>
    [global::FlatSharp.Attributes.FlatBufferTable(BuildSerializer = false)]
    [global::System.Diagnostics.DebuggerTypeProxy("branetor.data_multimap.MapEntryData")]
    public class MapEntryData
    {
        static MapEntryData()
        {
        }
    
        public MapEntryData()
        {
            // A null Memory? means no data, which is distinct from an empty but present vector.
            this.Data = default;
        }
    
        /// <summary>
        /// Creates a new instance of <see cref="MapEntryData"/> is being deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected MapEntryData(global::FlatSharp.FlatBufferDeserializationContext context)
        {
            // This constructor logically does nothing.
            _ = context;
        }
    
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public MapEntryData(MapEntryData source)
        {
            // The bytes are copied into a fresh array. Writing to the copy's Data leaves the
            // source bytes unchanged.
            Data = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Data);
        }
    
        /// <summary>
        /// Called after the object is fully deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected void OnFlatSharpDeserialized(global::FlatSharp.FlatBufferDeserializationContext context)
        {
        }
    
        /// <summary>
        /// A nullable Memory&lt;byte&gt; keeps absent data apart from a zero-length vector.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(0)]
        public virtual global::System.Memory<byte>? Data { get; set; }
    
    }
}
    
namespace branetor.data_map
{
    #nullable enable
    
    /// <summary>
    /// Root table that maps a string key to one binary blob.
    /// </summary>
    [global::FlatSharp.Attributes.FlatBufferTable(BuildSerializer = true)]
    [global::FlatSharp.Attributes.FlatBufferMetadata(global::FlatSharp.Attributes.FlatBufferMetadataKind.FbsAttribute, "fs_serializer", "0")]
    [global::System.Diagnostics.DebuggerTypeProxy("branetor.data_map.Map")]
    public class Map : global::FlatSharp.IFlatBufferSerializable<Map>, global::FlatSharp.IFlatBufferSerializable
    {
        static Map()
        {
            // Eager, mutable read. The blob bytes are owned by the parsed object.
            Serializer = global::FlatSharp.ISerializerExtensions.AsISerializer<Map>(new FlatSharp.Compiler.Generated.N792008CE308C09779B7A5B74265DA4D2E5B2E4F051BED76FD732BDDC06741818.Serializer(), global::FlatSharp.FlatBufferDeserializationOption.GreedyMutable);
        }
    
        /// <summary>
        /// Entries is null until it is assigned.
        /// </summary>
        public Map()
        {
    #pragma warning disable CS0618
            this.Entries = default!;
    #pragma warning restore CS0618
        }
    
        /// <summary>
        /// Creates a new instance of <see cref="Map"/> is being deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected Map(global::FlatSharp.FlatBufferDeserializationContext context)
        {
            // This constructor logically does nothing.
            _ = context;
        }
    
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public Map(Map source)
        {
            // Deep copy, including a fresh byte array for every entry value.
            Entries = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Entries);
        }
    
        /// <summary>
        /// Called after the object is fully deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected void OnFlatSharpDeserialized(global::FlatSharp.FlatBufferDeserializationContext context)
        {
        }
    
        /// <summary>
        /// Gets the serializer that can read and write instances of this class.        
        /// </summary>
        public static global::FlatSharp.ISerializer<Map> Serializer { get; }
    
        global::FlatSharp.ISerializer global::FlatSharp.IFlatBufferSerializable.Serializer => ((global::FlatSharp.IFlatBufferSerializable<Map>)this).Serializer;
        
        global::FlatSharp.ISerializer<Map> global::FlatSharp.IFlatBufferSerializable<Map>.Serializer => Serializer;
    
        /// <summary>
        /// Keep it sorted by Id so a key search can find every entry.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(0)]
        public virtual global::System.Collections.Generic.IList<MapEntry> Entries { get; set; }
    
    }
}
    
namespace branetor.data_map
{
    #nullable enable
    
    /// <summary>
    /// Entry of the string-to-blob table, searchable by its string Id.
    /// </summary>
    [global::FlatSharp.Attributes.FlatBufferTable(BuildSerializer = false)]
    [global::System.Diagnostics.DebuggerTypeProxy("branetor.data_map.MapEntry")]
    public class MapEntry : global::FlatSharp.Internal.ISortableTable<string>
    {
        static MapEntry()
        {
            // Registers Id at field index 0 as the sorted-vector key.
            global::FlatSharp.SortedVectorHelpers.RegisterKeyLookup<MapEntry, string>(static x => x.Id, 0);
        }
    
        public MapEntry()
        {
            // Id starts null and Value starts as no data.
            this.Id = default!;
    #pragma warning disable CS0618
            this.Value = default!;
    #pragma warning restore CS0618
        }
    
        /// <summary>
        /// Creates a new instance of <see cref="MapEntry"/> is being deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected MapEntry(global::FlatSharp.FlatBufferDeserializationContext context)
        {
            // This constructor logically does nothing.
            _ = context;
        }
    
        /// <summary>
        /// Copy constructor.
        /// </summary>
        public MapEntry(MapEntry source)
        {
            // The Id string is shared and the Value bytes are copied into a new array.
            Id = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Id);
            Value = FlatSharp.Compiler.Generated.CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036.Clone(source.Value);
        }
    
        /// <summary>
        /// Called after the object is fully deserialized.
        /// </summary>
        /// <param name="context">The flatbuffer deserialization context.</param>
        protected void OnFlatSharpDeserialized(global::FlatSharp.FlatBufferDeserializationContext context)
        {
        }
    
        /// <summary>
        /// Required key. A null Id fails when the entry is written or read.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(0, Key = true, Required = true)]
        [global::FlatSharp.Attributes.FlatBufferMetadata(global::FlatSharp.Attributes.FlatBufferMetadataKind.FbsAttribute, "key", "0")]
        public virtual string Id { get; set; }
    
        /// <summary>
        /// Optional blob. Null means absent, which is distinct from an empty byte vector.
        /// </summary>
        [global::FlatSharp.Attributes.FlatBufferItem(1)]
        public virtual global::System.Memory<byte>? Value { get; set; }
    
    }
}
