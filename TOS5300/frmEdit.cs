using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace TOS5300
{
    public partial class frmEdit : Form
    {
        private frmMain fmain;
        private Test Test;
        private Search Search;
        /// <summary>
        /// Item No. of the row selected in the list; 0 when none could be read, which UpdateRow
        /// does not find.
        /// </summary>
        private int ItemNo;

        public frmEdit(frmMain f, Test test, Search search)
        {
            fmain = f;
            Test = test;
            Search = search;

            InitializeComponent();
        }

        private void frmEdit_Load(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = fmain.DataGridViewList.SelectedRows[0];
                ItemNo = (int)row.Cells[DataBase.ColumnPos.ItemNo].Value;
                txtSerialNo.Text = Convert.ToString(row.Cells[DataBase.ColumnPos.SerialNo].Value);
                txtMemo.Text = Convert.ToString(row.Cells[DataBase.ColumnPos.Memo].Value);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("frmEdit_Load Error", ex.Message.ToString());
            }
        }

        private void KeyPress_Common(object sender, KeyPressEventArgs e)
        {
            fmain.KeyRestrictions(e);
        }

        private void TextChanged_Common(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = fmain.KeyRestrictions((TextBox)sender);
        }

        /// <summary>
        /// The full list is changed and saved; the test and search lists take the new values
        /// from it. Cancel leaves everything as it was.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (DataBase.UpdateRow(DataBase.DataSetAll, ItemNo, txtSerialNo.Text, txtMemo.Text))
            {
                DataBase.Update(DataBase.DataSetAll, Test.ResultDataSet, ItemNo);
                DataBase.Update(DataBase.DataSetAll, Search.ResultDataSet, ItemNo);
                fmain.TableAdapter.Update(DataBase.DataSetAll.List);
                fmain.UpdateTab(fmain.SelectedTab);
            }
        }
    }
}
