/*
 * Builds a Huaban album from a preview album. It copies the id and auth mode, attaches the album
 * to its site, marks it as planned, then names it and creates its photos.
 */
using Obremex.Download.Gather;

namespace Obremex.Download.Album.Huaban;
public class HuabanAlbum : Album {
    # region public methods

    public static Album createAlbum(Site site, PreviewAlbum previewAlbum, int albumIndex) {
        Album album = new HuabanAlbum();

        album.Id = previewAlbum.Id;
        album.AuthMode = previewAlbum.AuthMode;
        album.Parent = site;
        album.Plan = DownloadPlan.Plan;
        album.Status = DownloadStatus.Plan;
        album.CopyFromPreviewAlbum(previewAlbum);
        album.GenerateName(previewAlbum.Name);

        // Photos are created last, once the album's fields and name are set, from the preview's
        // URL and photo count.
        HuabanPhoto.createPhotos(album, previewAlbum.Url, previewAlbum.PhotoCount, albumIndex);
        return album;
    }

    # endregion
}
