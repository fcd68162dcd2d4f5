/*
 * A Photo subtype that adds no members and keeps Photo's behavior unchanged.
 */
using Obremex.Download.Core;

namespace Obremex.Download.Album.Netease
{
	public class LofterPhoto : Photo
	{
		public LofterPhoto()
		{
		}
	}
}
