// Stand-in for the FarPoint Spread grid for Windows Forms, which no registry serves: a sheet holds the
// values put in its cells, its active cell and, in its selection model, its selected ranges.
namespace FarPoint.Win.Spread
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;

    public class SheetView : ISupportInitialize
    {
        private int activeRowIndex;
        private int activeColumnIndex;

        public SheetView()
        {
            Reset();
        }

        internal event EventHandler Changed;

        public string SheetName { get; set; }

        public ReferenceStyle ReferenceStyle { get; set; }

        public Cells Cells { get; private set; }

        public Rows Rows { get; private set; }

        public RowHeader RowHeader { get; private set; }

        public SheetModels Models { get; private set; }

        public int ActiveRowIndex
        {
            get
            {
                return activeRowIndex;
            }
            set
            {
                SetActiveCell(value, activeColumnIndex);
            }
        }

        public int ActiveColumnIndex
        {
            get
            {
                return activeColumnIndex;
            }
            set
            {
                SetActiveCell(activeRowIndex, value);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Reset()
        {
            Cells = new Cells(this);
            Rows = new Rows();
            RowHeader = new RowHeader();
            Models = new SheetModels();
            SetActiveCell(0, 0);
        }

        public void SetActiveCell(int row, int column)
        {
            activeRowIndex = row;
            activeColumnIndex = column;
            OnChanged();
        }

        public void ClearSelection()
        {
            Models.Selection.Ranges.Clear();
        }

        public void AddSelection(int row, int column, int rowCount, int columnCount)
        {
            Models.Selection.AddSelection(row, column, rowCount, columnCount);
        }

        // Puts the first selected range (else the active cell) on the clipboard as text: a tab between
        // cells, a line break after each row.
        public void ClipboardCopy()
        {
            var ranges = Models.Selection.Ranges;
            var range = ranges.Count > 0 ? ranges[0] : new Rectangle(activeColumnIndex, activeRowIndex, 1, 1);
            var text = new StringBuilder();
            for (var row = range.Top; row < range.Bottom; row++)
            {
                for (var column = range.Left; column < range.Right; column++)
                {
                    text.Append(column > range.Left ? "\t" : "").Append(Convert.ToString(Cells[row, column].Value));
                }
                text.Append("\r\n");
            }
            Clipboard.SetText(text.ToString());
        }

        // Writes the clipboard's text into the cells from the active cell on.
        public void ClipboardPaste()
        {
            var text = Clipboard.GetText().Replace("\r\n", "\n");
            var lines = (text.EndsWith("\n") ? text.Substring(0, text.Length - 1) : text).Split('\n');
            for (var row = 0; row < lines.Length; row++)
            {
                var values = lines[row].Split('\t');
                for (var column = 0; column < values.Length; column++)
                {
                    Cells[activeRowIndex + row, activeColumnIndex + column].Value = values[column];
                }
            }
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SheetModels
    {
        public DefaultSheetSelectionModel Selection { get; set; } = new DefaultSheetSelectionModel();
    }

    public class Cells
    {
        private readonly SheetView sheet;
        private readonly Dictionary<(int, int), Cell> cells = new Dictionary<(int, int), Cell>();

        internal Cells(SheetView sheet)
        {
            this.sheet = sheet;
        }

        public Cell this[int row, int column]
        {
            get
            {
                return Get(row, column);
            }
        }

        public Cell Get(int row, int column)
        {
            if (!cells.TryGetValue((row, column), out var cell))
            {
                cell = new Cell(sheet);
                cells.Add((row, column), cell);
            }
            return cell;
        }
    }

    public class Cell
    {
        private readonly SheetView sheet;
        private object value;

        internal Cell(SheetView sheet)
        {
            this.sheet = sheet;
        }

        public object Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
                sheet.OnChanged();
            }
        }

        public IFormatProvider ParseFormatInfo { get; set; }

        public string ParseFormatString { get; set; }
    }

    public class Rows
    {
        private readonly Dictionary<int, Row> rows = new Dictionary<int, Row>();

        public Row Get(int index)
        {
            if (!rows.TryGetValue(index, out var row))
            {
                row = new Row();
                rows.Add(index, row);
            }
            return row;
        }
    }

    public class Row
    {
        /// <summary>
        /// The cell type is only stored here: this stub paints every cell as plain text and opens
        /// no drop-down, unlike Spread, which gives cells of a combo box cell type a list to pick
        /// from.
        /// </summary>
        public ComboBoxCellType CellType { get; set; }
    }

    public class RowHeader
    {
        public HeaderColumns Columns { get; } = new HeaderColumns();
    }

    public class HeaderColumns
    {
        public HeaderColumn Default { get; } = new HeaderColumn();
    }

    public class HeaderColumn
    {
        public bool Resizable { get; set; } = true;
    }
}
