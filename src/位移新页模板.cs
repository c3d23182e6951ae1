/*
 * Builds the header of an observation table on the active sheet of the owning main form's
 * spreadsheet. The user picks a last column and a title, and the make button writes the header on
 * that sheet. It writes a title row, a row of two-column point blocks, and three label rows headed
 * by serial and date columns. The exit button only closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;

namespace 变形处理_New_
{
    public partial class 位移新页模板 : Form
    {
        public 位移新页模板()
        {
            InitializeComponent();
        }

        private void bnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bnMake_Click(object sender, EventArgs e)
        {
            // The dialog must be shown with a mainFrm as its Owner. Otherwise this cast throws, or
            // owner is null and the next line fails.
            mainFrm owner = (mainFrm)this.Owner;
            // Only column 0 gets a fixed width here; every other column keeps its current width.
            owner.fpS.ActiveSheet.Columns[0].Width = 35;

            // The range box names the last column (D-Z). The title spans column 0 to it, the same
            // columns used by the first column pair and the point pairs below that fit in it.
            int last = cbRegion.Text[0] - 'A';
            // Example: "J" gives last = 9 and points = (9 - 1) / 2 = 4. An even last such as "K"
            // (10) also gives 4, so column 10 gets no pair. Only the first character is read, and
            // an empty box makes Text[0] throw.
            int points = (last - 1) / 2;
            // The title spans last + 1 columns, which is ten for J.
            owner.fpS.ActiveSheet.AddSpanCell(0, 0, 1, last + 1);
            owner.fpS.ActiveSheet.Cells[0, 0].Value = titemTitle.Text;
            owner.fpS.ActiveSheet.Cells[0, 0].HorizontalAlignment = CellHorizontalAlignment.Center;
            owner.fpS.ActiveSheet.Cells[0, 0].VerticalAlignment = CellVerticalAlignment.Center;
            owner.fpS.ActiveSheet.Rows[0].Height = 25;
            Font f1 = new Font(this.Font.FontFamily, 16);
            owner.fpS.ActiveSheet.Rows[0, 0].Font = f1;

            // Merges columns 0 and 1 of row 1 so the point label sits above both the serial and
            // date columns.
            owner.fpS.ActiveSheet.AddSpanCell(1, 0, 1, 2);

            owner.fpS.ActiveSheet.Cells[1, 0].Value = "点号";
            owner.fpS.ActiveSheet.Cells[1, 0].HorizontalAlignment = CellHorizontalAlignment.Center;
            owner.fpS.ActiveSheet.Cells[1, 0].VerticalAlignment = CellVerticalAlignment.Center;
            f1 = new Font(this.Font.FontFamily, 12);
            Font f2 = new Font(this.Font.FontFamily, 10);
            owner.fpS.ActiveSheet.Rows[1, 1].Font = f1;
            for (int i = 1; i <= points; i++)
            {
                // Point i takes columns 2i and 2i+1. For the default J that gives columns 2-9.
                owner.fpS.ActiveSheet.AddSpanCell(1, 2*i, 1, 2);
                // Each point's name cell is left blank for the user to fill in.
                owner.fpS.ActiveSheet.Cells[1, 2*i].Value = "";
                owner.fpS.ActiveSheet.Cells[1, 2*i].HorizontalAlignment = CellHorizontalAlignment.Center;
                owner.fpS.ActiveSheet.Cells[1, 2*i].VerticalAlignment = CellVerticalAlignment.Center;
                owner.fpS.ActiveSheet.Rows[1, 2*i].Font = f2;
            }
            for (int i = 0; i < 2; i++)
            {
                // Each of columns 0 and 1 is merged down rows 2-4, so the serial and date labels
                // cover all three label rows.
                owner.fpS.ActiveSheet.AddSpanCell(2, i, 3, 1);
            }
            owner.fpS.ActiveSheet.Cells[2, 0].Value = "序号";
            owner.fpS.ActiveSheet.Cells[2, 0].HorizontalAlignment = CellHorizontalAlignment.Center;
            owner.fpS.ActiveSheet.Cells[2, 0].VerticalAlignment = CellVerticalAlignment.Center;
            owner.fpS.ActiveSheet.Rows[2, 2].Font = f2;
            owner.fpS.ActiveSheet.Cells[2, 1].Value = "日期";
            owner.fpS.ActiveSheet.Cells[2, 1].HorizontalAlignment = CellHorizontalAlignment.Center;
            owner.fpS.ActiveSheet.Cells[2, 1].VerticalAlignment = CellVerticalAlignment.Center;
            owner.fpS.ActiveSheet.Rows[2, 2].Font = f2;

            // i is the first column of each pair, running 2, 4, … 2*points. Rows 2-4 hold the
            // coordinate, its change and the running total of that change.
            for (int i = 2; i <= 2 * points; i += 2)
            {
                owner.fpS.ActiveSheet.Cells[2, i].Value = "X";
                owner.fpS.ActiveSheet.Cells[3, i].Value = "△X";
                owner.fpS.ActiveSheet.Cells[4, i].Value = "Σ△X";
                owner.fpS.ActiveSheet.Cells[2, i+1].Value = "Y";
                owner.fpS.ActiveSheet.Cells[3, i+1].Value = "△Y";
                owner.fpS.ActiveSheet.Cells[4, i+1].Value = "Σ△Y";

            }
            // This range runs to last, not 2*points + 1, so an unpaired final column is centred
            // too.
            owner.fpS.ActiveSheet.Cells[2, 2, 4, last].HorizontalAlignment = CellHorizontalAlignment.Center;
            owner.fpS.ActiveSheet.Cells[2, 2, 4, last].VerticalAlignment = CellVerticalAlignment.Center;
        }

        /// <summary>
        /// Nothing runs on load; the defaults J and the preset title come from the designer.
        /// </summary>
        private void 位移新页模板_Load(object sender, EventArgs e)
        {

        }
    }
}
