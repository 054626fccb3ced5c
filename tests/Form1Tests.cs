/*
 * Drives Form1 through its buttons and its grid, then checks the cells it leaves behind. RunSta
 * gives each test a background STA thread, which Windows Forms and the clipboard need, and
 * rethrows on the test's own thread whatever failed there. Press sets the grid's active cell and
 * clicks a button found by its trimmed text. A timer that keeps ticking inside any modal loop
 * closes each modal form it finds and counts them. Column reads cells back as strings. The first
 * test runs the program's own Main, which blocks, so a timer has to read and close the form from
 * within that message loop.
 */
namespace WindowsApp1.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Windows.Forms;
    using FarPoint.Win.Spread;
    using WindowsApp1.My;
    using Xunit;

    // Each test runs on a thread of its own, where My.Forms builds a new Form1 as the program does.
    public class Form1Tests
    {
        private const string CopyButton = "copy col a -> col b";
        private const string OldStyleButton = "copy col a -> col b old style";
        /// <summary>
        /// Column B as expected after a copy: row 0 stays empty, and rows 1 to 7 equal column A's
        /// starting values for those rows, the last of which is already empty.
        /// </summary>
        private static readonly string[] CopiedColumn = { "", "222", "333", "444", "555", "abc", "c", "" };

        [Fact]
        public void StartOpensForm1WithColumnAAndBothButtons()
        {
            RunSta(() =>
            {
                string[] column = null;
                string[] buttons = null;
                // Main does not return until Form1 closes, so the checks run from this tick. If
                // the form is not visible yet, column and buttons stay null and both asserts fail.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    timer.Stop();
                    var form = MyProject.Forms.Form1;
                    if (form.Visible)
                    {
                        column = Column(form, 0, 8);
                        buttons = form.Controls.OfType<Button>().Select(button => button.Text.Trim()).OrderBy(text => text).ToArray();
                    }
                    form.Close();
                };
                timer.Start();
                MyApplication.Main(new string[0]);
                Assert.Equal(new[] { "111", "222", "333", "444", "555", "abc", "c", "" }, column);
                Assert.Equal(new[] { CopyButton, OldStyleButton }, buttons);
            });
        }

        [Fact]
        public void CopyButtonPastesRowsOneToSevenOfTheColumnLeftOfTheActiveOne()
        {
            RunSta(() =>
            {
                var form = MyProject.Forms.Form1;
                form.Show();
                var atBoxes = new List<string[]>();
                // The copy button shows two boxes. When the first is closed column B is still all
                // empty; when the second is closed it already holds the copied values.
                Press(form, 3, 1, CopyButton, () => atBoxes.Add(Column(form, 1, 8)));
                Assert.Equal(new[] { Enumerable.Repeat("", 8).ToArray(), CopiedColumn }, atBoxes);
                Assert.Equal(CopiedColumn, Column(form, 1, 8));
                AssertActiveCell(form, 3, 1);

                Assert.Equal(2, Press(form, 0, 2, CopyButton));
                Assert.Equal(CopiedColumn, Column(form, 2, 8));

                // With column A active, as at the start, no column stands left of it: nothing changes.
                var columnA = Column(form, 0, 8);
                Assert.Equal(0, Press(form, 0, 0, CopyButton));
                Assert.Equal(columnA, Column(form, 0, 8));
                form.Close();
            });
        }

        [Fact]
        public void OldStyleButtonPastesRowsOneToSevenAndEmptiesRowTen()
        {
            RunSta(() =>
            {
                var form = MyProject.Forms.Form1;
                form.Show();
                // Row 10 of column B is filled first, so the check below shows the old-style
                // button emptying it. Rows 8 and 9 were never set and read as empty either way.
                Grid(form).ActiveSheet.Cells[10, 1].Value = "x";
                Assert.Equal(0, Press(form, 4, 1, OldStyleButton));
                Assert.Equal(CopiedColumn.Concat(new[] { "", "", "" }), Column(form, 1, 11));
                AssertActiveCell(form, 4, 1);
                form.Close();
            });
        }

        [Fact]
        public void OldStyleButtonWithColumnAActiveChangesNothing()
        {
            RunSta(() =>
            {
                var form = MyProject.Forms.Form1;
                form.Show();
                // Rows 0 to 10 of columns A and B, to show that the button touches neither column.
                var before = Column(form, 0, 11).Concat(Column(form, 1, 11)).ToArray();
                Press(form, 2, 0, OldStyleButton);
                Assert.Equal(before, Column(form, 0, 11).Concat(Column(form, 1, 11)));
                AssertActiveCell(form, 2, 0);
                form.Close();
            });
        }

        // Makes (row, column) the active cell, presses the button and closes each message box it shows,
        // then calls atBox; returns how many it showed.
        private static int Press(Form form, int row, int column, string buttonText, Action atBox = null)
        {
            Grid(form).ActiveSheet.SetActiveCell(row, column);
            var boxes = 0;
            // PerformClick runs the click handler on this thread, so the timer can only tick
            // inside a modal loop the handler opens. Because of that, atBox runs before the
            // handler goes on past the box that was just closed. The timer is disposed after the
            // click, so polling stops then.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.Modal);
                    if (box != null)
                    {
                        boxes++;
                        box.Close();
                        atBox?.Invoke();
                    }
                };
                timer.Start();
                // Single throws unless exactly one button's trimmed text matches.
                form.Controls.OfType<Button>().Single(button => button.Text.Trim() == buttonText).PerformClick();
            }
            return boxes;
        }

        private static FpSpread Grid(Form form)
        {
            return form.Controls.OfType<FpSpread>().Single();
        }

        private static string[] Column(Form form, int column, int rowCount)
        {
            // Convert.ToString gives an empty string for a cell that was never given a value
            // (null), so unset cells compare equal to "".
            return Enumerable.Range(0, rowCount).Select(row => Convert.ToString(Grid(form).ActiveSheet.Cells[row, column].Value)).ToArray();
        }

        private static void AssertActiveCell(Form form, int row, int column)
        {
            Assert.Equal((row, column), (Grid(form).ActiveSheet.ActiveRowIndex, Grid(form).ActiveSheet.ActiveColumnIndex));
        }

        private static void RunSta(Action body)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            // A background thread cannot keep the test process alive if the form hangs past the
            // 60-second wait.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the form did not finish");
            if (failure != null)
            {
                // Rethrows the thread's exception with its original stack trace, so the test fails
                // with the real assertion message.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }
    }
}
