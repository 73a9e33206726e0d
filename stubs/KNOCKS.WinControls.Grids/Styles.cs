// Stand-in for the KNOCKS grid (KNOCKS.WinControls.Grids), a commercial grid that can't be had here:
// the columns, cells, styles and glyphs that QuaneRio's results page sets. Most glyph and style
// settings are plain properties that change nothing; see BoundGrid.cs for what the grid really does.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace KNOCKS.WinControls.Grids
{
    public enum SortDirection { Ascending, Descending }

    public enum ColumnAutoSizeMode { None, Fill }

    public enum ImageDrawMethod { Normal, Blend }

    public enum VisualStyles { Classic, XP }

    public struct Padding
    {
        public Padding(int left, int top, int right, int bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }

        public int Left, Top, Right, Bottom;
    }

    public class TextureGlyph
    {
        public TextureGlyph(Color color, string name, Padding padding, Image image, DockStyle dock)
        {
            Name = name;
            Image = image;
        }

        public string Name { get; private set; }
        public Image Image { get; private set; }
    }

    public class Column
    {
        public Column()
        {
            CellType = typeof(TextCell);
            Width = 100;
            Visible = true;
            CellStyles = new CellStyleCollection();
        }

        /// <summary>
        /// TextCell, or CheckBoxCell for a check box bound to a bool
        /// </summary>
        public Type CellType { get; set; }
        public string DataPropertyName { get; set; }
        public string HeaderText { get; set; }
        public string MappingDisplayDataMember { get; set; }
        public string MappingValueDataMember { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public CellStyleCollection CellStyles { get; private set; }
    }

    public class SortRule
    {
        public SortRule(Column column, SortDirection direction)
        {
            Column = column;
            Direction = direction;
        }

        public Column Column { get; set; }
        public SortDirection Direction { get; set; }
    }

    public class Row
    {
        public object DataItem { get; internal set; }
    }

    /// <summary>
    /// The row heading a group: "DataPropertyName: value"
    /// </summary>
    public class GroupRow : Row
    {
        public string Text { get; internal set; }
    }

    public class Cell
    {
        internal BoundGrid Grid;

        public Column Column { get; internal set; }
        public Row Row { get; internal set; }
        public Rectangle ContentRectangle { get; internal set; }

        /// <summary>
        /// A copy of the style the cell is drawn with: the column's, else the grid's
        /// </summary>
        public CellStyle GetInheritedStyleClone()
        {
            Type styleType = Row is GroupRow ? typeof(GroupRowCellStyle) : typeof(TextCellStyle);
            CellStyle style = (Column.CellStyles.Get(styleType) ?? Grid.CellStyles.Get(styleType) ?? (CellStyle)Activator.CreateInstance(styleType)).Clone();
            TextCellStyle textStyle = style as TextCellStyle;
            if (textStyle != null && textStyle.TextFont == null)
                textStyle.TextFont = Row is GroupRow ? new Font(Grid.Font, FontStyle.Bold) : Grid.Font;
            return style;
        }
    }

    public class TextCell : Cell
    {
        public Color TextColor { get; internal set; }
    }

    public class CheckBoxCell : Cell
    {
    }

    public interface ICellContentViewer
    {
        Size Measure(Cell cell, Graphics g);
        void Paint(Cell cell, Graphics g);
    }

    public class CellStyle
    {
        public CellStyle()
        {
            AllowEdit = true;
        }

        public Color SelectedBackgroundColor { get; set; }
        public Color SelectedHoveredBackgroundColor { get; set; }
        public bool AllowEdit { get; set; }

        /// <summary>
        /// An ICellContentViewer that draws the cell's content in place of the grid
        /// </summary>
        public Type CustomContentViewerType { get; set; }

        internal CellStyle Clone()
        {
            return (CellStyle)MemberwiseClone();
        }
    }

    public class TextCellStyle : CellStyle
    {
        public Font TextFont { get; set; }
        public Color TextColor { get; set; }
    }

    public class GroupRowCellStyle : TextCellStyle
    {
    }

    public class ColumnHeaderCellStyle : TextCellStyle
    {
        public string CustomBackgroundGlyphName { get; set; }
        public string HoveredCustomBackgroundGlyphName { get; set; }
        public string PressedCustomBackgroundGlyphName { get; set; }
    }

    public class CellStyleCollection : List<CellStyle>
    {
        /// <summary>
        /// The style of that type, made where there is none yet
        /// </summary>
        public CellStyle this[Type styleType]
        {
            get
            {
                CellStyle style = Get(styleType);
                if (style == null)
                {
                    style = (CellStyle)Activator.CreateInstance(styleType);
                    Add(style);
                }
                return style;
            }
        }

        internal CellStyle Get(Type styleType)
        {
            return Find(style => style.GetType() == styleType);
        }
    }

    public class CellButtonStyle
    {
        public string DisabledBackgroundGlyphName { get; set; }
        public string DisabledForegroundGlyphName { get; set; }
        public string HoveredBackgroundGlyphName { get; set; }
        public string HoveredForegroundGlyphName { get; set; }
        public string NormalBackgroundGlyphName { get; set; }
        public string NormalForegroundGlyphName { get; set; }
        public string PressedBackgroundGlyphName { get; set; }
        public string PressedForegroundGlyphName { get; set; }
    }

    public class EllipsisCellButtonStyle : CellButtonStyle
    {
    }

    public class DropDownCellButtonStyle : CellButtonStyle
    {
    }

    public class TextCellButtonStyle : CellButtonStyle
    {
    }

    public class ExpandCellButtonStyle : CellButtonStyle
    {
        public string CollapsedDisabledBackgroundGlyphName { get; set; }
        public string CollapsedDisabledForegroundGlyphName { get; set; }
        public string CollapsedHoveredBackgroundGlyphName { get; set; }
        public string CollapsedHoveredForegroundGlyphName { get; set; }
        public string CollapsedNormalBackgroundGlyphName { get; set; }
        public string CollapsedNormalForegroundGlyphName { get; set; }
        public string CollapsedPressedBackgroundGlyphName { get; set; }
        public string CollapsedPressedForegroundGlyphName { get; set; }
        public string ExpandedDisabledBackgroundGlyphName { get; set; }
        public string ExpandedDisabledForegroundGlyphName { get; set; }
        public string ExpandedHoveredBackgroundGlyphName { get; set; }
        public string ExpandedHoveredForegroundGlyphName { get; set; }
        public string ExpandedNormalBackgroundGlyphName { get; set; }
        public string ExpandedNormalForegroundGlyphName { get; set; }
        public string ExpandedPressedBackgroundGlyphName { get; set; }
        public string ExpandedPressedForegroundGlyphName { get; set; }
    }

    public class CheckBoxCellButtonStyle : CellButtonStyle
    {
        public string CheckedDisabledBackgroundGlyphName { get; set; }
        public string CheckedDisabledForegroundGlyphName { get; set; }
        public string CheckedHoveredBackgroundGlyphName { get; set; }
        public string CheckedHoveredForegroundGlyphName { get; set; }
        public string CheckedNormalBackgroundGlyphName { get; set; }
        public string CheckedNormalForegroundGlyphName { get; set; }
        public string CheckedPressedBackgroundGlyphName { get; set; }
        public string CheckedPressedForegroundGlyphName { get; set; }
        public string UncheckedDisabledBackgroundGlyphName { get; set; }
        public string UncheckedDisabledForegroundGlyphName { get; set; }
        public string UncheckedHoveredBackgroundGlyphName { get; set; }
        public string UncheckedHoveredForegroundGlyphName { get; set; }
        public string UncheckedNormalBackgroundGlyphName { get; set; }
        public string UncheckedNormalForegroundGlyphName { get; set; }
        public string UncheckedPressedBackgroundGlyphName { get; set; }
        public string UncheckedPressedForegroundGlyphName { get; set; }
    }
}
