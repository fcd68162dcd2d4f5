/*
 * Configures a download template by assigning fixed values to properties inherited from Template
 * in its parameterless constructor, so every new instance starts with the same settings.
 */
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Obremex.CommonLib;
using Obremex.Download.Album.Sina;

namespace Obremex.Download.Album.Sina
{
    /// <summary>
    /// 新浪微博 相册模板
    /// </summary>
    public class BlogAlbumTemplate : Template
    {
        /// <summary>
        /// 新浪微博相册模板构造
        /// </summary>
        public BlogAlbumTemplate()
            : base()
        {
            // These assignments run after base(), so they replace any values the Template
            // constructor gave these properties.
            Name = "5paw5rWq5b6u5Y2a";
            // Number is assigned a string, not a numeric value.
            Number = "6ZW/5bqm(double)";
            Domain = "ezEwMH0uc2luYS5jb20uY24=";
            Remark = "aHR0cHM6Ly9ibG9nLnNpbmEuY29tLmNuL3V7eztUcF9kzrYuKz0tMCw0LjsyMywyw7DOtM7OzvRyzgo=";
            UserInputTip = "5q2M5omA5Zyo55So5oi357yW5Y2377yM5q2k6YOo5YiG5Li65Z2X5Y23(Youid)";
            UserInputText = "e156xz1uzsw+1MqiX1dicJzWIEC6PcWmO3XJ3dHH/b3zUHdpdsI6aDP9U3Lh2jxnQ0lsXT7SiNLwToTu1NLa084yacut5+rKX1l1R3f+6/7S9QUduNFcuLoipLsh(/details/album)";
            LoginSuccessFlag = "aHR0cHM6Ly9ibG9nLnNpbmEuY29tLmNuL3M.(/login)";
            HelpUrl = "aHR0cHM6Ly9udHdpdGNoLnBsb3ZlcmluZm8uaGsvc2luYS9ibG9nLzEzNTAjY29sbGVjdGlvbg==";
        }
    }
}
