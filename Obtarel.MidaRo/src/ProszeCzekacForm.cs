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
        private static readonly AutoResetEvent _formaPokazana = new AutoResetEvent(false);

        public static void ShowSplashScreen()
        {
            // A splash still shown (a login asked for during a refresh) serves the inner caller
            // too; the first CloseForm ends it.
            if (_proszeCzekacForm != null && !_proszeCzekacForm.IsDisposed) return;
            // utworzenie i uruchomienie nowego wątku
            var thread = new Thread(ShowForm) {IsBackground = true};
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Returns only once the form is shown, so the close that CloseForm invokes always ends
            // the splash's message loop and its thread.
            _formaPokazana.WaitOne();
        }

        private static void ShowForm()
        {
            _proszeCzekacForm = new ProszeCzekacForm();
            _proszeCzekacForm.Shown += (sender, e) => _formaPokazana.Set();
            Application.Run(_proszeCzekacForm);
        }

        // delegata do osobnego wątku zamykającego Wajta
        private delegate void CloseDelegate();
        public static void CloseForm()
        {
            // Closing has to run on the splash thread that owns the window, and Invoke needs that
            // window's handle created. A splash that an inner caller already ended is left.
            if (_proszeCzekacForm.IsDisposed) return;
            _proszeCzekacForm.Invoke(new CloseDelegate(CloseFormInternal));
        }
        private static void CloseFormInternal()
        { 
            // Disposed rather than closed: Mono ignores Close while another form's dialog (the
            // login form) is the active window, which leaves the splash and its loop running.
            _proszeCzekacForm.Dispose();
        }
    }
}
