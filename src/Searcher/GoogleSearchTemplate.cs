/*
 * Defines a Google search template whose constructor fills the inherited descriptors and whose
 * CallSetting override opens the settings form modally.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obremex.Download.Album.Searcher;
using Obremex.AuthorizedCorporation;
using System.Collections.Concurrent;
using System.Web;

namespace Obremex.Download.Album.Searcher
{
    public class GoogleSearchTemplate : Template
    {
        public GoogleSearchTemplate()
        {
            Name = "谷歌搜索器";
            Number = "1234";
            Domain = "google.com.sg";
            Remark = "强大的搜索引擎";
            UserInputText = "关键字";
            SettingShowName="设置";
            HelpUrl = "http://downloader-help.example:88/b5k1/Help/Template/Google.html";
        }

        public override void CallSetting()
        {
            GoogleSearchSettingForm form = new GoogleSearchSettingForm();
            // ShowDialog blocks until the form closes, so CallSetting returns only after the user
            // finishes with it.
            form.ShowDialog();
        }


    }
}
