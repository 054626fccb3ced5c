/*
 * Two button handlers copy rows 1 to 7 of the column left of the active cell into the active
 * column through the spreadsheet clipboard, then return the active cell to where it was.
 * Button1_Click uses the sheet's own selection calls and shows a message box after the copy and
 * after the paste; Button2_Click installs a new multi-range selection model and sets ranges on it
 * directly. Both save the active cell first, because they move the active row to 1 before pasting.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualBasic;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace WindowsApp1
{
    public partial class Form1
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            int activeColumn;
            int activeRow;
            int rowCount;
            activeColumn = fpSalary.ActiveSheet.ActiveColumnIndex;
            activeRow = fpSalary.ActiveSheet.ActiveRowIndex;
            // Ranges start at row 1 and span 7 rows, so zero-based rows 1 to 7 are used and row 0
            // is left out. For example, with column 2 active, column 1 rows 1 to 7 go to column 2.
            rowCount = 7;
            // The copy runs only when a column stands left of the active one, to serve as the source.
            if (activeColumn <= 0)
            {
                return;
            }
            fpSalary.ActiveSheet.ClearSelection();
            fpSalary.ActiveSheet.AddSelection(1, activeColumn - 1, rowCount, 1);
            fpSalary.ActiveSheet.ClipboardCopy();
            Interaction.MsgBox("Nach kopieren");

            // Row 1 is made active so it lines up with the top of the target range.
            fpSalary.ActiveSheet.ActiveRowIndex = 1;
            fpSalary.ActiveSheet.ClearSelection();
            fpSalary.ActiveSheet.AddSelection(1, activeColumn, rowCount, 1);
            fpSalary.ActiveSheet.ClipboardPaste();
            Interaction.MsgBox("Nach paste");

            // Reselects and activates the saved cell, then clears the selection so no range stays
            // highlighted.
            fpSalary.ActiveSheet.ClearSelection();
            fpSalary.ActiveSheet.AddSelection(activeRow, activeColumn, 1, 1);
            fpSalary.ActiveSheet.SetActiveCell(activeRow, activeColumn);
            fpSalary.ActiveSheet.ClearSelection();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            int activeColumn;
            int activeRow;
            int rowCount;
            activeColumn = fpSalary.ActiveSheet.ActiveColumnIndex;
            activeRow = fpSalary.ActiveSheet.ActiveRowIndex;
            rowCount = 7;
            // The copy runs only when a column stands left of the active one, to serve as the source.
            if (activeColumn > 0)
            {
                var selMod = new FarPoint.Win.Spread.Model.DefaultSheetSelectionModel();
                selMod.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
                // From here on, SetSelection on selMod sets the range that ClipboardCopy and
                // ClipboardPaste act on.
                fpSalary.ActiveSheet.Models.Selection = selMod;
                selMod.SetSelection(1, activeColumn - 1, rowCount, 1);
                fpSalary.ActiveSheet.ClipboardCopy();

                fpSalary.ActiveSheet.ActiveRowIndex = 1;
                selMod.SetSelection(1, activeColumn, rowCount, 1);
                fpSalary.ActiveSheet.ClipboardPaste();

                fpSalary.ActiveSheet.Cells[10, activeColumn].Value = "";
                selMod.SetSelection(activeRow, activeColumn, 1, 1);

                fpSalary.ActiveSheet.SetActiveCell(activeRow, activeColumn);
                fpSalary.ActiveSheet.ClearSelection();
            }
        }
    }
}
