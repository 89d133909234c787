#pragma warning disable 1591

namespace Isportive {
    
    
    /// <summary>
    /// MainPage
    /// </summary>
    public partial class MainPage : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        /// <summary>
        /// LayoutRoot Grid.
        /// </summary>
        internal System.Windows.Controls.Grid LayoutRoot;
        
        /// <summary>
        /// TitlePanel StackPanel.
        /// </summary>
        internal System.Windows.Controls.StackPanel TitlePanel;
        
        /// <summary>
        /// textBlock2 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock2;
        
        /// <summary>
        /// image1 Image.
        /// </summary>
        internal System.Windows.Controls.Image image1;
        
        /// <summary>
        /// ContentPanel Grid.
        /// </summary>
        internal System.Windows.Controls.Grid ContentPanel;
        
        /// <summary>
        /// image2 Image.
        /// </summary>
        internal System.Windows.Controls.Image image2;
        
        /// <summary>
        /// button1 Button.
        /// </summary>
        internal System.Windows.Controls.Button button1;
        
        /// <summary>
        /// button2 Button.
        /// </summary>
        internal System.Windows.Controls.Button button2;
        
        /// <summary>
        /// textBlock1 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock1;
        
        /// <summary>
        /// buttonConfig Button.
        /// </summary>
        internal System.Windows.Controls.Button buttonConfig;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/Isportive;component/MainPage.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.TitlePanel = ((System.Windows.Controls.StackPanel)(this.FindName("TitlePanel")));
            this.textBlock2 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock2")));
            this.image1 = ((System.Windows.Controls.Image)(this.FindName("image1")));
            this.ContentPanel = ((System.Windows.Controls.Grid)(this.FindName("ContentPanel")));
            this.image2 = ((System.Windows.Controls.Image)(this.FindName("image2")));
            this.button1 = ((System.Windows.Controls.Button)(this.FindName("button1")));
            this.button2 = ((System.Windows.Controls.Button)(this.FindName("button2")));
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock1")));
            this.buttonConfig = ((System.Windows.Controls.Button)(this.FindName("buttonConfig")));
        }
    }
}

#pragma warning restore 1591
