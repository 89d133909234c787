#pragma warning disable 1591

namespace Isportive {
    
    
    /// <summary>
    /// seConnecter
    /// </summary>
    public partial class seConnecter : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        /// <summary>
        /// LayoutRoot Grid.
        /// </summary>
        internal System.Windows.Controls.Grid LayoutRoot;
        
        /// <summary>
        /// image1 Image.
        /// </summary>
        internal System.Windows.Controls.Image image1;
        
        /// <summary>
        /// textBoxLog TextBox.
        /// </summary>
        internal System.Windows.Controls.TextBox textBoxLog;
        
        /// <summary>
        /// button1 Button.
        /// </summary>
        internal System.Windows.Controls.Button button1;
        
        /// <summary>
        /// passwordBoxPwd TextBox.
        /// </summary>
        internal System.Windows.Controls.TextBox passwordBoxPwd;
        
        /// <summary>
        /// textBlock1 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock1;
        
        /// <summary>
        /// textBlock2 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock2;
        
        /// <summary>
        /// textBlock3 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock3;
        
        /// <summary>
        /// textBoxCode TextBox.
        /// </summary>
        internal System.Windows.Controls.TextBox textBoxCode;
        
        /// <summary>
        /// hyperlinkButtonMdp HyperlinkButton.
        /// </summary>
        internal System.Windows.Controls.HyperlinkButton hyperlinkButtonMdp;
        
        /// <summary>
        /// hyperlinkButtonCode HyperlinkButton.
        /// </summary>
        internal System.Windows.Controls.HyperlinkButton hyperlinkButtonCode;
        
        /// <summary>
        /// textBlockErreur TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlockErreur;
        
        /// <summary>
        /// button2 Button.
        /// </summary>
        internal System.Windows.Controls.Button button2;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Isportive;component/seConnecter.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.image1 = ((System.Windows.Controls.Image)(this.FindName("image1")));
            this.textBoxLog = ((System.Windows.Controls.TextBox)(this.FindName("textBoxLog")));
            this.button1 = ((System.Windows.Controls.Button)(this.FindName("button1")));
            this.passwordBoxPwd = ((System.Windows.Controls.TextBox)(this.FindName("passwordBoxPwd")));
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock1")));
            this.textBlock2 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock2")));
            this.textBlock3 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock3")));
            this.textBoxCode = ((System.Windows.Controls.TextBox)(this.FindName("textBoxCode")));
            this.hyperlinkButtonMdp = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hyperlinkButtonMdp")));
            this.hyperlinkButtonCode = ((System.Windows.Controls.HyperlinkButton)(this.FindName("hyperlinkButtonCode")));
            this.textBlockErreur = ((System.Windows.Controls.TextBlock)(this.FindName("textBlockErreur")));
            this.button2 = ((System.Windows.Controls.Button)(this.FindName("button2")));
        }
    }
}

#pragma warning restore 1591
