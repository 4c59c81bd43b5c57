/*
 * Edits the grid's squares per row and column through Form1's static sizes, copying them back just
 * before OK closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace NorviNo
{
    public partial class FrmSize : Form
    {
        public FrmSize()
        {
            InitializeComponent();
            // A stored size below the Minimum of 1 would throw here.
            NumRow.Value = Form1.TotalSquareforRow;
            NumCol.Value = Form1.TotalSquareforCol;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Form1.TotalSquareforRow = (int)NumRow.Value;
            Form1.TotalSquareforCol = (int)NumCol.Value;
        }
    }
}
