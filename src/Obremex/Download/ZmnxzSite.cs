/*
 * Registers one regular-expression pattern for page addresses as the data pages that this site
 * type processes.
 */
using System.Collections.Generic;
using Obremex.Download.Core;
using Obremex.Download.Album.Taobao;
using System.Runtime.CompilerServices;

namespace Obremex.Download
{
    public class ZmnxzSite : TaobaoSite
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void detach_data_packages(Set set)
        {

            List<string> list = new List<string>();
            // The pattern is a regular expression, so \\d+ matches the numeric page id and the
            // dots are left unescaped.
            list.Add("http://club.zamplus.com/collocation/show/id/\\d+.html");
            this.DataPages.Add(list);


        }
    }
}
