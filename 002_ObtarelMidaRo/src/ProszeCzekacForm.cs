using System.Threading;
using System.Windows.Forms;

namespace Obtarel.MidaRo
{
    public partial class ProszeCzekacForm : Form
    {
        public ProszeCzekacForm()
        {
            InitializeComponent();
        }

        private static ProszeCzekacForm _proszeCzekacForm;

        public static void ShowSplashScreen()
        {
            // utworzenie i uruchomienie nowego wątku
            var thread = new Thread(ShowForm) {IsBackground = true};
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        private static void ShowForm()
        {
            _proszeCzekacForm = new ProszeCzekacForm();
            Application.Run(_proszeCzekacForm);
        }

        // delegata do osobnego wątku zamykającego Wajta
        private delegate void CloseDelegate();
        public static void CloseForm()
        {
            // Close has to run on the splash thread that owns the window, and Invoke needs that
            // window's handle created.
            _proszeCzekacForm.Invoke(new CloseDelegate(CloseFormInternal));
        }
        private static void CloseFormInternal()
        { 
            _proszeCzekacForm.Close();
        }
    }
}
