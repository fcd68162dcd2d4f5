/*
 * Sets up a download template whose constructor fills in its name, number, domain, input hints and
 * help link, and whose settings action opens a configuration window.
 */
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obremex.Download.Album.Yupoo
{
    public class YupooCommunityTemplate : Template
    {
        public YupooCommunityTemplate()
        {
            Name = "Yupoo社区";//模板名称
            Number = "K077";//模板编号
            Domain = "yupoo.com";//下载的图片地址

            Remark = "★ K060黄色XX社区也能用";//备注
            UserInputText = "社区链接(url)或者ID(id)";//输入框的备注文本
            // The accepted input forms are joined with \r\n so each shows on its own line.
            UserInputTip = "支持形如\r\nhttps://sampleshop.x.yupoo.example/categories/606561\r\nhttps://sampleshop.x.yupoo.example/categories/606561?page=2&isSubCate=false\r\nhttps://sampleshop.x.yupoo.example/categories/元素'dd15'的.a的href属性\r\nsampleshop/606561";//默认文本

            HelpUrl = "http://www.helpforum.example/thread-5267-1-1.html";//帮助文章的链接
            SettingShowName = "配置";//设置界面的名称

        }

        public override void CallSetting()
        {
            SettingForm settingForm = new SettingForm();
            // ShowDialog is modal, so CallSetting returns only after the user closes the settings
            // form.
            settingForm.ShowDialog();
        }

        
    }
}
