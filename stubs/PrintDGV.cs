// Stand-in for the grid-printing class PrintDGV that FormResults calls, written from that call:
// Print_DataGridView prints the grid's visible columns, each cell's formatted value, with page
// breaks as needed, through a PrintDocument shown in a PrintPreviewDialog, from which it prints.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

public class PrintDGV
{
    private static DataGridView dgv;
    private static List<DataGridViewColumn> columns;
    private static int nextRow;

    public static void Print_DataGridView(DataGridView grid)
    {
        try
        {
            dgv = grid;
            columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible)
                {
                    columns.Add(col);
                }
            }
            columns.Sort(delegate (DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });

            PrintDocument printDoc = new PrintDocument();
            printDoc.DocumentName = "VALRADOR Partner";
            printDoc.BeginPrint += new PrintEventHandler(PrintDoc_BeginPrint);
            printDoc.PrintPage += new PrintPageEventHandler(PrintDoc_PrintPage);

            PrintPreviewDialog preview = new PrintPreviewDialog();
            preview.Document = printDoc;
            preview.ClientSize = new Size(600, 700);
            // Mono's preview, the one with a ToolBar, leaves the Print button of that toolbar
            // without effect: a Print button of ours, along its bottom, prints
            foreach (Control c in preview.Controls)
            {
                if (c is ToolBar)
                {
                    Button cmdPrint = new Button();
                    cmdPrint.Text = "Print";
                    cmdPrint.Dock = DockStyle.Bottom;
                    cmdPrint.Click += delegate (object sender, EventArgs e)
                    {
                        // the preview leaves its own print controller on the document
                        printDoc.PrintController = new StandardPrintController();
                        printDoc.Print();
                        preview.Close();
                    };
                    preview.Controls.Add(cmdPrint);
                    cmdPrint.BringToFront();
                    break;
                }
            }
            preview.ShowDialog();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    // every run through the document, for the preview and for the printer, starts at the top
    private static void PrintDoc_BeginPrint(object sender, PrintEventArgs e)
    {
        nextRow = 0;
    }

    // the page is drawn on a bitmap in hundredths of an inch, at twice that resolution, and the
    // bitmap on the page: Mono's printing puts text drawn on the page in other units than lines
    private static void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
    {
        Rectangle bounds = e.MarginBounds;
        using (Bitmap page = new Bitmap(bounds.Width * 2, bounds.Height * 2))
        {
            page.SetResolution(100, 100);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                g.ScaleTransform(2, 2);
                e.HasMorePages = DrawPage(g, bounds.Width, bounds.Height);
            }
            e.Graphics.DrawImage(page, bounds);
        }
    }

    // draws the header and the rows that fit; true when rows are left for another page
    private static bool DrawPage(Graphics g, int pageWidth, int pageHeight)
    {
        Font font = dgv.DefaultCellStyle.Font ?? dgv.Font;
        int rowHeight = (int)font.GetHeight(g) + 6;

        // the visible columns share the page's width in proportion to their width in the grid
        int gridWidth = 0;
        foreach (DataGridViewColumn col in columns)
        {
            gridWidth += col.Width;
        }
        float scale = gridWidth > 0 ? (float)pageWidth / gridWidth : 1;

        int y = 0;
        DrawRow(g, font, y, rowHeight, scale, null);
        y += rowHeight;

        while (nextRow < dgv.Rows.Count)
        {
            DataGridViewRow row = dgv.Rows[nextRow];
            if (!row.IsNewRow && row.Visible)
            {
                if (y + rowHeight > pageHeight)
                {
                    return true;
                }
                DrawRow(g, font, y, rowHeight, scale, row);
                y += rowHeight;
            }
            nextRow++;
        }
        return false;
    }

    // one row of cells, or the column headers when row is null
    private static void DrawRow(Graphics g, Font font, int y, int height, float scale, DataGridViewRow row)
    {
        float x = 0;
        foreach (DataGridViewColumn col in columns)
        {
            float width = col.Width * scale;
            RectangleF cellBounds = new RectangleF(x, y, width, height);
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.FormatFlags = StringFormatFlags.NoWrap;
            string text;
            Font cellFont = font;
            if (row == null)
            {
                text = col.HeaderText;
                g.FillRectangle(Brushes.LightGray, cellBounds);
            }
            else
            {
                DataGridViewCell cell = row.Cells[col.Index];
                text = Convert.ToString(cell.FormattedValue);
                DataGridViewCellStyle style = cell.InheritedStyle;
                if (style.Font != null)
                {
                    cellFont = style.Font;
                }
                if (style.Alignment == DataGridViewContentAlignment.MiddleRight)
                {
                    format.Alignment = StringAlignment.Far;
                }
            }
            g.DrawString(text, cellFont, Brushes.Black, cellBounds, format);
            g.DrawRectangle(Pens.Gray, x, y, width, height);
            x += width;
        }
    }
}
