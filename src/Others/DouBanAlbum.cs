/*
 * Builds a planned DouBanAlbum from a preview album, attaches it to the given site, and fills in
 * its photos before returning it.
 */
using Obremex.Base;
using Obremex.Download.Gather;
using Obremex.Net;
using Obremex.Text;
using Obremex.Xml;
using Obremex.Download.Site;

namespace Obremex.Download.Album.Others
{
    public class DouBanAlbum : Album
    {
        public static Album createAlbum(Site.Site site, PreviewAlbum previewAlbum, int albumIndex)
        {
            Album album = new DouBanAlbum();
            album.Id = previewAlbum.Id;
            album.AuthMode = previewAlbum.AuthMode;
            album.Parent = site;
            album.Plan = DownloadPlan.Plan;
            album.Status = DownloadStatus.Plan;
            album.CopyFromPreviewAlbum(previewAlbum);
            album.GenerateName(previewAlbum.Name);
            // Photo creation runs last. It receives the album itself, along with the preview's
            // URL, its photo count and albumIndex unchanged.
            DouBanPhoto.createPhotos(album, previewAlbum.Url, previewAlbum.PhotoCount, albumIndex);

            return album;
        }
    }
}
