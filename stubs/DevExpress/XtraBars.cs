// Stand-in for the DevExpress library, written for this project on plain System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    /// <summary>A ribbon button: its Tag, Name and Visibility are kept and read back.</summary>
    public class BarButtonItem : Component
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemVisibility Visibility { get; set; }
    }

    public class BarButtonItemLink
    {
        internal BarButtonItemLink(BarButtonItem item) { Item = item; }
        public BarButtonItem Item { get; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>The ribbon's model: pages, their groups and the links to the buttons. It draws nothing.</summary>
    public class RibbonControl : Component
    {
        public RibbonControl() { Pages = new RibbonPageCollection(this); }
        public RibbonPageCollection Pages { get; }
        public List<BarButtonItem> Items { get; } = new List<BarButtonItem>();
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
        readonly RibbonControl r;
        internal RibbonPageCollection(RibbonControl r) { this.r = r; }
        public new void Add(RibbonPage page)
        {
            page.Ribbon = r;
            base.Add(page);
        }
    }

    public class RibbonPage : Component
    {
        public RibbonControl Ribbon { get; internal set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupItemLinkCollection ItemLinks { get; } = new RibbonPageGroupItemLinkCollection();
    }

    public class RibbonPageGroupItemLinkCollection : List<BarButtonItemLink>
    {
        public void Add(BarButtonItem item) => base.Add(new BarButtonItemLink(item));
    }
}
