using FlatSharp;

namespace BraneTor.Schemas.Tests;

/// <summary>The rules of the maps whose MapEntry.Id is a required string key.</summary>
public abstract class StringKeyedMapTests<TMap, TEntry> : MapTests<TMap, TEntry, string>
    where TMap : class
    where TEntry : class, FlatSharp.Internal.ISortableTable<string>
{
    protected override string KeyOf(int i) => $"key{i:D2}";

    protected override string[] MissingKeys => ["a", "key", "key05x", "zzz"];

    [Fact]
    public void NullRequiredIdIsRefusedOnWrite()
    {
        var entries = this.NewEntries(3);
        this.SetKey(entries[1], null!);
        var map = this.NewMap(entries);

        var error = Assert.Throws<InvalidOperationException>(() => this.Serializer.Write(new byte[this.Serializer.GetMaxSize(map)], map));
        Assert.Contains("MapEntry.Id", error.Message);
    }

    [Theory]
    [MemberData(nameof(AllModes))]
    public void MissingRequiredIdIsRefusedOnParse(FlatBufferDeserializationOption mode)
    {
        // A hash-keyed entry with id 0 and no value is written as a table with no fields, which
        // is this schema's MapEntry without its required Id.
        var hashMap = new branetor.hashstring_map.Map { Entries = [new branetor.hashstring_map.MapEntry()] };
        byte[] bytes = new byte[branetor.hashstring_map.Map.Serializer.GetMaxSize(hashMap)];
        branetor.hashstring_map.Map.Serializer.Write(bytes, hashMap);

        if (mode == FlatBufferDeserializationOption.GreedyMutable)
        {
            Assert.Throws<InvalidDataException>(() => this.Parse(bytes, mode));
            return;
        }

        var entries = this.EntriesOf(this.Parse(bytes, mode))!;
        var error = Assert.Throws<InvalidDataException>(() => this.KeyOfEntry(entries[0]));
        Assert.Contains("MapEntry.Id", error.Message);
    }

    protected abstract string KeyOfEntry(TEntry entry);
}
