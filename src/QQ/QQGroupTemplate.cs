
/*
 * Describes a group-album source by filling the fields inherited from Template in its constructor
 * and adding nothing else.
 */
namespace Obremex.Download.Album.QQ
{
    public class QQGroupTemplate : Template
    {
        public QQGroupTemplate()
        {
            Name = "群相册";
            Number = "QQGroup";
            // Two host names share one string, separated by a pipe.
            Domain = "qun.qzone.qq.com|h5.qzone.qq.com";
            Remark = "有一些问题漏图，对用户多的群造成极大隐患。所以不建议使用";
            UserInputText = "12345678";
            HelpUrl= "zmQQGroup.html";
        }
    }
}
