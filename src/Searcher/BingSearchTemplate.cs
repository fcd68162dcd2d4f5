namespace Obremex.Download.Album.Searcher
{
    public class BingSearchTemplate : Template
    {
        public BingSearchTemplate()
        {
            Name = "必应图片搜索器";
            // Upper case with an underscore; the start must be given this exact text.
            Number = "SEARCH_BING";
            Domain = "cn.bing.com";
            UserInputText = "搜索关键词";
        }
    }
}
