/*
 * Defines a template whose constructor fills in its display name, number, domain, remark, input
 * prompt, help link and multi-task flag.
 */
namespace Obremex.Download.Album.Others
{
    public class DouBanTemplate : Template
    {
        /// <summary>
        /// 啄木鸟图片下载器：带1000、系列图片集
        /// </summary>
        public DouBanTemplate()
        {
            Name = "啄木鸟图片下载器：带1000、系列图片集";
            Number = "template2010_7_22";
            Domain = "gallery.example/ig3.html";
            Remark = "带1000、系列图片集";
            UserInputText = "请输入地址：";
            UserInputTip = "参数说明：带1000、系列图片集";
            HelpUrl = "http://help.example/ig-douban.html";
            EnabelMultiTask = true;
        }
    }
}
