// Stand-in for Silverlight's items controls: ItemsControl, Selector, ComboBox, DataGrid and its columns, DataTemplate.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace System.Windows.Controls
{
    /// <summary>
    /// Re-reads ItemsSource (any IEnumerable) in each update pass and makes an element for each
    /// new item, so a live enumerable shows items added later.
    /// </summary>
    public class ItemsControl : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(ItemsControl), new PropertyMetadata(null, OnItemsSourceChanged));

        internal List<KeyValuePair<object, FrameworkElement>> Generated = new List<KeyValuePair<object, FrameworkElement>>();

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        /// Each read builds a new list copy, so adding to it does not change the control.
        /// Silverlight's Items is the control's own ItemCollection, which takes Add when no
        /// ItemsSource is set.
        /// </summary>
        public List<object> Items
        {
            get
            {
                IEnumerable source = ItemsSource;
                return source == null ? new List<object>() : source.Cast<object>().ToList();
            }
        }

        public string DisplayMemberPath { get; set; }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ItemsControl)d).OnItemsChanged();
        }

        internal virtual void OnItemsChanged()
        {
        }

        protected internal override void OnUpdatePass()
        {
            List<KeyValuePair<object, FrameworkElement>> old = Generated;
            Generated = new List<KeyValuePair<object, FrameworkElement>>();
            foreach (object item in Items)
            {
                int i = old.FindIndex(p => Equals(p.Key, item));
                FrameworkElement element = i >= 0 ? old[i].Value : MakeElement(item);
                if (i >= 0)
                {
                    old.RemoveAt(i);
                }
                Adopt(element);
                Generated.Add(new KeyValuePair<object, FrameworkElement>(item, element));
            }
            foreach (KeyValuePair<object, FrameworkElement> p in old)
            {
                Release(p.Value);
            }
            OnItemsChanged();
        }

        internal virtual FrameworkElement MakeElement(object item)
        {
            TextBlock text = new TextBlock();
            text.DataContext = item;
            text.SetBindingCore(TextBlock.TextProperty, new Binding { Path = DisplayMemberPath });
            return text;
        }

        internal override IEnumerable<FrameworkElement> VisualChildren
        {
            get { return Generated.Select(p => p.Value); }
        }

        internal string DisplayText(object item)
        {
            object value = item;
            if (item != null && !string.IsNullOrEmpty(DisplayMemberPath))
            {
                // DisplayMemberPath is read here as a single property name. In Silverlight it is a
                // property path and may name nested properties with dots.
                value = item.GetType().GetProperty(DisplayMemberPath).GetValue(item, null);
            }
            return value == null ? "" : value.ToString();
        }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>
    /// These arguments carry nothing here. Silverlight's SelectionChangedEventArgs gives the
    /// AddedItems and RemovedItems.
    /// </summary>
    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    public class ComboBox : Selector
    {
    }

    public class DataGrid : Selector
    {
        public DataGrid()
        {
            Columns = new ObservableCollection<DataGridColumn>();
        }

        public ObservableCollection<DataGridColumn> Columns { get; private set; }

        /// <summary>
        /// A row holds one cell element per column; the cells take the row item as DataContext.
        /// </summary>
        internal override FrameworkElement MakeElement(object item)
        {
            DataGridRow row = new DataGridRow();
            row.DataContext = item;
            foreach (DataGridColumn column in Columns)
            {
                row.Children.Add(column.MakeCell());
            }
            return row;
        }
    }

    internal class DataGridRow : Panel
    {
    }

    public abstract class DataGridColumn : DependencyObject
    {
        public object Header { get; set; }

        internal abstract FrameworkElement MakeCell();
    }

    public class DataGridTextColumn : DataGridColumn
    {
        public Binding Binding { get; set; }

        internal override FrameworkElement MakeCell()
        {
            TextBlock text = new TextBlock();
            text.SetBindingCore(TextBlock.TextProperty, Binding);
            return text;
        }
    }

    public class DataGridTemplateColumn : DataGridColumn
    {
        public DataTemplate CellTemplate { get; set; }

        public DataTemplate CellEditingTemplate { get; set; }

        /// <summary>
        /// Cells are always built from CellTemplate here, and no cell ever enters edit mode.
        /// Silverlight's DataGrid builds CellEditingTemplate for a cell while it is being edited.
        /// </summary>
        internal override FrameworkElement MakeCell()
        {
            return (FrameworkElement)CellTemplate.LoadContent();
        }
    }
}

namespace System.Windows.Controls.Primitives
{
    public class Selector : ItemsControl
    {
        private object _selected;

        public event SelectionChangedEventHandler SelectionChanged;

        public object SelectedItem
        {
            get { return _selected; }
            set { Select(value); }
        }

        public int SelectedIndex
        {
            get { return _selected == null ? -1 : Items.IndexOf(_selected); }
            set { Select(value < 0 ? null : Items[value]); }
        }

        /// <summary>
        /// A selected item that has left the items is unselected.
        /// </summary>
        internal override void OnItemsChanged()
        {
            if (_selected != null && !Items.Contains(_selected))
            {
                Select(null);
            }
        }

        private void Select(object item)
        {
            if (Equals(_selected, item))
            {
                return;
            }
            _selected = item;
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new SelectionChangedEventArgs());
            }
        }
    }
}

namespace System.Windows
{
    /// <summary>
    /// Holds its XAML content unbuilt; LoadContent builds a new tree from it each time.
    /// </summary>
    public class DataTemplate : DependencyObject
    {
        internal Xml.XmlElement Content;
        internal Xaml.XamlLoader.Context Context;

        public DependencyObject LoadContent()
        {
            return (DependencyObject)Xaml.XamlLoader.LoadTemplate(this);
        }
    }
}
