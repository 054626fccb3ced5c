// Stand-in for the FarPoint Spread grid for Windows Forms, which no registry serves: its selection model
// and the settings that WindowsApp1 sets.
namespace FarPoint.Win.Spread.Model
{
    using System.Collections.Generic;
    using System.Drawing;

    public enum ReferenceStyle
    {
        A1,
        R1C1
    }

    public enum SelectionPolicy
    {
        MultiRange
    }

    // Each range is a Rectangle: X the first column, Y the first row, Width and Height their counts.
    public class DefaultSheetSelectionModel
    {
        internal List<Rectangle> Ranges { get; } = new List<Rectangle>();

        public SelectionPolicy SelectionPolicy { get; set; }

        public void SetSelection(int row, int column, int rowCount, int columnCount)
        {
            Ranges.Clear();
            AddSelection(row, column, rowCount, columnCount);
        }

        internal void AddSelection(int row, int column, int rowCount, int columnCount)
        {
            Ranges.Add(new Rectangle(column, row, columnCount, rowCount));
        }
    }
}

namespace FarPoint.Win.Spread.CellType
{
    public class ComboBoxCellType
    {
        public bool AllowEditorVerticalAlign { get; set; }

        public FarPoint.Win.ButtonAlign ButtonAlign { get; set; }

        public string[] Items { get; set; }
    }
}
