/*
 * Fills in the site details for this template and the text that prompts the user to enter a post
 * Id.
 */
using Newtonsoft.Json;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Baidu
{
	public class BaiduTemplate : Template
	{
        public BaiduTemplate()
        {
            Name = "百度贴吧";
            Number = "105";
            Domain = "tieba.baidu.com";
            Remark = "可以爬取指定楼层的图片,QQ152141416";
            UserInputText = "帖子Id";
        }
    }
}
