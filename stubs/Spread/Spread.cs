// Stand-in for the FarPoint.Win.Spread grid, which no registry here serves: only the members that
// the program calls, drawn with System.Windows.Forms. Reading .xls is handed on to ExcelDataReader.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;

namespace FarPoint.Win.Spread
{
    public enum CellHorizontalAlignment { Left, Center, Right }
    public enum CellVerticalAlignment { Top, Center, Bottom }

    /// <summary>The cells from (row, column) to (row2, column2); reading gives the first cell's.</summary>
    public class Cell
    {
        readonly SheetView sheet;
        readonly int row, column, row2, column2;

        internal Cell(SheetView sheet, int row, int column, int row2, int column2)
        {
            this.sheet = sheet; this.row = row; this.column = column; this.row2 = row2; this.column2 = column2;
        }

        public object Value { get { return First.Value; } set { Each(c => c.Value = value); } }
        public CellHorizontalAlignment HorizontalAlignment { get { return First.Horizontal; } set { Each(c => c.Horizontal = value); } }
        public CellVerticalAlignment VerticalAlignment { get { return First.Vertical; } set { Each(c => c.Vertical = value); } }

        CellData First { get { return sheet.Data(row, column); } }

        void Each(Action<CellData> set)
        {
            for (int r = row; r <= row2; r++)
                for (int c = column; c <= column2; c++) set(sheet.Data(r, c, true));
            sheet.Changed();
        }
    }

    class CellData
    {
        public object Value;
        public CellHorizontalAlignment Horizontal;
        public CellVerticalAlignment Vertical;
    }

    public class Column
    {
        public float Width { get; set; } = 64;
    }

    /// <summary>The rows from row to row2; reading gives the first row's.</summary>
    public class Row
    {
        readonly SheetView sheet;
        readonly int row, row2;

        internal Row(SheetView sheet, int row, int row2) { this.sheet = sheet; this.row = row; this.row2 = row2; }

        public float Height { get { return sheet.Data(row).Height; } set { Each(r => r.Height = value); } }
        public Font Font { get { return sheet.Data(row).Font; } set { Each(r => r.Font = value); } }

        void Each(Action<RowData> set)
        {
            for (int r = row; r <= row2; r++) set(sheet.Data(r));
            sheet.Changed();
        }
    }

    class RowData
    {
        public float Height = 20;
        public Font Font;
    }

    public class Cells
    {
        readonly SheetView sheet;
        internal Cells(SheetView sheet) { this.sheet = sheet; }
        public Cell this[int row, int column] { get { return this[row, column, row, column]; } }
        public Cell this[int row, int column, int row2, int column2] { get { return new Cell(sheet, row, column, row2, column2); } }
    }

    public class Columns
    {
        readonly Dictionary<int, Column> columns;
        internal Columns(Dictionary<int, Column> columns) { this.columns = columns; }

        public Column this[int column]
        {
            get
            {
                if (!columns.ContainsKey(column)) columns[column] = new Column();
                return columns[column];
            }
        }
    }

    public class Rows
    {
        readonly SheetView sheet;
        internal Rows(SheetView sheet) { this.sheet = sheet; }
        public Row this[int row] { get { return this[row, row]; } }
        public Row this[int row, int row2] { get { return new Row(sheet, row, row2); } }
    }

    public class SheetView : ISupportInitialize
    {
        readonly Dictionary<Point, CellData> cells = new Dictionary<Point, CellData>();
        readonly Dictionary<int, RowData> rows = new Dictionary<int, RowData>();
        readonly Dictionary<int, Column> columns = new Dictionary<int, Column>();
        /// <summary>Each span as X = column, Y = row, Width = column count, Height = row count.</summary>
        internal readonly List<Rectangle> Spans = new List<Rectangle>();
        internal Control Owner;

        public SheetView()
        {
            Cells = new Cells(this);
            Rows = new Rows(this);
            Columns = new Columns(columns);
        }

        public string SheetName { get; set; }
        public Cells Cells { get; }
        public Rows Rows { get; }
        public Columns Columns { get; }

        /// <summary>At least 26 columns and 100 rows, more where cells or spans are used.</summary>
        internal int RowCount { get { return Math.Max(100, cells.Keys.Select(p => p.Y + 1).Concat(Spans.Select(s => s.Bottom)).DefaultIfEmpty().Max()); } }
        internal int ColumnCount { get { return Math.Max(26, cells.Keys.Select(p => p.X + 1).Concat(Spans.Select(s => s.Right)).DefaultIfEmpty().Max()); } }

        public void AddSpanCell(int row, int column, int rowCount, int columnCount)
        {
            Spans.Add(new Rectangle(column, row, columnCount, rowCount));
            Changed();
        }

        public void Reset()
        {
            cells.Clear();
            rows.Clear();
            columns.Clear();
            Spans.Clear();
            Changed();
        }

        /// <summary>The cell's data; a blank cell's is kept only when it is to be written.</summary>
        internal CellData Data(int row, int column, bool write = false)
        {
            var key = new Point(column, row);
            CellData data;
            if (!cells.TryGetValue(key, out data))
            {
                data = new CellData();
                if (write) cells[key] = data;
            }
            return data;
        }

        internal RowData Data(int row)
        {
            if (!rows.ContainsKey(row)) rows[row] = new RowData();
            return rows[row];
        }

        internal void Changed() { Owner?.Invalidate(true); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Draws its active sheet with column letters and row numbers, scrolls, and lets a clicked cell
    /// be typed into: Enter stores the text as the cell's value, Escape drops it.
    /// </summary>
    public class FpSpread : ScrollableControl, ISupportInitialize
    {
        const int HeaderWidth = 40, HeaderHeight = 20;
        readonly TextBox editor = new TextBox { Visible = false, BorderStyle = BorderStyle.None };
        Point editing;

        public FpSpread()
        {
            Sheets = new SheetViewCollection(this);
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.White;
            Controls.Add(editor);
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { EndEdit(); e.SuppressKeyPress = true; }
                if (e.KeyCode == Keys.Escape) editor.Visible = false;
            };
        }

        public SheetViewCollection Sheets { get; }
        public SheetView ActiveSheet { get { return Sheets.FirstOrDefault(); } }

        /// <summary>Fills the active sheet from the first worksheet of an .xls workbook.</summary>
        public void Open(string fileName)
        {
            // Spread's Open loads a file in its own XML format, while this stub reads a workbook
            // through ExcelDataReader. It takes only the first worksheet's values and merged
            // ranges, and Reset first drops the sheet's earlier cells, spans, row heights, fonts
            // and column widths.
            using (var stream = File.OpenRead(fileName))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                SheetView sheet = ActiveSheet;
                sheet.Reset();
                for (int row = 0; reader.Read(); row++)
                    for (int column = 0; column < reader.FieldCount; column++)
                    {
                        object value = reader.GetValue(column);
                        if (value != null) sheet.Cells[row, column].Value = value;
                    }
                foreach (CellRange m in reader.MergeCells ?? new CellRange[0])
                    sheet.AddSpanCell(m.FromRow, m.FromColumn, m.ToRow - m.FromRow + 1, m.ToColumn - m.FromColumn + 1);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The left edge of each column and the top edge of each row, each with the far edge last.</summary>
        void Edges(out float[] left, out float[] top)
        {
            SheetView sheet = ActiveSheet;
            left = Running(HeaderWidth, Enumerable.Range(0, sheet.ColumnCount).Select(c => sheet.Columns[c].Width));
            top = Running(HeaderHeight, Enumerable.Range(0, sheet.RowCount).Select(r => sheet.Rows[r].Height));
        }

        static float[] Running(float start, IEnumerable<float> sizes)
        {
            var edges = new List<float> { start };
            foreach (float size in sizes) edges.Add(edges[edges.Count - 1] + size);
            return edges.ToArray();
        }

        /// <summary>The span that covers the cell, or the cell alone.</summary>
        Rectangle SpanAt(int row, int column)
        {
            Rectangle span = ActiveSheet.Spans.LastOrDefault(s => s.Contains(column, row));
            return span.Width > 0 ? span : new Rectangle(column, row, 1, 1);
        }

        static RectangleF CellBounds(Rectangle span, float[] left, float[] top)
        {
            return RectangleF.FromLTRB(left[span.Left], top[span.Top], left[span.Right], top[span.Bottom]);
        }

        static string Letters(int column)
        {
            return (column >= 26 ? Letters(column / 26 - 1) : "") + (char)('A' + column % 26);
        }

        static void DrawHeader(Graphics g, string text, Font font, RectangleF bounds)
        {
            g.FillRectangle(SystemBrushes.Control, bounds);
            g.DrawRectangle(Pens.Gray, bounds.X, bounds.Y, bounds.Width, bounds.Height);
            g.DrawString(text, font, Brushes.Black, bounds, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            SheetView sheet = ActiveSheet;
            if (sheet == null) return;
            float[] left, top;
            Edges(out left, out top);
            var size = new Size((int)left.Last() + 1, (int)top.Last() + 1);
            if (AutoScrollMinSize != size) AutoScrollMinSize = size;
            Graphics g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            RectangleF clip = g.VisibleClipBounds;
            for (int c = 0; c + 1 < left.Length; c++)
                DrawHeader(g, Letters(c), Font, RectangleF.FromLTRB(left[c], 0, left[c + 1], HeaderHeight));
            for (int r = 0; r + 1 < top.Length; r++)
            {
                DrawHeader(g, (r + 1).ToString(), Font, RectangleF.FromLTRB(0, top[r], HeaderWidth, top[r + 1]));
                for (int c = 0; c + 1 < left.Length; c++)
                {
                    Rectangle span = SpanAt(r, c);
                    if (span.X != c || span.Y != r) continue;
                    RectangleF cell = CellBounds(span, left, top);
                    if (!cell.IntersectsWith(clip)) continue;
                    g.DrawRectangle(Pens.LightGray, cell.X, cell.Y, cell.Width, cell.Height);
                    Cell data = sheet.Cells[r, c];
                    if (data.Value == null) continue;
                    // Left, Center and Right are in the order of StringAlignment's Near, Center and Far.
                    var format = new StringFormat
                    {
                        Alignment = (StringAlignment)data.HorizontalAlignment,
                        LineAlignment = (StringAlignment)data.VerticalAlignment
                    };
                    g.DrawString(data.Value.ToString(), sheet.Rows[r].Font ?? Font, Brushes.Black, cell, format);
                }
            }
        }

        /// <summary>Puts the editor over the clicked cell, or over the span that covers it.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (editor.Visible) EndEdit();
            float[] left, top;
            Edges(out left, out top);
            float x = e.X - AutoScrollPosition.X, y = e.Y - AutoScrollPosition.Y;
            if (x < HeaderWidth || y < HeaderHeight || x >= left.Last() || y >= top.Last()) return;
            // Any mouse down on a cell opens the editor at once here, and there is no selection;
            // in Spread a single click selects the cell, and editing starts on a double click or
            // on typing.
            Rectangle span = SpanAt(Array.FindLastIndex(top, t => t <= y), Array.FindLastIndex(left, l => l <= x));
            editing = span.Location;
            RectangleF cell = CellBounds(span, left, top);
            cell.Offset(AutoScrollPosition);
            editor.Bounds = Rectangle.Round(cell);
            editor.Text = Convert.ToString(ActiveSheet.Cells[span.Y, span.X].Value);
            editor.Visible = true;
            editor.Focus();
        }

        void EndEdit()
        {
            editor.Visible = false;
            ActiveSheet.Cells[editing.Y, editing.X].Value = editor.Text;
        }
    }

    public class SheetViewCollection : List<SheetView>
    {
        readonly FpSpread spread;
        internal SheetViewCollection(FpSpread spread) { this.spread = spread; }

        /// <summary>
        /// Only this method sets Owner. Sheets added with the inherited Add or Insert get none, so
        /// their changes never repaint the grid, whereas Spread repaints a sheet however it was
        /// added.
        /// </summary>
        public new void AddRange(IEnumerable<SheetView> sheets)
        {
            foreach (SheetView sheet in sheets) sheet.Owner = spread;
            base.AddRange(sheets);
        }
    }
}
