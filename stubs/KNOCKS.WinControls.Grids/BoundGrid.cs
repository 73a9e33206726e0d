// Stand-in for the KNOCKS grid's BoundGrid (KNOCKS.WinControls.Grids), a commercial grid that can't be had here.
// What it really does: shows the rows of its DataSource, sorted and grouped by its SortRules, one group row
// per value drawn through the column's custom content viewer; a CheckBoxCell column shows a check box whose
// click writes the value back to the row's item; rows that don't fit can be scrolled to.
// The glyph, scroll bar and visual style settings are plain properties that change nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KNOCKS.WinControls.Grids
{
    public class BoundGrid : UserControl, ISupportInitialize
    {
        private object dataSource;
        private readonly List<Row> rows = new List<Row>();

        public BoundGrid()
        {
            CellButtonStyles = new List<CellButtonStyle>();
            CellStyles = new CellStyleCollection();
            Columns = new List<Column>();
            CustomGlyphs = new List<TextureGlyph>();
            SortRules = new List<SortRule>();
            HeaderVisible = true;
            CellVerticalBorderColor = Color.LightGray;
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        #region Data

        /// <summary>
        /// A list, or a BindingSource over one; the grid follows its ListChanged
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = dataSource as IBindingList;
                if (old != null) old.ListChanged -= DataSource_ListChanged;

                dataSource = value;

                IBindingList list = dataSource as IBindingList;
                if (list != null) list.ListChanged += DataSource_ListChanged;
                RefreshRows();
            }
        }

        public string DataMember { get; set; }
        public List<Column> Columns { get; private set; }
        public List<SortRule> SortRules { get; private set; }

        /// <summary>
        /// How many of the first sort rules group the rows
        /// </summary>
        public int SortGroupCount { get; set; }

        public IList<Row> Rows
        {
            get { return rows.AsReadOnly(); }
        }

        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshRows();
        }

        private static PropertyDescriptor FindProperty(object item, string propertyName)
        {
            return propertyName == null ? null : TypeDescriptor.GetProperties(item).Find(propertyName, false);
        }

        private static object GetValue(object item, string propertyName)
        {
            PropertyDescriptor property = FindProperty(item, propertyName);
            return property == null ? null : property.GetValue(item);
        }

        private void RefreshRows()
        {
            rows.Clear();
            IEnumerable<object> items = (dataSource as IList ?? new object[0]).Cast<object>();

            IOrderedEnumerable<object> sorted = null;
            foreach (SortRule rule in SortRules)
            {
                Func<object, object> key = item => GetValue(item, rule.Column.DataPropertyName);
                bool descending = rule.Direction == SortDirection.Descending;
                sorted = sorted == null
                    ? (descending ? items.OrderByDescending(key) : items.OrderBy(key))
                    : (descending ? sorted.ThenByDescending(key) : sorted.ThenBy(key));
            }

            string lastGroup = null;
            foreach (object item in sorted ?? items)
            {
                string group = string.Join(", ", SortRules.Take(SortGroupCount)
                    .Select(rule => rule.Column.DataPropertyName + ": " + GetValue(item, rule.Column.DataPropertyName)));
                if (group.Length > 0 && group != lastGroup)
                {
                    rows.Add(new GroupRow { Text = group });
                    lastGroup = group;
                }
                rows.Add(new Row { DataItem = item });
            }

            AutoScrollMinSize = new Size(VisibleColumns.Sum(column => column.Width), (rows.Count + (HeaderVisible ? 1 : 0)) * RowHeight);
            Invalidate();
        }

        #endregion

        #region Drawing and clicks

        public bool HeaderVisible { get; set; }
        public Color CellVerticalBorderColor { get; set; }
        public CellStyleCollection CellStyles { get; private set; }

        private int RowHeight
        {
            get { return Font.Height + 8; }
        }

        private IEnumerable<Column> VisibleColumns
        {
            get { return Columns.Where(column => column.Visible); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int width = Math.Max(ClientSize.Width, AutoScrollMinSize.Width);
            int y = AutoScrollPosition.Y;

            if (HeaderVisible)
            {
                Rectangle header = new Rectangle(AutoScrollPosition.X, y, width, RowHeight);
                g.FillRectangle(SystemBrushes.Control, header);
                PaintCells(g, header, column => column.HeaderText);
                y += RowHeight;
            }

            foreach (Row row in rows)
            {
                Rectangle bounds = new Rectangle(AutoScrollPosition.X, y, width, RowHeight);
                y += RowHeight;
                if (bounds.Bottom < 0 || bounds.Top > ClientSize.Height) continue;

                GroupRow groupRow = row as GroupRow;
                if (groupRow != null)
                    PaintGroupRow(g, groupRow, bounds);
                else
                    PaintCells(g, bounds, column =>
                    {
                        object value = GetValue(row.DataItem, column.DataPropertyName);
                        return column.CellType == typeof(CheckBoxCell) ? value : Convert.ToString(value);
                    });
            }
        }

        private void PaintGroupRow(Graphics g, GroupRow row, Rectangle bounds)
        {
            g.FillRectangle(SystemBrushes.Control, bounds);
            Column column = SortRules[0].Column;
            TextCell cell = new TextCell { Grid = this, Column = column, Row = row, ContentRectangle = Rectangle.Inflate(bounds, -4, -4), TextColor = ForeColor };

            Type viewerType = column.CellStyles[typeof(GroupRowCellStyle)].CustomContentViewerType;
            if (viewerType != null)
            {
                ((ICellContentViewer)Activator.CreateInstance(viewerType)).Paint(cell, g);
            }
            else
            {
                using (SolidBrush brush = new SolidBrush(ForeColor))
                    g.DrawString(row.Text, ((TextCellStyle)cell.GetInheritedStyleClone()).TextFont, brush, cell.ContentRectangle);
            }
        }

        /// <summary>
        /// Draws one row's cells: a bool as a check box, anything else as text
        /// </summary>
        private void PaintCells(Graphics g, Rectangle bounds, Func<Column, object> valueOf)
        {
            int x = bounds.X;
            foreach (Column column in VisibleColumns)
            {
                Rectangle cell = new Rectangle(x, bounds.Y, column.Width, bounds.Height);
                object value = valueOf(column);
                if (value is bool)
                {
                    ControlPaint.DrawCheckBox(g, cell.X + (cell.Width - 13) / 2, cell.Y + (cell.Height - 13) / 2, 13, 13,
                        (bool)value ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
                }
                else
                {
                    TextRenderer.DrawText(g, Convert.ToString(value), Font, Rectangle.Inflate(cell, -4, 0), ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                using (Pen pen = new Pen(CellVerticalBorderColor))
                    g.DrawLine(pen, cell.Right - 1, cell.Top, cell.Right - 1, cell.Bottom);
                x += column.Width;
            }
        }

        /// <summary>
        /// A click on a check box cell writes the new value back to the row's item
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            int top = e.Y - AutoScrollPosition.Y - (HeaderVisible ? RowHeight : 0);
            if (top < 0 || top / RowHeight >= rows.Count) return;
            Row row = rows[top / RowHeight];
            if (row is GroupRow) return;

            int x = e.X - AutoScrollPosition.X;
            foreach (Column column in VisibleColumns)
            {
                if (x < column.Width)
                {
                    PropertyDescriptor property = FindProperty(row.DataItem, column.DataPropertyName);
                    if (column.CellType == typeof(CheckBoxCell) && property != null && !property.IsReadOnly)
                    {
                        property.SetValue(row.DataItem, !(bool)property.GetValue(row.DataItem));
                        Invalidate();
                    }
                    return;
                }
                x -= column.Width;
            }
        }

        #endregion

        #region Settings that change nothing here

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public List<CellButtonStyle> CellButtonStyles { get; private set; }
        public List<TextureGlyph> CustomGlyphs { get; private set; }
        public ColumnAutoSizeMode ColumnsAutoSizeMode { get; set; }
        public bool DockRepositionExpected { get; set; }
        public Cell FocusedCell { get; set; }
        public Font GroupByBoxInfoTextFont { get; set; }
        public bool GroupByBoxVisible { get; set; }
        public string HeaderLeftHoveredCustomGlyphName { get; set; }
        public string HeaderLeftNormalCustomGlyphName { get; set; }
        public string HeaderRightHoveredCustomGlyphName { get; set; }
        public string HeaderRightNormalCustomGlyphName { get; set; }
        public bool HorizontalScrollBarEnabled { get; set; }
        public int HorizontalScrollBarHeight { get; set; }
        public int HorizontalScrollBarLargeChange { get; set; }
        public int HorizontalScrollBarMaximum { get; set; }
        public int HorizontalScrollBarSmallChange { get; set; }
        public int HorizontalScrollBarValue { get; set; }
        public bool HorizontalScrollBarVisible { get; set; }
        public ImageDrawMethod OverlayImageDrawMethod { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public bool ShowHorizontalScrollBarButtons { get; set; }
        public bool ShowSelectionAlways { get; set; }
        public bool ShowSelectionOnFocusedCells { get; set; }
        public bool ShowVerticalScrollBarButtons { get; set; }
        public bool VerticalScrollBarEnabled { get; set; }
        public int VerticalScrollBarLargeChange { get; set; }
        public int VerticalScrollBarMaximum { get; set; }
        public int VerticalScrollBarSmallChange { get; set; }
        public int VerticalScrollBarValue { get; set; }
        public bool VerticalScrollBarVisible { get; set; }
        public int VerticalScrollBarWidth { get; set; }
        public VisualStyles VisualStyle { get; set; }
        public string HorizontalScrollBarNextButtonArrowDisabledCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonArrowHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonArrowNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonArrowPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonDisabledCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarNextButtonPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonArrowDisabledCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonArrowHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonArrowNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonArrowPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonDisabledCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarPreviousButtonPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbGripperHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbGripperNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbGripperPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarThumbPressedCustomGlyphName { get; set; }
        public string HorizontalScrollBarTrackDisabledCustomGlyphName { get; set; }
        public string HorizontalScrollBarTrackHoveredCustomGlyphName { get; set; }
        public string HorizontalScrollBarTrackNormalCustomGlyphName { get; set; }
        public string HorizontalScrollBarTrackPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonArrowDisabledCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonArrowHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonArrowNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonArrowPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonDisabledCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarNextButtonPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonArrowDisabledCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonArrowHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonArrowNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonArrowPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonDisabledCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarPreviousButtonPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbGripperHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbGripperNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbGripperPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarThumbPressedCustomGlyphName { get; set; }
        public string VerticalScrollBarTrackDisabledCustomGlyphName { get; set; }
        public string VerticalScrollBarTrackHoveredCustomGlyphName { get; set; }
        public string VerticalScrollBarTrackNormalCustomGlyphName { get; set; }
        public string VerticalScrollBarTrackPressedCustomGlyphName { get; set; }

        #endregion
    }
}
