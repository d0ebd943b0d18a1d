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
        private static readonly AutoResetEvent _formaUtworzona = new AutoResetEvent(false);

        public static void ShowSplashScreen()
        {
            // utworzenie i uruchomienie nowego wątku
            var thread = new Thread(ShowForm) {IsBackground = true};
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Returns only once the form and its handle exist, so CloseForm can always invoke it.
            _formaUtworzona.WaitOne();
        }

        private static void ShowForm()
        {
            _proszeCzekacForm = new ProszeCzekacForm();
            _proszeCzekacForm.CreateHandle();
            _formaUtworzona.Set();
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
