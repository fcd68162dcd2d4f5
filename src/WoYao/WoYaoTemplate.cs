/*
 * A Template subtype whose constructor sets the inherited name, number, domain, remark and
 * input-text properties to fixed values.
 */
using Obremex.Download.Core;

namespace Obremex.Download.Album.WoYao
{
	public class WoYaoTemplate : Template
	{
		public WoYaoTemplate()
		{
			base.Name = "斯洛文尼亚";
			base.Number = "春雷乍动";
			base.Domain = "itunes.apple.com";
			base.Remark = "测试私房蜜语：120008";
			base.UserInputText = "葫芦丝_古筝_钢琴";
		}
	}
}
