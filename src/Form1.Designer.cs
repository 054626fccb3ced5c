namespace WindowsApp1
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Globalization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;

    [DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var CultureInfo_1 = new System.Globalization.CultureInfo("de-CH", false);
            var ComboBoxCellType_1 = new FarPoint.Win.Spread.CellType.ComboBoxCellType();
            _fpSalary_Sheet1 = new FarPoint.Win.Spread.SheetView();
            fpSalary = new FarPoint.Win.Spread.FpSpread();
            Button1 = new System.Windows.Forms.Button();
            Button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)_fpSalary_Sheet1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fpSalary).BeginInit();
            SuspendLayout();
            // 
            // fpSalary_Sheet1
            // 
            _fpSalary_Sheet1.Reset();
            _fpSalary_Sheet1.SheetName = "Sheet1";
            _fpSalary_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            _fpSalary_Sheet1.Cells.Get(0, 0).ParseFormatInfo = (NumberFormatInfo)CultureInfo_1.NumberFormat.Clone();
            ((NumberFormatInfo)_fpSalary_Sheet1.Cells.Get(0, 0).ParseFormatInfo).NumberDecimalDigits = 0;
            ((NumberFormatInfo)_fpSalary_Sheet1.Cells.Get(0, 0).ParseFormatInfo).NumberGroupSizes = new int[] { 0 };
            _fpSalary_Sheet1.Cells.Get(0, 0).ParseFormatString = "n";
            _fpSalary_Sheet1.Cells.Get(0, 0).Value = 111;
            _fpSalary_Sheet1.Cells.Get(1, 0).ParseFormatInfo = (NumberFormatInfo)CultureInfo_1.NumberFormat.Clone();
            ((NumberFormatInfo)_fpSalary_Sheet1.Cells.Get(1, 0).ParseFormatInfo).NumberDecimalDigits = 0;
            ((NumberFormatInfo)_fpSalary_Sheet1.Cells.Get(1, 0).ParseFormatInfo).NumberGroupSizes = new int[] { 0 };
            _fpSalary_Sheet1.Cells.Get(1, 0).ParseFormatString = "n";
            _fpSalary_Sheet1.Cells.Get(1, 0).Value = 222;
            _fpSalary_Sheet1.Cells.Get(2, 0).ParseFormatInfo = (NumberFormatInfo)CultureInfo_1.NumberFormat.Clone();
            ((NumberFormatInfo)_fpSalary_Sheet1.Cells.Get(2, 0).ParseFormatInfo).NumberDecimalDigits = 0;
            ((NumberFormatInfo)_fpSalary_Sheet1.Cells.Get(2, 0).ParseFormatInfo).NumberGroupSizes = new int[] { 0 };
            _fpSalary_Sheet1.Cells.Get(2, 0).ParseFormatString = "n";
            _fpSalary_Sheet1.Cells.Get(2, 0).Value = 333;
            _fpSalary_Sheet1.Cells.Get(3, 0).ParseFormatInfo = (NumberFormatInfo)CultureInfo_1.NumberFormat.Clone();
            ((NumberFormatInfo)_fpSalary_Sheet1.Cells.Get(3, 0).ParseFormatInfo).NumberDecimalDigits = 0;
            ((NumberFormatInfo)_fpSalary_Sheet1.Cells.Get(3, 0).ParseFormatInfo).NumberGroupSizes = new int[] { 0 };
            _fpSalary_Sheet1.Cells.Get(3, 0).ParseFormatString = "n";
            _fpSalary_Sheet1.Cells.Get(3, 0).Value = 444;
            _fpSalary_Sheet1.Cells.Get(4, 0).ParseFormatInfo = (NumberFormatInfo)CultureInfo_1.NumberFormat.Clone();
            ((NumberFormatInfo)_fpSalary_Sheet1.Cells.Get(4, 0).ParseFormatInfo).NumberDecimalDigits = 0;
            ((NumberFormatInfo)_fpSalary_Sheet1.Cells.Get(4, 0).ParseFormatInfo).NumberGroupSizes = new int[] { 0 };
            _fpSalary_Sheet1.Cells.Get(4, 0).ParseFormatString = "n";
            _fpSalary_Sheet1.Cells.Get(4, 0).Value = 555;
            _fpSalary_Sheet1.Cells.Get(5, 0).Value = "abc";
            _fpSalary_Sheet1.Cells.Get(6, 0).Value = "c";
            _fpSalary_Sheet1.RowHeader.Columns.Default.Resizable = false;
            ComboBoxCellType_1.AllowEditorVerticalAlign = true;
            ComboBoxCellType_1.ButtonAlign = FarPoint.Win.ButtonAlign.Right;
            ComboBoxCellType_1.Items = new string[] { "a", "b", "c", "d" };
            _fpSalary_Sheet1.Rows.Get(6).CellType = ComboBoxCellType_1;
            _fpSalary_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // fpSalary
            // 
            fpSalary.AccessibleDescription = "fpSalary, Sheet1, Row 0, Column 0";
            fpSalary.Location = new Point(23, 29);
            fpSalary.Name = "fpSalary";
            fpSalary.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { _fpSalary_Sheet1 });
            fpSalary.Size = new Size(369, 343);
            fpSalary.TabIndex = 0;
            // 
            // Button1
            // 
            _Button1.Location = new Point(438, 15);
            _Button1.Name = "Button1";
            _Button1.Size = new Size(160, 51);
            _Button1.TabIndex = 1;
            _Button1.Text = "copy col a -> col b ";
            _Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            _Button2.Location = new Point(438, 81);
            _Button2.Name = "Button2";
            _Button2.Size = new Size(160, 51);
            _Button2.TabIndex = 2;
            _Button2.Text = "copy col a -> col b old style";
            _Button2.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(_Button2);
            Controls.Add(_Button1);
            Controls.Add(fpSalary);
            Name = "Form1";
            Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)_fpSalary_Sheet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)fpSalary).EndInit();
            ResumeLayout(false);
        }

        internal virtual FarPoint.Win.Spread.FpSpread fpSalary
        {
            get
            {
                return _fpSalary;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _fpSalary = value;
            }
        }

        private FarPoint.Win.Spread.FpSpread _fpSalary;

        internal virtual FarPoint.Win.Spread.SheetView fpSalary_Sheet1
        {
            get
            {
                return _fpSalary_Sheet1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _fpSalary_Sheet1 = value;
            }
        }

        private FarPoint.Win.Spread.SheetView _fpSalary_Sheet1;

        internal virtual System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 is object)
                    _Button1.Click -= Button1_Click;
                _Button1 = value;
                if (_Button1 is object)
                    _Button1.Click += Button1_Click;
            }
        }

        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button2
        {
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button2 is object)
                    _Button2.Click -= Button2_Click;
                _Button2 = value;
                if (_Button2 is object)
                    _Button2.Click += Button2_Click;
            }
        }

        private System.Windows.Forms.Button _Button2;
    }
}
