/*
 * Presets a Template for photo.163.com album pages, with fixed labels and an empty input that the
 * user fills with an album ID.
 */
namespace Obremex.Download.Album.Netease
{
    public class PhotoTemplate : Template
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public PhotoTemplate()
        {
            Name = "图片";
            Number = "http://jigsaw.w3.org/css-validator/images/vcss";
            Domain = "photo.163.com";
            Remark = "";
            // Starts blank so the user must supply the album ID.
            UserInputText = "";
            UserInputTip = "相册ID";
            HelpUrl = "http://photo.163.com/217021666_551468/0#217021666-551468-0_0";
        }
    }
}
