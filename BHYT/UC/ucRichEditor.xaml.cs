/*
 * A user control that only loads its XAML layout in the constructor and adds no behaviour of its
 * own.
 */
namespace BHYT.UC {
    
    
    /// <summary>
    /// ucRichEditor
    /// </summary>
    public partial class ucRichEditor : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// ucRichEditor
        /// </summary>
        public ucRichEditor() {
            this.InitializeComponent();
        }
    }
}
