/*
 * Defines an album download template whose constructor fills the inherited display name,
 * identifier, domain, input prompt, help link and settings label, and enables multitask mode;
 * CallSetting opens its settings form.
 */
using Obremex.Download.Core;

namespace Obremex.Download.Album.Alibaba
{
    /// <summary>
    /// 阿里巴巴：https://album.1688.com/pl-91567673.html#sd=2
    /// </summary>
    public class AlibabaTemplate : Template
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AlibabaTemplate()
        {
            this.Name = "阿里巴巴";
            this.Number = "57070";
            this.Domain = "album.1688.com";
            this.Remark = "模式：相册";
            this.UserInputText =  "相册地址";
            this.UserInputTip = "比如 https://album.1688.com/pl-91567673.html#sd=2";
            this.HelpUrl = "http://help.example/album/alibaba.html";
            // The settings entry reuses the template's display name.
            this.SettingShowName = this.Name;
            this.EnabelMultiTask = true;//允许多任务
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CallSetting()
        {
            AlibabaSettingForm f = new AlibabaSettingForm();
            // ShowDialog is modal, so CallSetting returns only after the user closes the form.
            f.ShowDialog();
        }
    }
}
