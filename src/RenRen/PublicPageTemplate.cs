/*
 * Defines a Template subclass whose constructor copies seven public-page settings from Resource
 * into its inherited properties.
 */
using System.Web;
using Newtonsoft.Json;


namespace Obremex.Download.Album.RenRen
{
    public class PublicPageTemplate : Template
    {
        public PublicPageTemplate()
        {
            // No input is taken; to change these settings, edit the matching Resource entries.
            this.Name = Resource.PublicPageTemplateName;
            this.Number = Resource.PublicPageTemplateNumber;
            this.Domain = Resource.PublicPageTemplateDomain;
            this.Remark = Resource.PublicPageTemplateRemark;
            this.UserInputTip = Resource.PublicPageTemplateUserInputTip;
            this.UserInputText = Resource.PublicPageTemplateUserInputText;
            this.HelpUrl = Resource.PublicPageTemplateHelpUrl;
        }
    }
}
