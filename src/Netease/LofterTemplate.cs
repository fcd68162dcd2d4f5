/*
 * Describes the Lofter source as a Template: the constructor sets its fixed name, number, domain,
 * input tip, help page and UTF-8 character set, and CallSetting opens a settings dialog.
 */
using Obremex.Download.Album.Netease;

namespace Obremex.Download.Album.Netease
{
    public class LofterTemplate : Template
    {
        public LofterTemplate()
        {
            this.Name = "Lofter";
            this.Number = "852";
            this.Domain = "lofter.com";
            this.Remark = "";
            this.UserInputText = "";
            this.UserInputTip = "独立图片主页或专辑页地址, 可以浏览Lofter网站挑选";
            this.HelpUrl = "https://jingyan.baidu.com/article/a08763d553db002b4941cb09.html"; //帮助页地址
            this.CharSet = "utf-8";
        }

        public override void CallSetting()
        {
            LofterSettingForm dlgSetting = new LofterSettingForm();
            // ShowDialog blocks until the user closes the form, and its result is ignored.
            dlgSetting.ShowDialog();
        }
    }

}
