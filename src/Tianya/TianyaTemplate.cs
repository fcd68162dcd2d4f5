namespace Obremex.Download.Album.Tianya
{
    public class TianyaTemplate : Template
    {
        public TianyaTemplate()
        {
            Name = "天涯社区";
            Number = "tianya";
            Domain = "bbs.tianya.cn";
            UserInputText = "帖子地址";
        }
    }
}
