using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Obremex.Download.Core;

/// <summary>
/// One task of a site: an address and the photos gathered from it.
/// </summary>
public class Set
{
    public string Url { get; set; }
    public string Name { get; set; }
    public Site Parent { get; set; }
    public List<Photo> Photos { get; } = new List<Photo>();

    public void AddPhoto(Photo photo)
    {
        Photos.Add(photo);
    }

    /// <summary>
    /// Names the set after the proposed name, less what a folder name can't hold.
    /// </summary>
    public void GenerateName(string proposedName)
    {
        Name = new string(proposedName.Where(c => !Path.GetInvalidFileNameChars().Contains(c)).ToArray()).Trim();
    }
}
