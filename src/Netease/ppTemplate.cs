namespace Obremex.Download.Album.Netease
{
    public class ppTemplate : Template
    {
        public ppTemplate()
        {
            Name = "网易摄影";
            Number = "853";
            Domain = "pp.163.com";
            // Sets UserInputTip, not UserInputText as the Alibaba and Tieba templates do.
            UserInputTip = "摄影师主页或作品地址";
        }
    }
}
