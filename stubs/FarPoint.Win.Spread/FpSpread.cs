// Stand-in for the FarPoint Spread grid for Windows Forms, which no registry serves: only the members
// that WindowsApp1 calls. It paints the active sheet as a plain grid; a click makes a cell the active one.
namespace FarPoint.Win
{
    public enum ButtonAlign
    {
        Right
    }
}

namespace FarPoint.Win.Spread
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using FarPoint.Win.Spread.Model;

    public class FpSpread : Control, ISupportInitialize
    {
        private const int ColumnWidth = 60;
        private const int RowHeight = 20;

        public FpSpread()
        {
            DoubleBuffered = true;
        }

        public List<SheetView> Sheets { get; } = new List<SheetView>();

        public SheetView ActiveSheet
        {
            get
            {
                // This stub always takes the first sheet as the active one, and throws if no sheet
                // was added; Spread instead returns the sheet at its ActiveSheetIndex.
                return Sheets[0];
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (var sheet in Sheets)
            {
                sheet.Changed += (sender, e) => Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var row = e.Y / RowHeight - 1;
            var column = e.X / ColumnWidth - 1;
            if (row >= 0 && column >= 0)
            {
                ActiveSheet.SetActiveCell(row, column);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var sheet = ActiveSheet;
            // Row -1 and column -1 are the headers.
            for (var row = -1; (row + 1) * RowHeight < Height; row++)
            {
                for (var column = -1; (column + 1) * ColumnWidth < Width; column++)
                {
                    var isHeader = row < 0 || column < 0;
                    var bounds = CellBounds(row, column);
                    e.Graphics.FillRectangle(isHeader ? SystemBrushes.Control : SystemBrushes.Window, bounds);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
                    var text = isHeader ? HeaderText(sheet, row, column) : Convert.ToString(sheet.Cells[row, column].Value);
                    TextRenderer.DrawText(e.Graphics, text, Font, bounds, ForeColor, TextFormatFlags.VerticalCenter);
                }
            }
            using (var pen = new Pen(Color.Black, 2))
            {
                e.Graphics.DrawRectangle(pen, CellBounds(sheet.ActiveRowIndex, sheet.ActiveColumnIndex));
            }
        }

        private static Rectangle CellBounds(int row, int column)
        {
            return new Rectangle((column + 1) * ColumnWidth, (row + 1) * RowHeight, ColumnWidth, RowHeight);
        }

        private static string HeaderText(SheetView sheet, int row, int column)
        {
            if (row >= 0)
            {
                return (row + 1).ToString();
            }
            if (column < 0)
            {
                return "";
            }
            return sheet.ReferenceStyle == ReferenceStyle.A1 ? ((char)('A' + column)).ToString() : (column + 1).ToString();
        }
    }
}
