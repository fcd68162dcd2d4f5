namespace Obremex.Download.Album.QQ
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Download source for albums on the QQ microblog service; its display and input fields are all
    /// set once in the constructor.
    /// </summary>
    public class QQWeiboTemplate : Template
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public QQWeiboTemplate()
        {
            // Runs before any string is fetched, so the lookups below happen only after this call
            // returns.
            RuntimeGuard.Loader.Initialize();
            this.Name = StringVault.Decoder.Get(0x8dbc);
            this.Number = StringVault.Decoder.Get(0x8dc8);
            this.Domain = StringVault.Decoder.Get(0x8de6);
            this.Remark = StringVault.Decoder.Get(0x8e0a);
            this.UserInputText = StringVault.Decoder.Get(0x8e20);
            this.UserInputTip = StringVault.Decoder.Get(0x8e2e);
            this.SettingShowName = StringVault.Decoder.Get(0x8e4a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void CallSetting()
        {
            // Modal, so the caller waits until the settings dialog is closed.
            new WeiboSettingForm().ShowDialog();
        }
    }
}
