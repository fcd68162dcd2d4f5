using System;
using System.Collections.Generic;
using System.Linq;

namespace Obremex.Download.Album;

/// <summary>
/// The start: no arguments lists the usable templates; NUMBER ADDRESS... gathers with that
/// template; --setting NUMBER opens its settings dialog.
/// </summary>
public static class Program
{
    [STAThread]
    public static int Main(string[] args)
    {
        // The tests' Find passes the same true argument, so the start and the tests see one list.
        List<Template> templates = TemplateManager.GetUsableTemplate(true);
        if (args.Length == 0)
        {
            foreach (Template t in templates)
            {
                Console.WriteLine(t.Number + "\t" + t.Name + "\t" + t.Domain);
            }
            return 0;
        }

        bool setting = args[0] == "--setting";
        // With "--setting" and no number, "--setting" itself is looked up as a Number.
        string number = setting && args.Length > 1 ? args[1] : args[0];
        Template template = templates.FirstOrDefault(t => t.Number == number);
        if (template == null)
        {
            Console.Error.WriteLine("没有编号为 " + number + " 的模板");
            return 1;
        }
        if (setting)
        {
            template.CallSetting();
            return 0;
        }

        Site site = template.CreateSiteInstance();
        if (site == null)
        {
            Console.Error.WriteLine("模板 " + number + " 在这里没有站点");
            return 1;
        }
        // All later arguments become one newline-separated input, so each address is one line for
        // init and detach_tasks.
        site.StartUrl = string.Join("\n", args.Skip(1));
        if (!site.init(site.StartUrl))
        {
            Console.Error.WriteLine("模板 " + number + " 不接受这个输入: " + site.StartUrl);
            return 1;
        }
        site.detach_tasks();
        foreach (Set set in site.SelectedSets)
        {
            // Each set gets its Parent before detach_items, as the tests' Gather does too.
            set.Parent = site;
            site.detach_items(set);
            Console.WriteLine(site.Name + " / " + set.Name);
            foreach (Photo photo in set.Photos)
            {
                Console.WriteLine(photo.Index + "\t" + photo.Name + "\t" + photo.Url);
            }
        }
        return 0;
    }
}
