/*
 * Defines a template that sets its display text, domain, help path, settings labels and character
 * sets, and opens a modal settings form when settings are called.
 */
using System.Windows.Forms;

namespace Obremex.Download.Album.YiHaoDian
{
    public class YiHaoDianTemplate : Template
    {
        public YiHaoDianTemplate()
        {
            Name = "啄木鸟图片下载器：易好圈";
            Number = "template2010_10_26";
            Domain = "www.yihaodian.com";
            Remark = "易好店，支持HTTPS，支持设置";
            UserInputText = "请输入地址：";
            UserInputTip = "参数说明：易好店";
            ButtonShowName = "高级设置";
            HelpUrl = "/ig-ehowdian.html";
            SettingShowName = "易好店设置";
            CharSet = "utf8,gbk";
            EnabelMultiTask = true;
        }

        public override void CallSetting()
        {
            YiHaoDianSettingForm form = new YiHaoDianSettingForm();
            // ShowDialog blocks until the user closes the form, and its result is not read.
            form.ShowDialog();
        }
    }
}
