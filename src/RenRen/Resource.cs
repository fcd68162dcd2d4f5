namespace Obremex.Download.Album.RenRen;

/// <summary>
/// The texts of the RenRen public page template.
/// </summary>
internal static class Resource
{
    /// <summary>
    /// Internal constants: only this assembly reads them, and their values are fixed at compile
    /// time.
    /// </summary>
    public const string PublicPageTemplateName = "人人网公共主页";
    public const string PublicPageTemplateNumber = "publicpage";
    public const string PublicPageTemplateDomain = "page.renren.com";
    public const string PublicPageTemplateRemark = "";
    public const string PublicPageTemplateUserInputTip = "输入公共主页地址";
    public const string PublicPageTemplateUserInputText = "";
    public const string PublicPageTemplateHelpUrl = "";
}
