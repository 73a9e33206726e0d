/*
 * Paints a group row's text into a cell's content rectangle, dropping the column's data property
 * name and colon, in the cell's text color and inherited font; measuring always reports zero size.
 */
using System;
using System.Drawing;
using KNOCKS.WinControls.Grids;

namespace QuaneRio
{
    public class ColumnHeaderViewer : ICellContentViewer
    {
        public Size Measure(Cell cell, Graphics g)
        {
            return new Size(0, 0);
        }
        public void Paint(Cell cell, Graphics g)
        {
            Rectangle rect = cell.ContentRectangle;

            // display text

            string text = ((GroupRow)cell.Row).Text;
            // Every occurrence is removed, so with a DataPropertyName of "Status", "Status:Open"
            // becomes "Open".
            text = text.Replace(cell.Column.DataPropertyName + ":", "");

            Color textColor = ((TextCell)cell).TextColor;
            Font textFont = ((TextCellStyle)cell.GetInheritedStyleClone()).TextFont;

            using (SolidBrush textBrush = new SolidBrush(textColor))
                g.DrawString(text, textFont, textBrush, rect);
        }
    }
}
