/*
 * Describes one album download source: it shows a modal settings form on request, creates site
 * objects linked back to this template, and its constructor fills every display and configuration
 * property from strings decoded at construction.
 */
namespace Obremex.Download.Album.Taobao
{
    using Obremex.Common;

    public class TaobaoTemplate : Template
    {
        public override void CallSetting()
        {
            TaobaoSettingForm form = new TaobaoSettingForm();
            // ShowDialog blocks until the user closes the form.
            form.ShowDialog();
        }

        public override Site CreateSiteInstance()
        {
            // Each call returns a new site whose CurrentTemplate points back to this template.
            return new TaobaoSite { CurrentTemplate = this };
        }

        public TaobaoTemplate()
        {
            this.Name = StringDecoder.GetInstance().Decode("‰­äɬ¯̱Ѵؾܸ࠴ଶฺશ຺༾");
            this.Number = StringDecoder.GetInstance().Decode("䭢ɮ˰ұʹֶڸެ");
            this.Domain = StringDecoder.GetInstance().Decode("䭤ɮϰѲմ׶۸ޮ।୴તຶ༦ၸ჊ᅼቮቤጦᒨᕪᘬᜮᠰᥲᨴᬶ᰸ᴺ᷼");
            this.Remark = StringDecoder.GetInstance().Decode("䭼ɮ̰﴾ؾܸ࠴ଶฺشຮ ႂሪᅦሪጪᔬᕰᜲ");
            // These three properties decode the same encoded string, so they get identical values.
            this.UserInputText = StringDecoder.GetInstance().Decode("䭺ɮʰҲڴޮ਀ଂ๤ર຀༂ၤሆᅨሊጬᐮᕨᘪᜬᠮᥰ");
            this.UserInputTip = StringDecoder.GetInstance().Decode("䭺ɮʰҲڴޮ਀ଂ๤ર຀༂ၤሆᅨሊጬᐮᕨᘪᜬᠮᥰ");
            this.ButtonShowName = StringDecoder.GetInstance().Decode("䭺ɮʰҲڴޮ਀ଂ๤ર຀༂ၤሆᅨሊጬᐮᕨᘪᜬᠮᥰ");
            this.HelpUrl = StringDecoder.GetInstance().Decode("䭾ɮϰӲٴڮݪࡦুอڲढορർ❾མဪᅬቮቪ኎ᕨᗦᜤᠦᡨᤪｬ");
            this.SettingShowName = StringDecoder.GetInstance().Decode("䭮ɮҰذܮ޸࠴⠶ళယུࡴʻͲϰ");
            // Turns on multi-task for this template.
            this.EnabelMultiTask = true;
        }
    }
}
