
/*
 * Describes the DuiTang source as a Template with a fixed name, number, domain, input tip and help
 * page, and enables running several album tasks.
 */
namespace Obremex.Download.Album.Others
{
    public class DuiTangTemplate : Template
    {
        public DuiTangTemplate()
        {
            this.Name = "堆糖网";
            this.Number = "832";
            this.Domain = "www.duitang.com";
            this.Remark = "";
            this.UserInputText = "";
            this.UserInputTip = "支持堆糖网主页及画集页, 推荐画集页!";
            this.HelpUrl = "https://jingyan.baidu.com/article/3c343ff7b948c643fbb19164.html";
            this.EnabelMultiTask = true;  //支持多图片集任务
        }
    }

}
