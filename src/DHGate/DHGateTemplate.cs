namespace Obremex.Download.Album.DHGate
{
    public class DHGateTemplate : Template
    {
        public DHGateTemplate()
        {
            Name = "敦煌网";
            // Not every Number is digits; lookups compare the text exactly, case included.
            Number = "dhgate";
            Domain = "dhgate.com";
            UserInputText = "产品地址";
        }
    }
}
