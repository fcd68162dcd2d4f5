/*
 * Builds a DuiTang album from a preview album by copying the preview's id, auth mode and other
 * fields, attaching it to the given site, and marking it as a planning task.
 */
using Obremex.Download.Album.Bases;
using Obremex.Download.Album.Base;
using Obremex.Download.Gather;

namespace Obremex.Download.Album.Others
{
    /// <summary>
    /// 堆糖网专辑
    /// </summary>
    public class DuiTangAlbum : Album
    {
        public static Album createAlbum(Site site, PreviewAlbum previewAlbum, int albumIndex)
        {
            Album album = new DuiTangAlbum();
            album.Id = previewAlbum.Id;
            album.AuthMode = previewAlbum.AuthMode;
            album.Parent = site;
            album.Plan = DownloadPlan.Plan; //构建专辑属于分析任务
            album.Status = DownloadStatus.Plan;
            album.CopyFromPreviewAlbum(previewAlbum);
            album.GenerateName(previewAlbum.Name); //不使用站点名称,否则可能造成专辑目录太深
            //创建专辑图片
            DuiTangPhoto.createPhotos(album, previewAlbum.Url, previewAlbum.PhotoCount, albumIndex);

            return album;
        }
    }
}
