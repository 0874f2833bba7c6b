// Stand-in for the DevExpress library, written for this project on plain System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { AppearancePage = new PageAppearance(this); }
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }
        /// <summary>Raised when the page changes, by click or by code.</summary>
        public event TabPageChangedEventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }
        public PageAppearance AppearancePage { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        // The pages keep the default font when the header font of the tab control changes.
        public XtraTabPage() { Font = DefaultFont; }
    }

    public class PageAppearance
    {
        internal PageAppearance(Control c) { Header = Dx.Of(c); }
        public AppearanceObject Header { get; }
    }

    public class TabPageChangedEventArgs : EventArgs { }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}
