/*
 * Describes one download template and builds the matching site object, which carries a
 * back-reference to the template that created it.
 */
using Obremex.Download.Core;
using Obremex.Download.Album.Taobao;
using System.Runtime.CompilerServices;

namespace Obremex.Download
{
    public class ZmnxzTemplate : TaobaoTemplate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ZmnxzTemplate()
            : base()
        {
            this.Name = "掌柜男性专区";
            // Number holds the fully qualified class name, while TemplateClassName and
            // SiteClassName hold the short names of this class and its site class.
            this.Number = "Obremex.Download.ZmnxzTemplate";
            this.Remark = "下载任意中秋男性专区上模特图片。\r\n输入任意中秋男性专区上模特图片地址，自动识别相关图片，支持多个模特图片地址，服装图片按模特主题分别保存\r\n模特图片地址格式：http://club.zamplus.com/collocation/show/id/243426.html。";
            this.TemplateClassName = "ZmnxzTemplate";
            this.SiteClassName = "ZmnxzSite";
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Site CreateSiteInstance()
        {
            ZmnxzSite site = new ZmnxzSite();
            // The back-reference is set before returning, so callers always receive a site already
            // tied to this template.
            site.CurrentTemplate = this;
            return site;
        }
    }
}
