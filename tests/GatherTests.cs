using System.Collections.Generic;
using System.Linq;
using System.Text;
using Obremex.Download.Core;
using Xunit;

namespace Downloader.Tests;

/// <summary>
/// Each test gathers as the start does: the site from the template, init and detach_tasks on the
/// user's input, then detach_items for each set, with the pages served by a PageServer.
/// </summary>
public class GatherTests
{
    /// <summary>
    /// Every request goes to PageServer, so this address only has to be a key of its pages.
    /// </summary>
    private const string StylePage = "http://xxx.veikan.cn/t1555.html";

    private static Site Gather(Template template, string input)
    {
        Site site = template.CreateSiteInstance();
        // StartUrl is set before init, as the start does; TaobaoSite's detach_tasks reads
        // StartUrl, not init's argument.
        site.StartUrl = input;
        Assert.True(site.init(input));
        Assert.True(site.detach_tasks());
        foreach (Set set in site.SelectedSets)
        {
            set.Parent = site;
            site.detach_items(set);
        }
        return site;
    }

    [Fact]
    public void StyleTemplateGathersEachPictureCellOfThePage()
    {
        string page = "<html><div class=\"r_t_top\"><ul>\n" +
            "<li class=\"zi\"><a href=\"/c/7.html\">明星惊秀</a></li>\n<li>:</li>\n<li class=\"tu_st\">海边写真</li></ul></div>\n" +
            "<div class=\"l_r_c\"><table><tr>\n" +
            "<td id=\"img_1\"><a href=\"/p/1.html\"><img src=\"http://tu.veikan.cn/a/1.jpg\" alt=\"海边\"/></a><title>第一张</title></td>\n" +
            "<td id=\"img_2\"><a href=\"/p/2.html\"><img src=\"http://img.veikan.cn/a/2.jpg\" alt=\"沙滩\"/></a><title>第二张</title></td>\n" +
            "</tr></table></div></html>";
        using PageServer server = new PageServer(Encoding.GetEncoding("gb2312"), new Dictionary<string, string> { [StylePage] = page });

        Site site = Gather(TemplateTests.Find("2014072000010"), StylePage);

        Set set = Assert.Single(site.SelectedSets);
        Assert.Equal("明星惊秀", site.Name);
        Assert.Equal("明星惊秀", set.Name);
        // The expected addresses differ from the served src: tu.veikan.cn becomes img.veikan.cn,
        // and the alt text goes into the file name, as in _海边_1.jpg.
        Assert.Equal(new[] { "1 1 第一张 http://img.veikan.cn/a/_海边_1.jpg", "2 2 第二张 http://img.veikan.cn/a/_沙滩_2.jpg" },
            set.Photos.Select(p => p.Id + " " + p.Index + " " + p.Name + " " + p.Url));
    }

    [Fact]
    public void StyleSiteEndsASetWithoutPhotosWhenThePageFailsOrLacksTheCategoryBlock()
    {
        // The server is stopped at once, so the next gather reaches no listener and its page fetch
        // fails.
        using (new PageServer(Encoding.UTF8, new Dictionary<string, string>()))
        {
        }
        // A failed fetch must leave the set without photos rather than throw.
        Assert.Empty(Gather(TemplateTests.Find("2014072000010"), StylePage).SelectedSets[0].Photos);

        using PageServer server = new PageServer(Encoding.UTF8, new Dictionary<string, string>
        {
            [StylePage] = "<table><td id=\"img_1\"><a><img src=\"http://img.veikan.cn/a/1.jpg\" alt=\"x\"/></a></td></table>",
        });
        Set set = Gather(TemplateTests.Find("2014072000010"), StylePage).SelectedSets[0];
        // Without the category block the name is empty text, not null.
        Assert.Equal("", set.Name);
        Assert.Empty(set.Photos);
    }

    [Fact]
    public void InitRefusesInputThatIsNotTheSitesAddress()
    {
        Assert.False(TemplateTests.Find("2014072000010").CreateSiteInstance().init("http://www.example.com/t1555.html"));
        Assert.False(TemplateTests.Find("2014072000010").CreateSiteInstance().init(""));
        // One line that is not an absolute address, here a bare number, refuses the whole input.
        Assert.False(TemplateTests.Find("Obremex.Download.ZmnxzTemplate").CreateSiteInstance().init("http://club.zamplus.com/collocation/show/id/1.html\n243426"));
        Assert.False(TemplateTests.Find("Obremex.Download.ZmnxzTemplate").CreateSiteInstance().init(""));
    }

    [Fact]
    public void ZmnxzTemplateGathersThePicturesOfEachOutfitPage()
    {
        string first = "http://club.zamplus.com/collocation/show/id/243426.html";
        string second = "http://club.zamplus.com/collocation/show/id/243427.html";
        using PageServer server = new PageServer(Encoding.UTF8, new Dictionary<string, string>
        {
            [first] = "<html><head><title>休闲 搭配</title></head><body><img src=\"http://img.zamplus.com/m/a.jpg?w=1\"><img src=\"/local.png\"><img class=\"x\" src='https://img.zamplus.com/m/b.jpg'></body></html>",
            [second] = "<html><head><title> 商务/搭配 </title></head><body><img src=\"http://img.zamplus.com/m/c.jpg\"></body></html>",
        });

        // The blank line between the two addresses must not add a set.
        Site site = Gather(TemplateTests.Find("Obremex.Download.ZmnxzTemplate"), first + "\r\n\r\n" + second);

        // The relative /local.png is skipped, so b.jpg gets index 2; the title " 商务/搭配 " is
        // expected as 商务搭配, trimmed and without the slash.
        Assert.Equal(new[] { "休闲 搭配: 1 a.jpg http://img.zamplus.com/m/a.jpg?w=1, 2 b.jpg https://img.zamplus.com/m/b.jpg", "商务搭配: 1 c.jpg http://img.zamplus.com/m/c.jpg" },
            site.SelectedSets.Select(s => s.Name + ": " + string.Join(", ", s.Photos.Select(p => p.Index + " " + p.Name + " " + p.Url))));
    }

    [Fact]
    public void TaobaoSiteGathersNothingFromAnAddressThatMatchesNoPattern()
    {
        string about = "http://club.zamplus.com/about.html";
        using PageServer server = new PageServer(Encoding.UTF8, new Dictionary<string, string>
        {
            [about] = "<title>关于</title><img src=\"http://img.zamplus.com/logo.jpg\">",
        });

        Set set = Assert.Single(Gather(TemplateTests.Find("Obremex.Download.ZmnxzTemplate"), about).SelectedSets);

        // Null, not empty: no title is read when no pattern matches.
        Assert.Null(set.Name);
        Assert.Empty(set.Photos);
    }
}
