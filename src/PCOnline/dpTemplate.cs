/*
 * Fills in the fixed template values for the dp.pcauto.com.cn site: display name, number, domain,
 * empty remark and user-input prompts.
 */
namespace Obremex.Download.Album.PCOnline;
public class dpTemplate : Template {
    # region public methods

    public dpTemplate():base() {
        Name = "太平洋影像";
        Number = "0138";
        Domain = "dp.pcauto.com.cn";
        Remark = "";
        UserInputText = "用户";
        UserInputTip = "说出太平洋影像，得到神Key";
    }

    # endregion
}
