// Stand-in for the licence server that Template.HasLicense asks; the real one can't be had here.
// It always refuses, so every template is listed as unlicensed.
namespace Obremex.AuthorizedCorporation;

public static class LicenseServer
{
    public static bool Check(string templateNumber)
    {
        return false;
    }
}
