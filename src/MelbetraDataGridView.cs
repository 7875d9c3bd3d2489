using System.ComponentModel;
using System.Windows.Forms;

namespace PayloadManagerX
{
    public class MelbetraDataGridView : DataGridView
    {
        /// <summary>
        /// Visible is cleared and then set again after the handler is attached, so the handler is
        /// wired before the bar is first shown.
        /// </summary>
        public MelbetraDataGridView()
        {
            VerticalScrollBar.Visible = false;
            VerticalScrollBar.VisibleChanged += new System.EventHandler(VerticalScrollBar_VisibleChanged);
            VerticalScrollBar.Visible = true;  // Creates and shows the scroll bar
        }

        /// <summary>
        /// Whenever the grid hides the bar, this puts it back at the right edge, at full client
        /// height minus one pixel, and shows it again.
        /// </summary>
        private void VerticalScrollBar_VisibleChanged(object sender, System.EventArgs e)
        {
            if (!VerticalScrollBar.Visible)
            {
                int placeHolder = VerticalScrollBar.Width;
                VerticalScrollBar.Location = new System.Drawing.Point(this.ClientRectangle.Width - placeHolder, 1);
                VerticalScrollBar.Size = new System.Drawing.Size(placeHolder, this.ClientRectangle.Height - 1);
                VerticalScrollBar.Show();
            }
        }

        /// <summary>
        /// Bubble sort that swaps cell values in place, not row objects. Swapping when the first
        /// value is less than the next leaves the column descending, and when it is greater,
        /// ascending, as direction asks. Every value in the column must
        /// be a non-null IComparable of a mutually comparable type, or the cast or CompareTo
        /// throws.
        /// </summary>
        public void MySort(DataGridViewColumn column, ListSortDirection direction, Definitions profile)
        {
            bool swapped = true;
            // Repeats full passes until a pass makes no swap.
            while (swapped)
            {
                swapped = false;
                for (int i = 0; i < Rows.Count - 1; i++)
                {
                    int order = ((System.IComparable)Rows[i].Cells[column.Index].Value).CompareTo(Rows[i + 1].Cells[column.Index].Value);
                    if (direction == ListSortDirection.Ascending ? order > 0 : order < 0)
                    {
                        swapped = true;
                        for (int j = 0; j < Rows[i].Cells.Count; j++)
                        {
                            object placeHolder = Rows[i].Cells[j].Value;
                            Rows[i].Cells[j].Value = Rows[i + 1].Cells[j].Value;
                            Rows[i + 1].Cells[j].Value = placeHolder;
                        }
                    }
                }
            }
        }
    }
}
