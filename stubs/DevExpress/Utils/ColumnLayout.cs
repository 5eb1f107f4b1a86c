// Stand-in for DevExpress, written from this program's calls: the column chooser and saved layouts that the
// grid and the tree list share.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.Utils
{
    internal interface ILayoutColumn
    {
        string Caption { get; }
        string FieldName { get; }
        string Name { get; }
        bool Visible { get; set; }
        int VisibleIndex { get; set; }
        int Width { get; set; }
    }

    internal static class ColumnLayout
    {
        static string Key(ILayoutColumn c) => string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;

        /// <summary>The header's context menu: every column, checked when shown; a click shows or hides it.</summary>
        public static void ShowChooser(IEnumerable<ILayoutColumn> columns, Point screenPoint, Action refill)
        {
            var menu = new ContextMenuStrip();
            foreach (var column in columns)
            {
                var c = column;
                var item = new ToolStripMenuItem(c.Caption ?? c.FieldName ?? c.Name) { Checked = c.Visible };
                item.Click += (s, e) => { c.Visible = !c.Visible; refill(); };
                menu.Items.Add(item);
            }
            menu.Show(screenPoint);
        }

        /// <summary>The columns' order, visibility and width as XML.</summary>
        public static void Save(IEnumerable<ILayoutColumn> columns, Stream stream) =>
            new XElement("Layout", columns.Select(c => new XElement("Column", new XAttribute("Key", Key(c) ?? ""), new XAttribute("VisibleIndex", c.VisibleIndex),
                new XAttribute("Width", c.Width)))).Save(stream);

        public static void Restore(IEnumerable<ILayoutColumn> columns, Stream stream)
        {
            foreach (var saved in XElement.Load(stream).Elements("Column"))
            {
                var column = columns.FirstOrDefault(c => Key(c) == (string)saved.Attribute("Key"));
                if (column == null) continue;
                column.VisibleIndex = (int)saved.Attribute("VisibleIndex");
                column.Width = (int)saved.Attribute("Width");
            }
        }
    }
}
