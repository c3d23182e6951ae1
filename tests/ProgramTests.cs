using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Xunit;
using 变形处理_New_;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeformationSurvey.Tests
{
    /// <summary>What the program does, driven through its windows on one UI thread.</summary>
    public class ProgramTests
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static Exception failure;

        static ProgramTests()
        {
            var thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Starts the program through its Main and runs the steps once its window is up.</summary>
        static void RunProgram(Action<mainFrm> steps)
        {
            failure = null;
            bool ran = false;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                WhenOpen(f => f is mainFrm, form => { steps((mainFrm)form); ran = true; });
                try { typeof(mainFrm).Assembly.EntryPoint.Invoke(null, null); }
                catch (TargetInvocationException e) { failure = failure ?? e.InnerException; }
                done.Set();
            });
            Assert.True(done.Wait(TimeSpan.FromMinutes(1)), "the program did not close");
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.True(ran, "the main window ran until its steps were done");
        }

        /// <summary>
        /// Answers the first form that opens and fits, as a user would. A failed answer is kept for
        /// the test and closes the form, so that no modal loop waits on it.
        /// </summary>
        static void WhenOpen(Func<Form, bool> fits, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && fits(f));
                if (form == null) return;
                timer.Dispose();
                try { answer(form); }
                catch (Exception error) { failure = failure ?? error; }
                if (form is mainFrm || failure != null) form.Close();
            };
            timer.Start();
        }

        static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>The ribbon item with that text, in the bars, the tabs or the start button's menu.</summary>
        static ToolStripItem Item(Control root, string text)
        {
            return Strips(root).SelectMany(s => s.Items.Cast<ToolStripItem>())
                .SelectMany(i => i is ToolStripDropDownItem ? new[] { i }.Concat(((ToolStripDropDownItem)i).DropDownItems.Cast<ToolStripItem>()) : new[] { i })
                .Single(i => i.Text == text);
        }

        static System.Collections.Generic.IEnumerable<ToolStrip> Strips(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => c is ToolStrip ? new[] { (ToolStrip)c } : Strips(c));
        }

        static void Invoke(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        /// <summary>Clicks into the grid, types the text and presses Enter; gives what the cell showed.</summary>
        static string TypeInto(Control grid, int x, int y, string text)
        {
            Invoke(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            TextBox editor = grid.Controls.OfType<TextBox>().Single(t => t.Visible);
            string shown = editor.Text;
            editor.Text = text;
            Invoke(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            return shown;
        }

        [Fact]
        public void StartShowsRibbonTabsAndGrid()
        {
            RunProgram(form =>
            {
                Assert.Equal("建(构)筑物变形观测处理系统", form.Text);
                Control ribbon = Find<Control>(form, "riControl"), first = Find<Control>(form, "rPan"), second = Find<Control>(form, "rPan2");
                Assert.NotNull(Item(ribbon, "&File"));
                Assert.NotNull(Item(ribbon, "关于(&A)"));
                ToolStripButton down = (ToolStripButton)Item(ribbon, "沉降数据处理(&D)"), move = (ToolStripButton)Item(ribbon, "位移数据处理(&M)");
                Assert.True(down.Checked);
                Assert.False(move.Checked);
                Assert.True(first.Visible);
                Assert.False(second.Visible);
                Assert.True(first.Top >= down.Owner.Bottom, "the panel lies under the tab row");
                Assert.NotNull(Item(first, "初始页码设置"));

                move.PerformClick();
                Assert.True(move.Checked);
                Assert.False(down.Checked);
                Assert.True(second.Visible);
                Assert.False(first.Visible);
                Assert.NotNull(Item(second, "表格向导"));

                Assert.Equal(form.Width - 10, form.fpS.Width);
                Assert.Equal(form.Height - ribbon.Height - 100, form.fpS.Height);
                Assert.True(form.fpS.Top >= ribbon.Bottom, "the grid lies under the ribbon");
            });
        }

        [Fact]
        public void AboutShowsMessageBox()
        {
            bool shown = false;
            RunProgram(form =>
            {
                WhenOpen(f => f.Text == "QQ：000000000 技术交流", box => { shown = true; box.Close(); });
                Item(form, "关于(&A)").PerformClick();
            });
            Assert.True(shown);
        }

        /// <summary>Answers the file dialog: with the file's name and Open, or with Cancel where it is null.</summary>
        static void AnswerFileDialog(string fileName)
        {
            WhenOpen(f => !(f is mainFrm), dialog =>
            {
                ComboBox[] boxes = dialog.Controls.OfType<ComboBox>().Where(b => b.GetType() == typeof(ComboBox)).ToArray();
                ComboBox types = boxes.Single(b => b.DropDownStyle == ComboBoxStyle.DropDownList);
                Assert.Equal(new object[] { "Microsoft Excel Files(*.xls)" }, types.Items.Cast<object>());
                if (fileName != null) boxes.Single(b => b != types).Text = fileName;
                dialog.Controls.OfType<Button>().Single(b => b.Text == (fileName == null ? "Cancel" : "Open")).PerformClick();
            });
        }

        [Fact]
        public void OpenShowsWorkbookAndCancelLeavesGrid()
        {
            string book = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "book.xls");
            RunProgram(form =>
            {
                SheetView sheet = form.fpS.ActiveSheet;
                sheet.Cells[0, 0].Value = "kept";
                AnswerFileDialog(null);
                Item(form, "&File").PerformClick();
                Item(form, "打开(&O)...").PerformClick();
                Assert.Equal("kept", sheet.Cells[0, 0].Value);

                AnswerFileDialog(book);
                Item(form, "&File").PerformClick();
                Item(form, "打开(&O)...").PerformClick();
                Assert.Equal("观测表", sheet.Cells[0, 0].Value);
                Assert.Equal(new object[] { "点号", "X", "Y", "P1", 12.5, 3.25 },
                    new[] { sheet.Cells[1, 0], sheet.Cells[1, 1], sheet.Cells[1, 2], sheet.Cells[2, 0], sheet.Cells[2, 1], sheet.Cells[2, 2] }.Select(c => c.Value));
                // The title is merged across A1:C1, so C1 shows it (cells are 64 by 20 beside 40 by 20 headers).
                Assert.Equal("观测表", TypeInto(form.fpS, 40 + 64 * 2 + 10, 30, "观测表"));
            });
        }

        [Fact]
        public void WizardWritesHeaderWithTypedTitle()
        {
            RunProgram(form =>
            {
                // Opens the wizard, picks the range where one is given, and makes the header.
                Action<string> makeHeader = range =>
                {
                    bool answered = false;
                    WhenOpen(f => f is 位移新页模板, dialog =>
                    {
                        Assert.Same(form, dialog.Owner);
                        Assert.True(dialog.Modal);
                        if (range != null) Find<ComboBox>(dialog, "cbRegion").SelectedItem = range;
                        Find<TextBox>(dialog, "titemTitle").Text = "某楼位移观测表";
                        Find<Button>(dialog, "bnMake").PerformClick();
                        Find<Button>(dialog, "bnExit").PerformClick();
                        answered = true;
                    });
                    Item(form, "表格向导").PerformClick();
                    Assert.True(answered);
                };
                Item(form, "位移数据处理(&M)").PerformClick();
                makeHeader(null);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is 位移新页模板);

                SheetView sheet = form.fpS.ActiveSheet;
                Assert.Equal("某楼位移观测表", sheet.Cells[0, 0].Value);
                Assert.Equal("点号", sheet.Cells[1, 0].Value);
                Assert.Equal("序号", sheet.Cells[2, 0].Value);
                Assert.Equal("日期", sheet.Cells[2, 1].Value);
                for (int column = 2; column <= 8; column += 2)
                {
                    Assert.Equal("", sheet.Cells[1, column].Value);
                    Assert.Equal(new object[] { "X", "△X", "Σ△X", "Y", "△Y", "Σ△Y" },
                        new[] { column, column + 1 }.SelectMany(c => new[] { 2, 3, 4 }.Select(r => sheet.Cells[r, c].Value)));
                }

                // The grid's row and column headers are 40 wide and 20 high; the wizard makes column A
                // 35 wide and row 1 25 high, and the other cells are 64 by 20.
                // The title spans A1:J1, so its last cell edits the title.
                Assert.Equal("某楼位移观测表", TypeInto(form.fpS, 40 + 35 + 64 * 8 + 10, 30, "某楼位移观测表"));
                // Column D of row 2 lies in point 1's span C2:D2.
                Assert.Equal("", TypeInto(form.fpS, 40 + 35 + 64 * 2 + 10, 20 + 25 + 10, "P1"));
                Assert.Equal("P1", sheet.Cells[1, 2].Value);
                // 日期 spans B3:B5.
                Assert.Equal("日期", TypeInto(form.fpS, 40 + 35 + 10, 20 + 25 + 20 * 3 + 10, "日期"));

                // Range L gives a fifth point in K and L, and the title spans A1:L1.
                makeHeader("L");
                Assert.Equal(new object[] { "", "X", "Y" }, new[] { sheet.Cells[1, 10], sheet.Cells[2, 10], sheet.Cells[2, 11] }.Select(c => c.Value));
                Assert.Null(sheet.Cells[2, 12].Value);
                Assert.Equal("某楼位移观测表", TypeInto(form.fpS, 40 + 35 + 64 * 10 + 10, 30, "某楼位移观测表"));
            });
        }
    }
}
