using System.Windows.Forms;

namespace BrameVan
{
    // The IP camera's video window. Nothing creates one in this version.
    public class VideoForm : Form
    {
        public int m_iLoginID = 0;     // login handle of the IP camera (EVTANOR_SDK)
    }
}
