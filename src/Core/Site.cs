using System.Collections.Generic;
using System.Net;
using Obremex.CommonLib.Net;

namespace Obremex.Download.Core;

/// <summary>
/// Gathers for a template: init checks the user's input, detach_tasks splits it into sets and
/// detach_items fills each set with its photos.
/// </summary>
public abstract class Site
{
    public Template CurrentTemplate { get; set; }
    public string Name { get; set; }
    public string StartUrl { get; set; }
    public List<Set> SelectedSets { get; } = new List<Set>();
    public CookieContainer cc { get; } = new CookieContainer();
    public WebRequestHelper webRequest { get; } = new WebRequestHelper();

    public abstract bool init(string url);

    public abstract bool detach_tasks();

    public abstract void detach_items(Set set);
}
