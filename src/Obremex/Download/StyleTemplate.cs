/*
 * Defines a download template for one image site and the site handler it creates. The template
 * holds fixed metadata, and CreateSiteInstance builds a StyleSite linked back to it with a
 * 30-second request timeout. The site then works in order. init accepts or rejects the start URL,
 * and detach_tasks turns StartUrl into a single Set added to SelectedSets. detach_items fetches
 * that set's page, names the set and its parent from the title block, and adds one photo for each
 * matched image cell.
 */
using System;
using System.Linq;

namespace Obremex.Download
{
    public class StyleTemplate : Obremex.Download.Core.Template
    {
        public StyleTemplate()
        {
            this.Type = Obremex.Download.Core.TemplateType.System;
            this.Name = "美图站";//模板名称
            this.Number = "2014072000010";//模板编号
            this.Domain = "meitui.com";//网站域名
            this.CharSet = "gb2312";//网站字符编码
            this.Remark = "支持多任务（站点下的内容是正确的）";//模板说明
            this.UserInputText = "国内 内衣走光 明星惊秀";//用户输入的主题
            this.UserInputTip = "请输入主题。有效的输入如：国内 内衣走光 明星惊秀【目前仅支持下载同意网站下的所有主题】";//用户输入提示
            this.ButtonShowName = "浏览";//用户输入区域右边按钮的显示名字
            this.HelpUrl = "";//用户输入区域右侧帮助按钮指向的地址
            this.SettingShowName = "";//模板配置按钮名字
            this.EnabelMultiTask = true;//支持多任务（任务在列表中的显示）
            this.TemplateClassName = "StyleTemplate";//模板类名
            this.SiteClassName = "StyleSite";//站点类名
        }

        /// <summary>
        /// Each call returns a new StyleSite whose CurrentTemplate is this template, and
        /// detach_items later reads CharSet from it to decode pages.
        /// </summary>
        public override Obremex.Download.Core.Site CreateSiteInstance()
        {
            StyleSite site = new StyleSite();
            site.CurrentTemplate = this;
            site.webRequest.IOTimeout = 30000;//设置采集超时
            return site;
        }
    }

    public class StyleSite : Obremex.Download.Core.Site
    {
        /// <summary>
        /// The check is a plain prefix test, so any URL under that host passes and every other URL,
        /// including an https one, is rejected.
        /// </summary>
        public override bool init(string url)
        {
            //例如 图片下载站，url="http://xxx.veikan.cn/t1555.html"
            //输入http://xxx.veikan.cn/t1555.html"则返回true
            if (!url.StartsWith("http://xxx.veikan.cn"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Produces exactly one task and returns true on every path.
        /// </summary>
        public override bool detach_tasks()
        {

            Obremex.Download.Core.Set set = new Obremex.Download.Core.Set();

            //如果只能获取当前一个任务，则这里处理用户的输入
            if( !StartUrl.Contains("http") )
            {
                // Input without "http" is treated as a search string, so "s=abc" becomes the fixed
                // page URL followed by "abc", and input with no "s=" is left unchanged.
                StartUrl = StartUrl.Replace("s=", "http://xxx.veikan.cn/t1555.html"); //作为最简单的演示，这里假设网站采集规则User_Search获取到的是一个独立任务的url
            }


            Obremex.CommonLib.App.Log.OutputInfo(StartUrl);
            set.Url = StartUrl;


            //到了这里，说明detach_tasks方法正常运行完毕。
            //只需要把各种任务采集出来的Set对象添加到SelectedSets列表中，即表示任务获取成功了。
            //最后面这一点非常重要，这是会激活任务列表的关键

            SelectedSets.Add(set);

            return true;
        }


        public override void detach_items(Obremex.Download.Core.Set set)
        {
            //如果触发了暂停按钮，EnableRun为false，这样系统认为任务停止采集了
            if (!Obremex.Download.Engine.GatherManager.Instance.EnableRun)
            {
                return;
            }

            //这是必须写的代码。在detach_items开始，一定要调用这个方法
            Obremex.Download.Engine.GatherManager.Instance.RunPause();

            string html = webRequest.getStringData(set.Url, cc, CurrentTemplate.CharSet, 2);

            // A null or empty page ends the set with no photos and with neither the set nor its
            // parent renamed.
            if (string.IsNullOrEmpty(html))
            {
                return;
            }

            //获取主题
            string titleBlock = Obremex.CommonLib.Util.RegexHelper.MatchOnceSingleLine(html, @"<div class=""r_t_top"">.+?</div>");
            // Takes the link text of the first zi item that is directly followed by a colon item
            // inside the first r_t_top block.
            string topic = Obremex.CommonLib.Util.RegexHelper.MatchOnceMultiLine(titleBlock, @"<li class=""zi""><a.+?>(.+?)</a></li>\s*<li>:</li>");
            // parentTopic repeats the topic pattern but matches only when a tu_st item follows the
            // colon; the set's parent gets that name and the set itself gets topic.
            string parentTopic = Obremex.CommonLib.Util.RegexHelper.MatchOnceSingleLine(titleBlock, @"<li class=""zi""><a.+?>(.+?)</a></li>\s*<li>:</li>\s*?<li class=""tu_st"">.+?</li>");
            set.Parent.Name = parentTopic;

            set.GenerateName(topic);

            Obremex.CommonLib.App.Log.OutputInfo(parentTopic);
            Obremex.CommonLib.App.Log.OutputInfo(topic);


            //获取图片
            string pictureTable = Obremex.CommonLib.Util.RegexHelper.MatchOnceSingleLine(html, @"<div class=""l_r_c"">.+?</table>");
            // Each match is one table cell whose id is img_ plus digits, and cells without a
            // linked image ending in "/></a>" are not matched.
            System.Text.RegularExpressions.MatchCollection pictureCells = Obremex.CommonLib.Util.RegexHelper.MatchMultiLine(pictureTable, @"<td id=""img_(\d+)"".+?/></a>.+?</td>");
            foreach (System.Text.RegularExpressions.Match pictureCell in pictureCells)
            {
                string cellHtml = pictureCell.Value;
                string id = Obremex.CommonLib.Util.RegexHelper.MatchOnceMultiLine(cellHtml, @"id=""img_(\d+)"""); //序号
                string imageUrl = Obremex.CommonLib.Util.RegexHelper.MatchOnceMultiLine(cellHtml, @"<td id=""img_\d+"">[\s\S]+?<img.+?src=""(http.+?)""");
                if (imageUrl.StartsWith("http://tu"))
                {
                    imageUrl = "http://img" + imageUrl.Substring("http://tu".Length);
                }
                string alt = Obremex.CommonLib.Util.RegexHelper.MatchOnceMultiLine(cellHtml, @"<td id=""img_\d+"">[\s\S]+?alt=""(.+?)""");
                string prefix = Obremex.CommonLib.Util.RegexHelper.MatchOnceMultiLine(cellHtml, "");
                string fileName = Obremex.CommonLib.Net.Uri.getFilename(imageUrl);
                // Replace changes every occurrence of the file name in the URL, so ".../a.jpg"
                // with prefix "p" and alt "x" becomes ".../p_x_a.jpg".
                imageUrl = imageUrl.Replace(fileName, prefix+'_'+alt+'_'+fileName);

                string title = Obremex.CommonLib.Util.RegexHelper.MatchOnceMultiLine(cellHtml, @"title>(.+?)</");
                // The sequence number is the photo count before adding plus one, so photos are
                // numbered 1, 2, 3 in page order.
                set.AddPhoto(Obremex.Download.Core.Item.createPhoto(set, id, set.Photos.Count + 1, imageUrl, title));
            }
        }
    }
}
