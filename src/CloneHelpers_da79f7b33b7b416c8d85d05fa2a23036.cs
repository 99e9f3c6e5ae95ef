/*
 * Deep-copies a family of map tables, their entry lists, and their field values through one set of
 * overloads, all named Clone and resolved by argument type. Table overloads call the type's copy
 * constructor, and each copy constructor calls back into these overloads for its own fields. A map
 * is copied as: map, then the entry list through the vector helper with the entry overload, then
 * each entry's id and value. Strings and plain numbers are returned unchanged. Byte buffers are
 * copied into fresh arrays, so a copy shares no mutable storage with its source.
 */
namespace FlatSharp.Compiler.Generated
{
    /// <summary>
    /// Every method shares the name Clone. Copy constructors and the vector helper reach the right
    /// overload purely through the static type they pass, so a new field type needs its own
    /// overload here.
    /// </summary>
    internal static class CloneHelpers_da79f7b33b7b416c8d85d05fa2a23036
    {
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::branetor.hashstring_map.Map Clone(global::branetor.hashstring_map.Map item)
        {
            // The null test must come first, because the copy constructor reads source.Entries
            // right away and would throw on a null source.
            if (item is null) { return null; }
            // The copy constructor clones Entries through the list overload below, so the whole
            // entry list is copied as well.
            return new global::branetor.hashstring_map.Map(item);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> Clone(global::System.Collections.Generic.IList<global::branetor.hashstring_map.MapEntry> item)
        {
            // Passing the method group Clone lets the compiler pick the overload for this list's
            // element type, Clone(hashstring_map.MapEntry), so each element is copied through its
            // copy constructor.
            return Internal.VectorCloneHelpers.Clone(item, Clone);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::branetor.hashstring_map.MapEntry Clone(global::branetor.hashstring_map.MapEntry item)
        {
            if (item is null) { return null; }
            // The entry's copy constructor sends Id to the ulong overload and Value to the string
            // overload.
            return new global::branetor.hashstring_map.MapEntry(item);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static global::System.UInt64 Clone(global::System.UInt64 item)
        {
            // A ulong is a value type, so returning it already yields an independent copy.
            return item;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::System.String Clone(global::System.String item)
        {
            // .NET strings are immutable, so the copy can share the same reference and later edits
            // to the source entry cannot change it.
            return item;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::branetor.string_multimap.Map Clone(global::branetor.string_multimap.Map item)
        {
            if (item is null) { return null; }
            // This map's entries hold a string key plus a list of strings, so copying recurses
            // through the string-list overload further down.
            return new global::branetor.string_multimap.Map(item);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::System.Collections.Generic.IList<global::branetor.string_multimap.MapEntry> Clone(global::System.Collections.Generic.IList<global::branetor.string_multimap.MapEntry> item)
        {
            // Binds the element cloner to Clone(string_multimap.MapEntry) by element type.
            return Internal.VectorCloneHelpers.Clone(item, Clone);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::branetor.string_multimap.MapEntry Clone(global::branetor.string_multimap.MapEntry item)
        {
            if (item is null) { return null; }
            return new global::branetor.string_multimap.MapEntry(item);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::System.Collections.Generic.IList<global::System.String> Clone(global::System.Collections.Generic.IList<global::System.String> item)
        {
            // Each string element goes through the string overload, which returns it unchanged.
            // Only the list structure is new.
            return Internal.VectorCloneHelpers.Clone(item, Clone);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::branetor.string_map.Map Clone(global::branetor.string_map.Map item)
        {
            if (item is null) { return null; }
            // Same null-then-copy pattern as the other map overloads. Here the entry's value is a
            // single string.
            return new global::branetor.string_map.Map(item);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::System.Collections.Generic.IList<global::branetor.string_map.MapEntry> Clone(global::System.Collections.Generic.IList<global::branetor.string_map.MapEntry> item)
        {
            return Internal.VectorCloneHelpers.Clone(item, Clone);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::branetor.string_map.MapEntry Clone(global::branetor.string_map.MapEntry item)
        {
            if (item is null) { return null; }
            // The copy constructor clones a string key and a string value, so no further nesting
            // occurs.
            return new global::branetor.string_map.MapEntry(item);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::branetor.data_multimap.Map Clone(global::branetor.data_multimap.Map item)
        {
            if (item is null) { return null; }
            // For this map, each entry holds a list of data records, so copying goes three levels
            // deep.
            return new global::branetor.data_multimap.Map(item);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntry> Clone(global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntry> item)
        {
            // The element cloner resolves to Clone(data_multimap.MapEntry), whose copy constructor
            // clones Values through the MapEntryData list overload.
            return Internal.VectorCloneHelpers.Clone(item, Clone);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::branetor.data_multimap.MapEntry Clone(global::branetor.data_multimap.MapEntry item)
        {
            if (item is null) { return null; }
            return new global::branetor.data_multimap.MapEntry(item);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData> Clone(global::System.Collections.Generic.IList<global::branetor.data_multimap.MapEntryData> item)
        {
            // Each element is copied by Clone(MapEntryData), which copies its byte buffer.
            return Internal.VectorCloneHelpers.Clone(item, Clone);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::branetor.data_multimap.MapEntryData Clone(global::branetor.data_multimap.MapEntryData item)
        {
            if (item is null) { return null; }
            // The MapEntryData copy constructor passes Data, a nullable Memory<byte>, to the
            // nullable overload just below.
            return new global::branetor.data_multimap.MapEntryData(item);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static global::System.Memory<byte>? Clone(global::System.Memory<byte>? item)
        {
            // item.Value has the non-nullable type, so this call binds to the Memory<byte>
            // overload rather than back to this method.
            if (item.HasValue) { return Clone(item.Value); }
            // An absent buffer stays absent (null) instead of becoming an empty buffer, so the
            // copy keeps the source's distinction between the two.
            return default;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static global::System.Memory<byte> Clone(global::System.Memory<byte> item)
        {
            // ToArray copies the bytes into a new array. For example, a 3-byte slice of a 10-byte
            // array becomes a standalone 3-byte array, so writing clone.Span[0] leaves the source
            // untouched. An empty or default Memory gives an empty array.
            return global::System.MemoryExtensions.AsMemory(item.ToArray());
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static global::System.Byte Clone(global::System.Byte item)
        {
            // A byte is a value type, so it is returned as is.
            return item;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::branetor.data_map.Map Clone(global::branetor.data_map.Map item)
        {
            if (item is null) { return null; }
            // This map's entries carry a string key and an optional byte buffer.
            return new global::branetor.data_map.Map(item);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::System.Collections.Generic.IList<global::branetor.data_map.MapEntry> Clone(global::System.Collections.Generic.IList<global::branetor.data_map.MapEntry> item)
        {
            return Internal.VectorCloneHelpers.Clone(item, Clone);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull("item")]
        public static global::branetor.data_map.MapEntry Clone(global::branetor.data_map.MapEntry item)
        {
            if (item is null) { return null; }
            // The copy constructor routes Value through the nullable Memory<byte> overload, so the
            // bytes are copied into a new array when present and stay null otherwise.
            return new global::branetor.data_map.MapEntry(item);
        }
    }
}
