/*
 * Runs the main window, where a folder picker fills the btnDuongDan control with the chosen folder
 * path; TestData only holds a text and a number.
 */
namespace BHYT
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : DevExpress.Xpf.Core.DXWindow
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void btnDuongDan_DefaultButtonClick(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog Folder = new System.Windows.Forms.FolderBrowserDialog();
            System.Windows.Forms.DialogResult result = Folder.ShowDialog();
            // The dialog result is compared by its enumeration name, so only an OK choice updates
            // the text, and cancelling leaves it unchanged.
            if (result.ToString().Equals("OK"))
            {
                string newpath = Folder.SelectedPath;
                string drive = newpath.Substring(0, 2);
                string rest = newpath.Substring(2, newpath.Length - 2);
                btnDuongDan.Text = drive + rest.Replace(@"\", @"\");
            }
        }
    }

    class TestData
    {
        public string Text { get; set; }
        public int Number { get; set; }
    }

}
