namespace BHYT
{
    /// <summary>
    /// Interaction logic for frmLogin.xaml
    /// </summary>
    public partial class frmLogin : System.Windows.Window
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnDangNhap_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Only a known user name with its password opens MainWindow; otherwise the login stays.
            if (new BHYT.Server.Bll.NguoiDungBll().ValidationUser(txtTenDangNhap.Text, txtMatKhau.Password))
            {
                new MainWindow().Show();
                Close();
            }
            else
                System.Windows.MessageBox.Show("Tên đăng nhập hoặc mật khẩu không đúng.", Title);
        }
    }
}
