/*
 * Describes the Tieba site to the downloader: the constructor fills the inherited Template fields,
 * and TiebaPhoto derives from Photo without adding members.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obremex.AuthorizedCorporation;

namespace Obremex.Download.Album.Baidu
{
    public class TiebaTemplate:Template
    {
        public TiebaTemplate()
        {
            Name = "百度贴吧";
            Number = "2101";
            Domain = "tieba.baidu.com";
            Remark = "";
            // The input label and tip both ask the user for a post address.
            UserInputText = "贴子地址";
            UserInputTip = "填入贴子地址";
            HelpUrl = "http://downloader-help.example:88/b5k1/Help/Template/Tieba.html";
        }

    }
    public class TiebaPhoto : Photo
    {
        public TiebaPhoto()
        {

        }

    }
}
