/*
 * Builds a planned album from a preview album by copying its Id, auth mode and other preview data,
 * attaching it to the site and naming it, then generating its photos.
 */
namespace Obremex.Download.Album.Baidu
{
    using Obremex.Download.Core;
    using Obremex.Download.Gather;

	public class BaiduAlbum : Album
	{
        public static Album createAlbum(Site site, PreviewAlbum previewAlbum, int albumIndex)
        {
            Album album = new BaiduAlbum();
            album.Id = previewAlbum.Id;
            album.AuthMode = previewAlbum.AuthMode;
            album.Parent = site;
            album.Plan = DownloadPlan.Plan;
            // Plan and status both start in the planned state.
            album.Status = DownloadStatus.Plan;
            album.CopyFromPreviewAlbum(previewAlbum);
            album.GenerateName(previewAlbum.Name);
            // Photo creation comes last and uses the preview's URL, photo count and the album
            // index.
            BaiduPhoto.createPhotos(album, previewAlbum.Url, previewAlbum.PhotoCount, albumIndex);
            return album;
        }
	}
}
