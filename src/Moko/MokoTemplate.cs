/*
 * A download template that fills its base-class descriptive properties in the constructor, each
 * from StringDecryptor.Decrypt with a numeric key, and opens a settings window when its settings
 * action is called.
 */
namespace Obremex.Download.Album.Moko
{
    using RuntimeInit;
    using StringProtection;

    public class MokoTemplate: Template
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CallSetting()
        {
            // ShowDialog blocks, so CallSetting returns only after the user closes the settings
            // form.
            new MokoSettingForm().ShowDialog();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MokoTemplate()
        {
            // Runs before any Decrypt call below, so its setup is done first.
            ModuleInitializer.Initialize();
            base.Name = StringDecryptor.Decrypt(25556);
            base.Number = StringDecryptor.Decrypt(25564);
            base.Domain = StringDecryptor.Decrypt(25586);
            base.Remark = StringDecryptor.Decrypt(25624);
            base.UserInputText = StringDecryptor.Decrypt(25640);
            base.UserInputTip = StringDecryptor.Decrypt(25654);
            base.ButtonShowName = StringDecryptor.Decrypt(25682);
            base.HelpUrl = StringDecryptor.Decrypt(25694);
            base.CharSet = StringDecryptor.Decrypt(25754);
        }
    }
}
