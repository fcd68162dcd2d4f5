using Newtonsoft.Json;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Poco
{
    /// <summary>
    /// A photo type that adds nothing to the base Photo.
    /// </summary>
    public class ActPhoto : Photo
    {
        public ActPhoto():base() { }
    }
}
