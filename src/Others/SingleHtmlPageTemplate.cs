/*
 * Defines a template whose name, number, domain, remark, input text, tip, help URL and setting
 * label are all filled from string lookups when it is constructed. Calling its settings action
 * opens a settings form.
 */
using Obremex.Download.General;
using Obremex.Download.Common;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;
namespace Obremex.Download.Album.Others
{
	public class SingleHtmlPageTemplate : Template
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SingleHtmlPageTemplate()
		{
			HandleProcess.Initialize();
			Name = EncodedStrings.Get(62158);
			Number = EncodedStrings.Get(62180);
			Domain = EncodedStrings.Get(62226);
			Remark = EncodedStrings.Get(62274);
			UserInputText = EncodedStrings.Get(62306);
			UserInputTip = EncodedStrings.Get(62320);
			HelpUrl = EncodedStrings.Get(62396);
			SettingShowName = EncodedStrings.Get(62452);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void CallSetting()
		{
			SettingForm settingForm = new SettingForm();
			// ShowDialog blocks until the user closes the form, and its dialog result is
			// discarded.
			settingForm.ShowDialog();
		}
	}
}
