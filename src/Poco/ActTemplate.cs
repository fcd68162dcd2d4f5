using Newtonsoft.Json;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Poco
{
    /// <summary>
    /// Fills in the site details for this template, along with an account prompt, an empty-input
    /// error tip and a login-success marker.
    /// </summary>
    public class ActTemplate : Template
    {
        public ActTemplate()
        {
            Name = "激活版";
            Number = "1000";
            Domain = "pocox.com";
            Remark = "VIP2月20M,3日120,5日255元,七日350元,月付490";
            UserInputText = "账号";
            UserInputTip = "提示错误信息:输入不能为空";
            LoginSuccessFlag = "脚本输出的登录成功标志";
        }
    }
}
