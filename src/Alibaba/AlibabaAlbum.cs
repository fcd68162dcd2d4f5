/*
 * Builds a planned album for a site from a preview album. It copies the preview's id, auth mode
 * and other data, names the album from the preview's name, then creates its photos from the
 * preview's URL and photo count.
 */
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;
using Obremex.Download.Gather;
namespace Obremex.Download.Album.Alibaba
{
	public class AlibabaAlbum : Album
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Album createAlbum(Site site, PreviewAlbum previewAlbum, int albumIndex)
		{
			Album album = new AlibabaAlbum();
			album.Id = previewAlbum.Id;
			album.AuthMode = previewAlbum.AuthMode;
			album.Parent = site;
			// New albums start with both the plan and the status set to Plan.
			album.Plan = DownloadPlan.Plan;
			album.Status = DownloadStatus.Plan;
			album.CopyFromPreviewAlbum(previewAlbum);
			album.GenerateName(previewAlbum.Name);
			AlibabaPhoto.createPhotos(album, previewAlbum.Url, previewAlbum.PhotoCount, albumIndex);
			return album;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AlibabaAlbum()
		{
			HandleProcess.Initialize();
		}
	}
}
