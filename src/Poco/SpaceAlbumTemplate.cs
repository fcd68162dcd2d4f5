namespace Obremex.Download.Album.Poco
{
    /// <summary>
    /// Another template class has this short name; the template list shows it twice.
    /// </summary>
    public class SpaceAlbumTemplate : Template
    {
        public SpaceAlbumTemplate()
        {
            Name = "POCO空间相册";
            Number = "1001";
            Domain = "my.poco.cn";
            UserInputTip = "相册地址";
        }
    }
}
