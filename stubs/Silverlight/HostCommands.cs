// Stand-in for the user at the browser plug-in: the host's typed commands (click, type, select, dump) on the shown tree.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace System.Windows.Interop
{
    public static class HostCommands
    {
        /// <summary>
        /// The element named NAME anywhere in the shown tree (open child windows first); NAME#k is
        /// the k-th such element, counting from 0 (e.g. the combo of the second grid row).
        /// </summary>
        public static FrameworkElement Find(string name)
        {
            string[] parts = name.Split('#');
            int k = parts.Length > 1 ? int.Parse(parts[1]) : 0;
            FrameworkElement found = Application.ShownTree().Where(e => e.Name == parts[0]).Skip(k).FirstOrDefault();
            if (found == null)
            {
                throw new InvalidOperationException("No element named " + name + " is shown.");
            }
            return found;
        }

        /// <summary>
        /// Runs one command line on the dispatcher's thread: click NAME, type NAME TEXT,
        /// select NAME INDEX, dump. Returns what it prints (dump), else null.
        /// </summary>
        public static string Execute(string line)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 3);
            switch (words[0])
            {
                case "click":
                    ((ButtonBase)Find(words[1])).OnClick();
                    return null;
                case "type":
                    FrameworkElement target = Find(words[1]);
                    string text = words.Length > 2 ? words[2] : "";
                    if (target is DatePicker)
                    {
                        ((DatePicker)target).SelectedDate = DateTime.Parse(text, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        ((TextBox)target).Text = text;
                    }
                    return null;
                case "select":
                    ((Selector)Find(words[1])).SelectedIndex = int.Parse(words[2]);
                    return null;
                case "dump":
                    return Dump();
            }
            throw new InvalidOperationException("Unknown command: " + line);
        }

        /// <summary>
        /// The shown tree as indented text: the root visual, then the open child windows.
        /// </summary>
        public static string Dump()
        {
            StringBuilder sb = new StringBuilder();
            if (Application.Current != null && Application.Current.RootVisual is FrameworkElement)
            {
                Dump((FrameworkElement)Application.Current.RootVisual, 0, sb);
            }
            foreach (ChildWindow window in ChildWindow.Open)
            {
                Dump(window, 0, sb);
            }
            return sb.ToString();
        }

        private static void Dump(FrameworkElement e, int depth, StringBuilder sb)
        {
            sb.Append(' ', depth * 2).Append(e.GetType().Name);
            if (!string.IsNullOrEmpty(e.Name))
            {
                sb.Append(' ').Append(e.Name);
            }
            if (e is TextBlock || e is TextBox)
            {
                sb.Append(" Text=").Append(Quote(Text(e)));
            }
            ContentControl content = e as ContentControl;
            if (content != null && content.Content != null && !(content.Content is FrameworkElement))
            {
                sb.Append(" Content=").Append(Quote(content.Content.ToString()));
            }
            if (e is DatePicker)
            {
                sb.Append(" SelectedDate=").Append(Text(e));
            }
            Selector selector = e as Selector;
            if (selector != null)
            {
                sb.Append(" SelectedIndex=").Append(selector.SelectedIndex);
            }
            if (selector is ComboBox)
            {
                sb.Append(" Items=[").Append(string.Join(", ", selector.Items.Select(i => Quote(selector.DisplayText(i))))).Append(']');
            }
            if (e is MediaElement)
            {
                sb.Append(" State=").Append(((MediaElement)e).CurrentState);
            }
            if (e.RenderTransform is RotateTransform)
            {
                sb.Append(" Angle=").Append(((RotateTransform)e.RenderTransform).Angle.ToString(CultureInfo.InvariantCulture));
            }
            if (e.Visibility == Visibility.Collapsed)
            {
                sb.Append(" Visibility=Collapsed");
            }
            if (e is Control && !((Control)e).IsEnabled)
            {
                sb.Append(" IsEnabled=False");
            }
            foreach (ValidationError error in e.Errors.Values)
            {
                sb.Append(" Error=").Append(Quote(error.Exception.Message));
            }
            sb.AppendLine();
            DataGrid grid = e as DataGrid;
            if (grid != null)
            {
                for (int i = 0; i < grid.Generated.Count; i++)
                {
                    List<FrameworkElement> cells = grid.Generated[i].Value.VisualChildren.ToList();
                    IEnumerable<string> values = grid.Columns.Select((c, j) => c.Header + "=" + Quote(j < cells.Count ? Text(cells[j]) : ""));
                    sb.Append(' ', depth * 2 + 2).Append("row ").Append(i).Append(": ").AppendLine(string.Join(" | ", values));
                }
            }
            else if (selector == null)
            {
                foreach (FrameworkElement child in e.VisualChildren)
                {
                    Dump(child, depth + 1, sb);
                }
            }
        }

        /// <summary>
        /// What an element shows as text: a cell's value in a grid row.
        /// </summary>
        private static string Text(FrameworkElement e)
        {
            if (e is TextBlock)
            {
                return ((TextBlock)e).Text ?? "";
            }
            if (e is TextBox)
            {
                return ((TextBox)e).Text ?? "";
            }
            if (e is DatePicker)
            {
                DateTime? date = ((DatePicker)e).SelectedDate;
                return date.HasValue ? date.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : "";
            }
            if (e is Selector)
            {
                Selector s = (Selector)e;
                return s.DisplayText(s.SelectedItem);
            }
            return string.Join(" ", e.VisualChildren.Select(Text).Where(t => t != ""));
        }

        private static string Quote(string s)
        {
            return "\"" + s.Replace("\r", "").Replace("\n", "\\n") + "\"";
        }
    }
}
