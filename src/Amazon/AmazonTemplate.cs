/*
 * Sets up a Template subclass: the constructor fills its name, number, domain, remark, input text,
 * button, help link, settings label and charset from a keyed string lookup and enables multiple
 * tasks, and CallSetting opens a settings form.
 */
using Obremex.Download.Album;
using Obremex.Download.Common.DownloadEngine.WebPageInfo;

namespace Obremex.Download.Album.Amazon
{
    /**//// <summary>
    /// Amazon相册下载类
    /// </summary>
    public class AmazonTemplate : Template
    {
        /**/// <summary>
        /// 构造方法
        /// </summary>
        public AmazonTemplate()
        {
            // Called first, before any of the property lookups below.
            eJnHnFFEpEmlCQmkVB.eWK97ZHZd8El3E8K9m.CgrHVJOzQxKIP();
            // Each text property is fetched by its own integer key rather than written inline.
            this.Name = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(0x28a7d);

            this.Number = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(0x28a8f);

            this.Domain = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(0x28a9e);

            this.Remark = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(0x28ac0);

            this.UserInputText = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(0x28aca);

            this.ButtonShowName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(0x28ada);

            this.HelpUrl = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(0x28ae6);

            this.SettingShowName = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(0x28b02);

            this.CharSet = eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(0x28b0e);

            // The only property given a literal value instead of a looked-up string.
            this.EnabelMultiTask = true;
        }

        /**/// <summary>
        /// 调用配置方法
        /// </summary>
        public override void CallSetting()
        {
            SettingForm settingForm = new SettingForm();
            // ShowDialog is modal, so CallSetting returns only after the settings form is closed.
            settingForm.ShowDialog();
        }
    }
}
