using Obremex.CommonLib;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace Obremex.Download.Album.JD
{
    /// <summary>
    /// 脚本模板，提供一些基础的操作
    /// </summary>
    public class JDTemplate : Template
    {
        /// <summary>
        /// 构造函数，设置模板的基本信息
        /// </summary>        

        public JDTemplate()
        {
            Name = "黑龙江数字博物馆"; //无所谓
            // Keep this value unchanged, since the code is treated as a fixed identifier for the
            // template.
            Number = "bilibili_jd"; //编号固定		
            Domain = "hljsbwg.cn"; //域名
            Remark = "https://space.example/author"; //留空则显示脚本作者主页
            UserInputText = "收藏夹地址"; //输入框提示语 可空 但不要和其他模板相同
            ButtonShowName = "解析专辑地址"; //按钮名字 按钮名字 不应该超过4个字，否则显示不全		
            HelpUrl = "https://space.example/author"; //帮助网址
            SettingShowName = "个性化设置"; //为设置按钮显示特定的文字 一般最多3个字，推荐2个字

            EnabelMultiTask = true; //是否启用多任务 强烈建议启用
            // This encoding is used to decode the museum's pages; if it does not match what the
            // site actually serves, Chinese text in the results comes out garbled.
            CharSet = "utf-8"; //网页编码，gb2312 utf-8 GB18030都可能，你的下载结果需要中文的话，这项必须对，可以先用这个试试：System.Text.Encoding.Default.WebName;
        }

        /// <summary>
        /// 重写调用个性化设置，没有可不重写
        /// </summary>
        public override void CallSetting()
        {
            SettingForm fm = new SettingForm();
            // ShowDialog is modal, so the caller is blocked until the settings form is closed, and
            // any settings it changes are in place by the time this method returns.
            fm.ShowDialog();
        }
    }
}
