#pragma warning disable 1591

namespace Isportive {
    
    
    /// <summary>
    /// ecranConfigSyst
    /// </summary>
    public partial class ecranConfigSyst : Microsoft.Phone.Controls.PhoneApplicationPage {
        
        /// <summary>
        /// LayoutRoot Grid.
        /// </summary>
        internal System.Windows.Controls.Grid LayoutRoot;
        
        /// <summary>
        /// buttonValidation Button.
        /// </summary>
        internal System.Windows.Controls.Button buttonValidation;
        
        /// <summary>
        /// LienBox TextBox.
        /// </summary>
        internal System.Windows.Controls.TextBox LienBox;
        
        /// <summary>
        /// textBlock1 TextBlock.
        /// </summary>
        internal System.Windows.Controls.TextBlock textBlock1;
        
        /// <summary>
        /// button1 Button.
        /// </summary>
        internal System.Windows.Controls.Button button1;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/Isportive;component/ecranConfigSyst.xaml", System.UriKind.Relative));
            this.LayoutRoot = ((System.Windows.Controls.Grid)(this.FindName("LayoutRoot")));
            this.buttonValidation = ((System.Windows.Controls.Button)(this.FindName("buttonValidation")));
            this.LienBox = ((System.Windows.Controls.TextBox)(this.FindName("LienBox")));
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock1")));
            this.button1 = ((System.Windows.Controls.Button)(this.FindName("button1")));
            this.button2 = ((System.Windows.Controls.Button)(this.FindName("button2")));
        }
    }
}

#pragma warning restore 1591
