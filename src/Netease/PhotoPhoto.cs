/*
 * Album photo type that adds no members or behaviour to Photo.
 */
namespace Obremex.Download.Album.Netease
{
    //网易相册
    public class PhotoPhoto : Photo
    {
        public PhotoPhoto()
        {
        }
    }
}
