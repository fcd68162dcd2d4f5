using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Obremex.CommonLib.Util;
using Obremex.Download.Engine;

namespace Obremex.Download.Album.Taobao
{
    /// <summary>
    /// Gathers the pictures of pages: one set per address the user enters, and of each set only the
    /// pages that the patterns of DataPages name.
    /// </summary>
    public class TaobaoSite : Site
    {
        public List<List<string>> DataPages { get; } = new List<List<string>>();

        public virtual void detach_data_packages(Set set)
        {
            DataPages.Add(new List<string> { @"item\.taobao\.com/item\.htm\?id=\d+" });
        }

        public override bool init(string url)
        {
            string[] lines = Lines(url);
            // Every non-empty line must be an absolute address whose scheme starts with http;
            // empty input gives no lines and is refused.
            return lines.Length > 0 && lines.All(line => Uri.TryCreate(line, UriKind.Absolute, out Uri address) && address.Scheme.StartsWith("http"));
        }

        public override bool detach_tasks()
        {
            foreach (string line in Lines(StartUrl))
            {
                // One set per line, in input order; blank lines are already gone.
                SelectedSets.Add(new Set { Url = line });
            }
            return SelectedSets.Count > 0;
        }

        public override void detach_items(Set set)
        {
            if (!GatherManager.Instance.EnableRun)
            {
                return;
            }
            GatherManager.Instance.RunPause();

            // detach_data_packages adds a group on every call, so without this clear the patterns
            // would pile up set after set.
            DataPages.Clear();
            detach_data_packages(set);
            // A set whose address matches no pattern is never fetched and keeps no name and no
            // photos.
            if (!DataPages.SelectMany(group => group).Any(pattern => Regex.IsMatch(set.Url, pattern)))
            {
                return;
            }

            string page = webRequest.getStringData(set.Url, cc, CurrentTemplate.CharSet, 2);
            set.GenerateName(RegexHelper.MatchOnceSingleLine(page, @"<title>(.*?)</title>"));
            foreach (Match img in RegexHelper.MatchMultiLine(page, @"<img[^>]+src=[""'](https?://[^""']+)[""']"))
            {
                string url = img.Groups[1].Value;
                // Index and Id count from 1 in page order, after any photos the set already holds.
                int index = set.Photos.Count + 1;
                set.AddPhoto(Item.createPhoto(set, index.ToString(), index, url, CommonLib.Net.Uri.getFilename(url)));
            }
        }

        private static string[] Lines(string text)
        {
            // CR and LF are split apart, so CRLF gives an empty piece that the filter drops.
            return text.Split('\r', '\n').Select(line => line.Trim()).Where(line => line.Length > 0).ToArray();
        }
    }
}
