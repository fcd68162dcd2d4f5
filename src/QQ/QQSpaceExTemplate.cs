/*
 * Describes the QQ Zone 2012 album template by filling the inherited Template properties in its
 * constructor, and overrides CallSetting to show a settings dialog.
 */
using Obremex.Download.Common;

namespace Obremex.Download.Album.QQ
{
    /// <summary>
    /// QQ空间相册模板类
    /// </summary>
    public class QQSpaceExTemplate : Template
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public QQSpaceExTemplate()
            : base()
        {
            this.Name = "QQ空间相册2012";
            this.Number = "ST020121";
            this.Domain = "photo.qzone.qq.com";
            this.Remark = "抓取QQ空间相册2012版中的照片";
            this.UserInputText = "100000001";
            this.HelpUrl = "http://photo-av2012.qzone.qq.com/cgi-bin/common/cgi_get_photo_url?uin=100000001&taid=114514&param=2J_400_300_0";
            this.SettingShowName = "查看参数";
        }
        #endregion

        #region 调用设置
        /// <summary>
        /// 调用设置
        /// </summary>
        public override void CallSetting()
        {
            SettingForm sf = new SettingForm();
            // ShowDialog blocks until the user closes the form, so CallSetting returns only after
            // the dialog is dismissed, and nothing is read back from it.
            sf.ShowDialog();
        }
        #endregion             
    }
}
