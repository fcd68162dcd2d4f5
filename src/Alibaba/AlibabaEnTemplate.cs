namespace Obremex.Download.Album.Alibaba
{
    /// <summary>
    /// Number is the key that the start and the tests' Find look a template up by.
    /// </summary>
    public class AlibabaEnTemplate : Template
    {
        public AlibabaEnTemplate()
        {
            Name = "阿里巴巴国际站";
            Number = "57071";
            Domain = "alibaba.com";
            UserInputText = "产品地址";
        }
    }
}
