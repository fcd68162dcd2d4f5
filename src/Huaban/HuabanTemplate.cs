/*
 * Fills in the fixed template values for the Huaban site: display name, number, domain, empty
 * remark, user-input prompts and help page.
 */
namespace Obremex.Download.Album.Huaban;
public class HuabanTemplate : Template {
    # region public methods

    public HuabanTemplate():base() {
        Name = "花瓣";
        Number = "1116";
        Domain = "huaban.com";
        Remark = "";
        UserInputText = "用户";
        UserInputTip = "说出花瓣，得到神Key";
        HelpUrl = "https://finance.sina.com.cn/roll/2020-07-07/doc-iivhvpwx9385587.shtml";

        // Only this flag is set beyond the shared fields.
        EnabelMultiTask = true;
    }

    # endregion
}
