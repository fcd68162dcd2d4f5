
/*
 * Pairs a site template, whose constructor fills the inherited Template fields, with a photo type
 * that adds nothing to Photo.
 */
namespace Obremex.Download.Album.RenRen
{
    //人人相册
    public class SpaceAlbumTemplate : Template
    {
        public SpaceAlbumTemplate()
        {
            Name = "album.renren.com";
            Number = "spacealbum";
            Domain = "www.renren.com|album.renren.com";
            Remark = "教程: http://jingyan.baidu.com/article/bb1e6928a4d046c20af3c473.html，用户设置：http://i.renren.com/setting/basic2";
            // The embedded CRLF makes this tip span two lines.
            UserInputTip = "输入用户登录ID\r\n(选取单张照片后才能下载)";
            UserInputText = "";
            HelpUrl = "zmSpaceAlbum.html";
        }
    }

    public class SpaceAlbumPhoto : Photo
    {
        public SpaceAlbumPhoto()
        {
        }
    }
}
