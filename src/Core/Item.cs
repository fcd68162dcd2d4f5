namespace Obremex.Download.Core;

public class Item
{
    public Set Parent { get; set; }
    public string Id { get; set; }
    public int Index { get; set; }
    public string Url { get; set; }
    public string Name { get; set; }

    /// <summary>
    /// Always builds a Photo, never a plain Item, with each field taken as passed.
    /// </summary>
    public static Photo createPhoto(Set set, string id, int index, string url, string name)
    {
        return new Photo { Parent = set, Id = id, Index = index, Url = url, Name = name };
    }
}

public class Photo : Item
{
}
