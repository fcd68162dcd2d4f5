/*
 * Collects every built-in template plus those returned by Template.GetUsableTemplate, then
 * reorders them so licensed ones come first. Fresh instances are created in a fixed order on each
 * call. The second pass drops templates without multi-task support when OnlyEnableMultiTask is
 * set. It also appends a marker to the Name of each unlicensed template, so the returned instances
 * are changed as well as sorted.
 */
using System.Collections.Generic;
using Obremex.Download.Core;
using Obremex.Download.Album.QQ;
using Obremex.Download.Album.Moko;
using Obremex.Download.Album.Tianya;
using Obremex.Download.Album.Searcher;
using Obremex.Download.Album.Amazon;
using Obremex.Download.Album.Yupoo;
using Obremex.Download.Album.DHGate;
using Obremex.Download.Album.Alibaba;
using Obremex.Download.Album.JD;

using Obremex.Download.Album.Netease;

using Obremex.Download.Album.Sina;
using Obremex.Download.Album.Baidu;
using Obremex.Download.Album.Huaban;
using Obremex.Download.Album.Poco;





using Obremex.Download.Album.PCOnline;
using Obremex.Download.Album.YiHaoDian;
using Obremex.Download.Album.Others;


using Obremex.Download.Album.WoYao;

using Obremex.Download.Album.RenRen;
using Obremex.Download.Album.Taobao;
using System.Runtime.CompilerServices;

namespace Obremex.Download.Album
{
	public class TemplateManager
	{
		/// <summary>
		/// 获取所有能用的模板
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<Template> GetUsableTemplate(bool isCheckLicense, bool OnlyEnableMultiTask = false)
		{
			List<Template> templates = new List<Template>();
			templates.Add(new QQSpaceExTemplate());
			templates.Add(new QQGroupTemplate());
			templates.Add(new QQWeiboTemplate());
			templates.Add(new YupooTemplate());
			templates.Add(new HuabanTemplate());
			templates.Add(new TaobaoTemplate());
			templates.Add(new AlibabaTemplate());
			templates.Add(new AlibabaEnTemplate());


			templates.Add(new AliexpressTemplate());

			templates.Add(new JDTemplate());
			templates.Add(new DHGateTemplate());
			templates.Add(new AmazonTemplate());
			templates.Add(new YiHaoDianTemplate());
			templates.Add(new BaiduTemplate());
			templates.Add(new TiebaTemplate());
			templates.Add(new TiebaPictureTemplate());
			templates.Add(new WeiboTemplate());
			templates.Add(new BlogAlbumTemplate());
			templates.Add(new BlogPhotoTemplate());
			templates.Add(new LofterTemplate());
			templates.Add(new PhotoTemplate());
			templates.Add(new ppTemplate());
			templates.Add(new MokoTemplate());
			templates.Add(new RenRen.SpaceAlbumTemplate());
			templates.Add(new PublicPageTemplate());

			templates.Add(new Poco.SpaceAlbumTemplate());
			templates.Add(new Poco.ActTemplate());
			
			templates.Add(new dpTemplate());
			templates.Add(new WoYaoTemplate());
			templates.Add(new TianyaTemplate());



			templates.Add(new YupooCommunityTemplate());

			templates.Add(new BaiduSearchTemplate());
			templates.Add(new BingSearchTemplate());
			templates.Add(new GoogleSearchTemplate());
			templates.Add(new TopitTemplate());
			templates.Add(new DuiTangTemplate());
			templates.Add(new DouBanTemplate());
			templates.Add(new SingleHtmlPageTemplate());


			templates.Add(new DZTemplate());

			#region 查找插件模板

			// Plugin templates are appended after the built-in ones and receive the same two
			// flags, so they also go through the licensing pass below.
			templates.AddRange(Template.GetUsableTemplate(isCheckLicense, OnlyEnableMultiTask));

			#endregion

			#region 处理licence、方便多任务过滤

			List<Template> TemplateOK = new List<Template>();
			List<Template> TemplateNotOK = new List<Template>();
			foreach (Template t in templates)
			{
				// With OnlyEnableMultiTask set, a template whose EnabelMultiTask is false is
				// dropped entirely rather than being listed as unlicensed.
				if (OnlyEnableMultiTask && !t.EnabelMultiTask)
				{
					continue;
				}
				// A template counts as licensed only if HasLicense returns true and isCheckLicense
				// is true. When isCheckLicense is false, every remaining template lands in the
				// unlicensed group.
				if (t.HasLicense() && isCheckLicense != false)
				{
					TemplateOK.Add(t);
				}
				else
				{
					// The suffix marks the template as unauthorized in its displayed name.
					t.Name += "【未授权】";
					TemplateNotOK.Add(t);
				}
			}
			// Rebuilding the list puts licensed templates first and unlicensed ones after, with
			// each group keeping its original order. For example, licensed A, unlicensed B and
			// licensed C come back as A, C, B.
			templates.Clear();
			templates.AddRange(TemplateOK);
			templates.AddRange(TemplateNotOK);

			#endregion

			return templates;
		}
	}
}
