namespace Obremex.Download.Album.Baidu
{
    public class TiebaPictureTemplate : Template
    {
        public TiebaPictureTemplate()
        {
            Name = "百度贴吧图片";
            // Number is text, not a count; Program compares it exactly with the argument.
            Number = "2102";
            Domain = "tieba.baidu.com";
            UserInputText = "贴子地址";
        }
    }
}
