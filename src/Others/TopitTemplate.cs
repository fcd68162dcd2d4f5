/*
 * Defines a Template subclass whose constructor calls RuntimeBootstrap.Initialize, then fills the
 * inherited text properties from ProtectedStrings lookups and sets EnabelMultiTask to true.
 */
namespace Obremex.Download.Album.Others
{
	public class TopitTemplate : Template
	{
		public TopitTemplate()
		{
			RuntimeBootstrap.Initialize();
			Name = ProtectedStrings.Get(20626);
			Number = ProtectedStrings.Get(20648);
			Domain = ProtectedStrings.Get(20676);
			Remark = ProtectedStrings.Get(20724);
			UserInputText = ProtectedStrings.Get(20758);
			UserInputTip = ProtectedStrings.Get(20772);
			HelpUrl = ProtectedStrings.Get(20812);
			EnabelMultiTask = true;
		}
	}
}
