/*
 * Describes the Baidu image search source by setting the inherited Template fields in the
 * constructor, and opens a modal settings form when CallSetting is called.
 */
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obremex.CommonLib;

namespace Obremex.Download.Album.Searcher
{	
	public class BaiduSearchTemplate:Template
	{	
		public BaiduSearchTemplate()
		{
			Name	= "百度图片搜索器";	
			
			Number	= "SEARCH_BAIDU";			
			
			Domain	= "image.baidu.com";
			
			// The parts are joined with \n, so each example keyword line shows on its own line.
			Remark	= "填上要搜索的关键词，可以进行多个搜索，可以设置搜索条件，甚至可以同时下载多个搜索目录" +
					 "\n比如搜索关键词"+
					 "\n菲奥娜 哨兵" +
					 "\n横沟正贵 哨兵"+
					 "\n";
					 			
			UserInputText = "搜索关键词";			
			
			SettingShowName = "百度图片搜索设置";
			
			HelpUrl="http://image.baidu.com";
			
		}	
				
		
		
		/// <summary>
		/// 调出百度图片搜索的专用设置
		/// </summary>
		public override void CallSetting()
		{
			BaiduSearchSettingForm form=new BaiduSearchSettingForm();
			// ShowDialog blocks the caller until the user closes the settings form.
			form.ShowDialog();
		}
	}
}
