using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Obremex.AuthorizedCorporation;

namespace Obremex.Download.Core;

public enum TemplateType
{
    System
}

/// <summary>
/// A download source: what the user sees of it, and the site that does its work.
/// </summary>
public class Template
{
    public TemplateType Type { get; set; }
    public string Name { get; set; }
    public string Number { get; set; }
    public string Domain { get; set; }
    public string CharSet { get; set; }
    public string Remark { get; set; }
    public string UserInputText { get; set; }
    public string UserInputTip { get; set; }
    public string ButtonShowName { get; set; }
    public string HelpUrl { get; set; }
    public string SettingShowName { get; set; }
    public string LoginSuccessFlag { get; set; }
    public string TemplateClassName { get; set; }
    public string SiteClassName { get; set; }
    public bool EnabelMultiTask { get; set; }

    /// <summary>
    /// The site that gathers for this template; a template without one returns null.
    /// </summary>
    public virtual Site CreateSiteInstance()
    {
        return null;
    }

    /// <summary>
    /// Opens the template's settings dialog; a template without one does nothing.
    /// </summary>
    public virtual void CallSetting()
    {
    }

    public bool HasLicense()
    {
        return LicenseServer.Check(Number);
    }

    /// <summary>
    /// The plug-in templates: every public, non-abstract Template in the assemblies of the folder
    /// Plugins beside the main assembly. TemplateManager filters and marks them.
    /// </summary>
    public static List<Template> GetUsableTemplate(bool isCheckLicense, bool OnlyEnableMultiTask)
    {
        List<Template> templates = new List<Template>();
        // CodeBase is where the main assembly was loaded from, also where a test runner shadow-copies it.
        string folder = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Template).Assembly.CodeBase).LocalPath), "Plugins");
        if (!Directory.Exists(folder))
        {
            return templates;
        }
        foreach (string file in Directory.GetFiles(folder, "*.dll"))
        {
            foreach (System.Type type in Assembly.LoadFrom(file).GetExportedTypes())
            {
                if (!type.IsAbstract && typeof(Template).IsAssignableFrom(type))
                {
                    templates.Add((Template)Activator.CreateInstance(type));
                }
            }
        }
        return templates;
    }
}
