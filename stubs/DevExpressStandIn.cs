// Stand-in for DevExpress WPF 11.1 (DXperience), which no package registry serves. It lets the
// BHYT client's XAML and code compile and lay out: only the types and members that
// MainWindow.xaml, ucRichEditor.xaml and their code use, on plain WPF base classes, with none of
// DevExpress's own behaviour. On Windows, reference the real DevExpress 11.1 assemblies instead.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/bars", "DevExpress.Xpf.Bars")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/ribbon", "DevExpress.Xpf.Ribbon")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Xpf.Editors")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Xpf.Grid")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/docking", "DevExpress.Xpf.Docking")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/richedit", "DevExpress.Xpf.RichEdit")]

namespace DevExpress.Xpf.Core
{
    public class DXWindow : Window { }
}

namespace DevExpress.Xpf.Bars
{
    /// <summary>Holds the bar items and bars, and lays out its one child.</summary>
    public class BarManager : Decorator
    {
        /// <summary>
        /// Items and Bars are only kept here and no bar is drawn from them, whereas the DevExpress
        /// BarManager builds its bars and menus from them.
        /// </summary>
        public Collection<BarItem> Items { get; } = new Collection<BarItem>();
        public Collection<Bar> Bars { get; } = new Collection<Bar>();
        public bool CreateStandardLayout { get; set; }
    }

    public class BarItem { }
    public class BarButtonItem : BarItem { }
    public class BarCheckItem : BarItem { }
    public class BarEditItem : BarItem { }
    public class BarStaticItem : BarItem { }
    public class BarSplitButtonItem : BarItem { }

    public class BarSubItem : BarItem
    {
        public Collection<BarItemLink> ItemLinks { get; } = new Collection<BarItemLink>();
    }

    public class BarItemLink
    {
        public string BarItemName { get; set; }
    }
    public class BarButtonItemLink : BarItemLink { }
    public class BarCheckItemLink : BarItemLink { }
    public class BarEditItemLink : BarItemLink { }
    public class BarSubItemLink : BarItemLink { }
    public class BarSplitButtonItemLink : BarItemLink { }

    public class Bar
    {
        public Collection<BarItemLink> ItemLinks { get; } = new Collection<BarItemLink>();
    }

    public class Gallery
    {
        public Collection<GalleryItemGroup> Groups { get; } = new Collection<GalleryItemGroup>();
    }

    public class GalleryItemGroup { }
}

namespace DevExpress.Xpf.Ribbon
{
    public class BarButtonGroup : Bars.BarItem { }

    public class RibbonGalleryBarItem : Bars.BarItem
    {
        public Bars.Gallery Gallery { get; set; }
    }

    [ContentProperty("Categories")]
    public class RibbonControl : ItemsControl
    {
        public ItemCollection Categories { get { return Items; } }
    }

    [ContentProperty("Pages")]
    public class RibbonDefaultPageCategory : ItemsControl
    {
        public ItemCollection Pages { get { return Items; } }
    }

    public class RibbonPage : Label
    {
        public object Caption { get { return Content; } set { Content = value; } }
    }
}

namespace DevExpress.Xpf.Editors
{
    public class TextEdit : TextBox { }

    public class ButtonEdit : TextEdit
    {
        public static readonly RoutedEvent DefaultButtonClickEvent = EventManager.RegisterRoutedEvent("DefaultButtonClick", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ButtonEdit));

        /// <summary>
        /// Nothing in this stub raises DefaultButtonClick, since it draws no button; the DevExpress
        /// ButtonEdit raises it when its default button is clicked.
        /// </summary>
        public event RoutedEventHandler DefaultButtonClick
        {
            add { AddHandler(DefaultButtonClickEvent, value); }
            remove { RemoveHandler(DefaultButtonClickEvent, value); }
        }
    }
}

namespace DevExpress.Xpf.Grid
{
    public class GridControl : Control
    {
        /// <summary>
        /// View is only stored and this control shows nothing, unlike the DevExpress GridControl,
        /// which displays its rows through the view.
        /// </summary>
        public TableView View { get; set; }
    }

    public class TableView { }
}

namespace DevExpress.Xpf.Docking
{
    public class DockLayoutManager : Decorator { }
    public class LayoutGroup : Decorator { }
    public class LayoutPanel : Decorator { }
}

namespace DevExpress.Xpf.RichEdit
{
    public class RichEditControl : RichTextBox { }
}

namespace DevExpress.Xpf.RichEdit.UI
{
    public class BarSplitButtonColorEditItem : Bars.BarSplitButtonItem { }
}
