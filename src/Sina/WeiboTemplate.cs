
/*
 * Describes the Sina Weibo template. Its constructor sets the name, number, domain, remark,
 * cookie-entry prompt and help link.
 */
namespace Obremex.Download.Album.Sina
{
    public class WeiboTemplate : Template
    {
        public WeiboTemplate() {

            Name = "新浪微博";

            Number = "B001";

            Domain = "www.weibo.com";

            Remark = "使用“新浪微博”的cookie生成文本模式的图片地址";

            UserInputText = "请复制已经登录的新浪微博的cookie值，放到这里，然后点“确定”按钮";

            HelpUrl = "http://wiki.helpdocs.example/w/#B001";
        }
    }
}
