/*
 * Sets up a download template by filling inherited Template settings in its constructor: display
 * name, number, target domain, remark, input label and tip, help link, and a multi-task flag
 * enabled.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obremex.Download.Core;
using System.Web;
using System.Runtime.CompilerServices;

namespace Obremex.Download.Album.Alibaba
{
    /// <summary>
    /// 全球速卖通
    /// </summary>
    public class AliexpressTemplate : Template
    {
        /// <summary>
        /// The attribute stops the JIT from inlining this constructor into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AliexpressTemplate()
        {
            this.Name = "浏全球速卖通";
            this.Number = "4";
            this.Domain = "aliexpress.com";
            this.Remark = "包括相册内所有图片";
            this.UserInputText = "链接";
            this.UserInputTip = "详情页、类目页、搜索页等";
            this.ButtonShowName = "";
            this.HelpUrl = "http://www.baidu.com";
            this.EnabelMultiTask = true;
        }
    }
}
