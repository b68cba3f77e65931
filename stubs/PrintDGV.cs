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

    public static void Print_DataGridView(DataGridView dgv1)
    {
        try
        {
            dgv = dgv1;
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

            PrintPreviewDialog ppvw = new PrintPreviewDialog();
            ppvw.Document = printDoc;
            ppvw.ShowDialog();
            printDoc.BeginPrint -= new PrintEventHandler(PrintDoc_BeginPrint);
            printDoc.PrintPage -= new PrintPageEventHandler(PrintDoc_PrintPage);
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

    private static void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
    {
        Rectangle bounds = e.MarginBounds;
        Font font = dgv.DefaultCellStyle.Font ?? dgv.Font;
        int rowHeight = (int)font.GetHeight(e.Graphics) + 6;

        // the visible columns share the page's width in proportion to their width in the grid
        int gridWidth = 0;
        foreach (DataGridViewColumn col in columns)
        {
            gridWidth += col.Width;
        }
        float scale = gridWidth > 0 ? (float)bounds.Width / gridWidth : 1;

        int y = bounds.Top;
        DrawRow(e.Graphics, font, bounds.Left, y, rowHeight, scale, null, true);
        y += rowHeight;

        while (nextRow < dgv.Rows.Count)
        {
            DataGridViewRow row = dgv.Rows[nextRow];
            if (!row.IsNewRow && row.Visible)
            {
                if (y + rowHeight > bounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
                DrawRow(e.Graphics, font, bounds.Left, y, rowHeight, scale, row, false);
                y += rowHeight;
            }
            nextRow++;
        }
        e.HasMorePages = false;
    }

    private static void DrawRow(Graphics g, Font font, int left, int y, int height, float scale, DataGridViewRow row, bool header)
    {
        float x = left;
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
            if (header)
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
