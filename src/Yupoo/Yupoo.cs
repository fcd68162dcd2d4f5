/*
 * Defines a photo type and a download template for one album source. The template constructor
 * fills the inherited descriptive fields (name, number, domain, remark, input text and tip, help
 * link, settings label) from string lookups and turns on multi-task mode. CallSetting shows a
 * settings form.
 */
namespace Obremex.Download.Album.Yupoo
{
    /// <summary>
    /// Adds no members of its own; its constructor only makes the same static call that the
    /// template constructor makes first.
    /// </summary>
    public class YupooCommunityPhoto : Photo
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public YupooCommunityPhoto()
        {
            Obremex.Download.Album.Yupoo.eJnHnFFEpEmlCQmkVB.eWK97ZHZd8El3E8K9m.CgrHVJOzQxKIP();
        }
    }
    public class YupooTemplate : Template
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public YupooTemplate()
        {
            Obremex.Download.Album.Yupoo.eJnHnFFEpEmlCQmkVB.eWK97ZHZd8El3E8K9m.CgrHVJOzQxKIP();
            // Each text property is read from eF0YZf0gO with its own numeric key, so no label text
            // appears literally here.
            base.Name = Obremex.Download.Album.Yupoo.eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(75698);
            base.Number = Obremex.Download.Album.Yupoo.eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(75714);
            base.Domain = Obremex.Download.Album.Yupoo.eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(75756);
            base.Remark = Obremex.Download.Album.Yupoo.eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(75796);
            base.UserInputText = Obremex.Download.Album.Yupoo.eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(75826);
            base.UserInputTip = Obremex.Download.Album.Yupoo.eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(75840);
            base.HelpUrl = Obremex.Download.Album.Yupoo.eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(75912);
            base.SettingShowName = Obremex.Download.Album.Yupoo.eYO1TM7iGlKLL86lCw.empvh6dZSo5pSUG8BZ.eF0YZf0gO(75966);
            // This flag is set as a fixed literal, unlike the looked-up text fields above.
            base.EnabelMultiTask = true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void CallSetting()
        {
            // A new SettingForm is created on every call and is not kept, and the result of
            // ShowDialog is ignored.
            Obremex.Download.Album.Yupoo.SettingForm settingForm = new Obremex.Download.Album.Yupoo.SettingForm();
            settingForm.ShowDialog();
        }
    }
}
