// Stand-ins for the runtime that hides some templates' strings; that runtime can't be had here.
// Each initializer does nothing, and each lookup returns its argument as text, undecoded.

namespace Obremex.Download.Common.DownloadEngine.WebPageInfo
{
    // Amazon
    public static class eJnHnFFEpEmlCQmkVB
    {
        public static class eWK97ZHZd8El3E8K9m
        {
            public static void CgrHVJOzQxKIP()
            {
            }
        }
    }

    public static class eYO1TM7iGlKLL86lCw
    {
        public static class empvh6dZSo5pSUG8BZ
        {
            public static string eF0YZf0gO(int id)
            {
                return id.ToString();
            }
        }
    }
}

namespace Obremex.Download.Album.Yupoo.eJnHnFFEpEmlCQmkVB
{
    public static class eWK97ZHZd8El3E8K9m
    {
        public static void CgrHVJOzQxKIP()
        {
        }
    }
}

namespace Obremex.Download.Album.Yupoo.eYO1TM7iGlKLL86lCw
{
    public static class empvh6dZSo5pSUG8BZ
    {
        public static string eF0YZf0gO(int id)
        {
            return id.ToString();
        }
    }
}

namespace Obremex.Download.Album.Moko.RuntimeInit
{
    public static class ModuleInitializer
    {
        public static void Initialize()
        {
        }
    }
}

namespace Obremex.Download.Album.Moko.StringProtection
{
    public static class StringDecryptor
    {
        public static string Decrypt(int id)
        {
            return id.ToString();
        }
    }
}

namespace Obremex.Download.General
{
    // SingleHtmlPage
    public static class HandleProcess
    {
        public static void Initialize()
        {
        }
    }

    public static class EncodedStrings
    {
        public static string Get(int id)
        {
            return id.ToString();
        }
    }
}

namespace Obremex.Download.Album.Others
{
    // Topit
    public static class RuntimeBootstrap
    {
        public static void Initialize()
        {
        }
    }

    public static class ProtectedStrings
    {
        public static string Get(int id)
        {
            return id.ToString();
        }
    }
}

namespace Obremex.Download.Album.QQ.RuntimeGuard
{
    public static class Loader
    {
        public static void Initialize()
        {
        }
    }
}

namespace Obremex.Download.Album.QQ.StringVault
{
    public static class Decoder
    {
        public static string Get(int id)
        {
            return id.ToString();
        }
    }
}

namespace Obremex.Common
{
    // Taobao
    public class StringDecoder
    {
        private static readonly StringDecoder instance = new StringDecoder();

        public static StringDecoder GetInstance()
        {
            return instance;
        }

        public string Decode(string text)
        {
            return text;
        }
    }
}
