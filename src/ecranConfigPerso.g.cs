#pragma warning disable 1591

namespace Isportive {
    
    
    /// <summary>
    /// ecranConfigPerso
    /// </summary>
    public partial class ecranConfigPerso : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        /// <summary>
        /// LayoutRoot Grid.
        /// </summary>
        internal System.Windows.Controls.Grid LayoutRoot;
        
        /// <summary>
        /// image1 Image.
        /// </summary>
        internal System.Windows.Controls.Image image1;
        
        /// <summary>
        /// textBlock1 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock1;
        
        /// <summary>
        /// button1 Button.
        /// </summary>
        internal System.Windows.Controls.Button button1;
        
        /// <summary>
        /// textBlockLog TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlockLog;
        
        /// <summary>
        /// textBoxLog TextBox.
        /// </summary>
        internal System.Windows.Controls.TextBox textBoxLog;
        
        /// <summary>
        /// textBlock6 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock6;
        
        /// <summary>
        /// textBoxPwd TextBox.
        /// </summary>
        internal System.Windows.Controls.TextBox textBoxPwd;
        
        /// <summary>
        /// textBlock7 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock7;
        
        /// <summary>
        /// textBoxCode TextBox.
        /// </summary>
        internal System.Windows.Controls.TextBox textBoxCode;
        
        /// <summary>
        /// image2 Image.
        /// </summary>
        internal System.Windows.Controls.Image image2;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Isportive;component/ecranConfigPerso.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.image1 = ((System.Windows.Controls.Image)(this.FindName("image1")));
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock1")));
            this.button1 = ((System.Windows.Controls.Button)(this.FindName("button1")));
            this.textBlockLog = ((System.Windows.Controls.TextBlock)(this.FindName("textBlockLog")));
            this.textBoxLog = ((System.Windows.Controls.TextBox)(this.FindName("textBoxLog")));
            this.textBlock6 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock6")));
            this.textBoxPwd = ((System.Windows.Controls.TextBox)(this.FindName("textBoxPwd")));
            this.textBlock7 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock7")));
            this.textBoxCode = ((System.Windows.Controls.TextBox)(this.FindName("textBoxCode")));
            this.image2 = ((System.Windows.Controls.Image)(this.FindName("image2")));
            this.button2 = ((System.Windows.Controls.Button)(this.FindName("button2")));
        }
    }
}

#pragma warning restore 1591
