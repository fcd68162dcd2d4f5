/*
 * Turns a preview album of a single HTML page into a download album. The factory copies the
 * preview's id and auth mode, attaches the site as parent, marks the album as planned, copies the
 * remaining preview properties and derives a name. It then creates the photos from the preview's
 * URL, photo count and album index.
 */
using Obremex.CommonLib;
using Obremex.Download.Rule;
using Obremex.Download.Gather;
using Obremex.Download.Utility;
using Obremex.Download.AddIn;
using Obremex.Download.Album.Site;

using Obremex.Download.Album;

namespace Obremex.Download.Album.Others
{
    /// <summary>
    /// 单一页的组图
    /// </summary>
    public class SingleHtmlPageAlbum : Album
    {
        /// <param name="albumIndex">专辑位于前辑列表的索引</param>
        public static Album createAlbum(Site.Site site, PreviewAlbum previewAlbum, int albumIndex)
        {
            Album newAlbum = new SingleHtmlPageAlbum();

            newAlbum.Id = previewAlbum.Id;
            newAlbum.AuthMode = previewAlbum.AuthMode;

            newAlbum.Parent = site;

            // Plan and status both start as planned before any photos are created.
            newAlbum.Plan = DownloadPlan.Plan;
            newAlbum.Status = DownloadStatus.Plan;

            //把预览专辑中的属性接到正式专辑上来
            newAlbum.CopyFromPreviewAlbum(previewAlbum);

            //proposedName 候选名称
            newAlbum.GenerateName(previewAlbum.Name);

            //创建相片
            SingleHtmlPagePhoto.createPhotos(newAlbum, previewAlbum.Url, previewAlbum.PhotoCount,albumIndex);

            return newAlbum;
        }
    }
}
