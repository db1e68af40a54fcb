namespace BrameVan
{
    public class Class_EnDecryptions
    {
        // The main window's title: this product and its version.
        public string EVTANOR_PTZ_form_title()
        {
            return "BrameVan V4";
        }
    }
}
