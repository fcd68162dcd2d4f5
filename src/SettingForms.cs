using System.Windows.Forms;

namespace Obremex.Download.Album
{
    /// <summary>
    /// A template's settings dialog, opened modally by its CallSetting.
    /// </summary>
    public class SettingForm : Form
    {
        /// <summary>
        /// The parameterless dialog gets the generic caption; subclasses pass their own.
        /// </summary>
        public SettingForm() : this("设置")
        {
        }

        /// <summary>
        /// Protected, so only subclasses choose a caption.
        /// </summary>
        protected SettingForm(string caption)
        {
            Text = caption;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }

    public class AlibabaSettingForm : SettingForm
    {
        public AlibabaSettingForm() : base("阿里巴巴设置") { }
    }

    public class MokoSettingForm : SettingForm
    {
        public MokoSettingForm() : base("Moko设置") { }
    }

    public class LofterSettingForm : SettingForm
    {
        public LofterSettingForm() : base("Lofter设置") { }
    }

    public class WeiboSettingForm : SettingForm
    {
        public WeiboSettingForm() : base("腾讯微博设置") { }
    }

    public class BaiduSearchSettingForm : SettingForm
    {
        public BaiduSearchSettingForm() : base("百度图片搜索设置") { }
    }

    public class GoogleSearchSettingForm : SettingForm
    {
        public GoogleSearchSettingForm() : base("谷歌搜索设置") { }
    }

    public class TaobaoSettingForm : SettingForm
    {
        public TaobaoSettingForm() : base("淘宝设置") { }
    }

    public class YiHaoDianSettingForm : SettingForm
    {
        public YiHaoDianSettingForm() : base("易好店设置") { }
    }
}

namespace Obremex.Download.Album.Yupoo
{
    /// <summary>
    /// Inside Yupoo a bare SettingForm would name this class itself, so the base is written as
    /// Album.SettingForm.
    /// </summary>
    public class SettingForm : Album.SettingForm
    {
        public SettingForm() : base("又拍设置") { }
    }
}
