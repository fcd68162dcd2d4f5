namespace Obremex.Download.Album.Others
{
    public class DZTemplate : Template
    {
        public DZTemplate()
        {
            Name = "Discuz论坛";
            // Lower case; the start must be given exactly this text to pick it.
            Number = "discuz";
            Domain = "discuz.net";
            UserInputTip = "帖子地址";
        }
    }
}
