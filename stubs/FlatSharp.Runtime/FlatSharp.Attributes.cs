// Stands in for the FlatSharp.Runtime package (7.6.0), which is not served here.
// Namespace FlatSharp.Attributes: the attributes that mark up the generated schema types.

using System;

namespace FlatSharp.Attributes
{
    public enum FlatBufferMetadataKind
    {
        FbsAttribute,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FlatBufferTableAttribute : Attribute
    {
        public bool BuildSerializer { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class FlatBufferItemAttribute : Attribute
    {
        public FlatBufferItemAttribute(int index)
        {
            this.Index = index;
        }

        /// <summary>
        /// In this stub, Index is internal; in FlatSharp it is public.
        /// </summary>
        internal int Index { get; }

        public bool Key { get; set; }

        public bool Required { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class FlatBufferMetadataAttribute : Attribute
    {
        public FlatBufferMetadataAttribute(FlatBufferMetadataKind kind, string key, string value)
        {
            this.Kind = kind;
            this.Key = key;
            this.Value = value;
        }

        internal FlatBufferMetadataKind Kind { get; }

        internal string Key { get; }

        internal string Value { get; }
    }
}
