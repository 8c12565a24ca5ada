namespace BHYT
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>

    public partial class Window1 : System.Windows.Window
    {
        /// <summary>
        /// Holds only an empty grid; startup opens frmLogin.xaml instead.
        /// </summary>
        public Window1()
        {
            InitializeComponent();
        }
    }
}
