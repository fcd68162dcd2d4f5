using System.Linq;
using System.Windows.Forms;
using Obremex.Download.Album;
using Obremex.Download.Core;
using Xunit;

namespace Downloader.Tests;

public class TemplateTests
{
    /// <summary>
    /// The template with that Number, as the start finds it: the plug-ins come from Plugins.
    /// </summary>
    internal static Template Find(string number)
    {
        // Single throws when no template, or more than one, has that Number.
        return TemplateManager.GetUsableTemplate(true).Single(t => t.Number == number);
    }

    [Fact]
    public void ListsBuiltInsInOrderThenPlugIns_AllUnlicensed()
    {
        var templates = TemplateManager.GetUsableTemplate(true);

        // Compared element by element, so order matters; SpaceAlbumTemplate appears twice, and its
        // name alone cannot tell the two entries apart.
        Assert.Equal(new[]
        {
            "QQSpaceExTemplate", "QQGroupTemplate", "QQWeiboTemplate", "YupooTemplate", "HuabanTemplate",
            "TaobaoTemplate", "AlibabaTemplate", "AlibabaEnTemplate", "AliexpressTemplate", "JDTemplate",
            "DHGateTemplate", "AmazonTemplate", "YiHaoDianTemplate", "BaiduTemplate", "TiebaTemplate",
            "TiebaPictureTemplate", "WeiboTemplate", "BlogAlbumTemplate", "BlogPhotoTemplate", "LofterTemplate",
            "PhotoTemplate", "ppTemplate", "MokoTemplate", "SpaceAlbumTemplate", "PublicPageTemplate",
            "SpaceAlbumTemplate", "ActTemplate", "dpTemplate", "WoYaoTemplate", "TianyaTemplate",
            "YupooCommunityTemplate", "BaiduSearchTemplate", "BingSearchTemplate", "GoogleSearchTemplate",
            "TopitTemplate", "DuiTangTemplate", "DouBanTemplate", "SingleHtmlPageTemplate", "DZTemplate",
            "StyleTemplate", "ZmnxzTemplate",
        }, templates.Select(t => t.GetType().Name));
        // Every Name ends with this suffix here, so an exact Name comparison must include it.
        Assert.All(templates, t => Assert.EndsWith("【未授权】", t.Name));
    }

    [Fact]
    public void MultiTaskFilterKeepsOnlyMultiTaskTemplatesInOrder()
    {
        // The second argument keeps only multi-task templates, in the order of the full list.
        var templates = TemplateManager.GetUsableTemplate(true, true);

        Assert.Equal(new[]
        {
            "YupooTemplate", "HuabanTemplate", "TaobaoTemplate", "AlibabaTemplate", "AliexpressTemplate",
            "JDTemplate", "AmazonTemplate", "YiHaoDianTemplate", "TopitTemplate", "DuiTangTemplate",
            "DouBanTemplate", "StyleTemplate", "ZmnxzTemplate",
        }, templates.Select(t => t.GetType().Name));
    }

    [Fact]
    public void CallSettingShowsTheTemplatesDialogModally()
    {
        string caption = null;
        bool modal = false;
        // A Windows Forms timer ticks on this thread's message loop, which the modal dialog runs,
        // so it can inspect and close the dialog while CallSetting blocks.
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += (sender, e) =>
        {
            // The first open form is taken to be the dialog, so no other form may be open.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault();
            if (dialog != null)
            {
                timer.Stop();
                caption = dialog.Text;
                modal = dialog.Modal;
                dialog.Close();
            }
        };
        timer.Start();

        // 57070, not 57071, which is AlibabaEnTemplate, is expected to open the Alibaba dialog.
        Find("57070").CallSetting();

        Assert.Equal("阿里巴巴设置", caption);
        // Modal is true only for a form shown with ShowDialog.
        Assert.True(modal);
    }
}
