/*
 * Runs record searches for the main form. Exec either takes every record or builds a DataTable
 * filter expression from the enabled search inputs, runs it against a copy of the full data set,
 * and leaves the matches in ResultDataSet. The UpdateEachSearchOptions overloads set each input's
 * enabled state from its paired checkbox, and the filter builder reads those Enabled flags.
 * UpdateSearchOption must therefore run after checkbox changes for the filter to match what the
 * user ticked.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;

namespace TOS5300
{
    /// <summary>
    /// Searchクラス
    /// </summary>
    public class Search
    {
        /// <summary>
        /// searh result
        /// </summary>
        public TOS5300DataSet ResultDataSet { get; set; }

        /// <summary>
        /// frmMain
        /// </summary>
        private frmMain fmain = null;

        public Search(frmMain f)
        {
            fmain = f;
            ResultDataSet = new TOS5300DataSet();
        }

        /// <summary>
        /// Returns true only when the chosen search left at least one row in ResultDataSet; a
        /// failed filter or a filter with no matches yields false.
        /// </summary>
        public bool Exec()
        {
            if (fmain.SearchAndChecked)
            {
                SearchAll();
            }
            else
            {
                SearchWithConditions();
            }

            return (ResultDataSet.List.Count > 0);
        }

        private void SearchAll()
        {
            // The grid binds to the live table of all records, while ResultDataSet gets an
            // independent deep copy from DataSet.Copy.
            fmain.DataGridViewList.DataSource = DataBase.DataSetAll.List;
            ResultDataSet = (TOS5300DataSet)DataBase.DataSetAll.Copy();
        }

        /// <summary>
        /// 検索キーワードに基づき、
        /// データベースから指定条件に合致するデータを抽出する
        /// </summary>
        private void SearchWithConditions()
        {
            TOS5300DataSet ds;
            System.Data.DataRow[] rows;

            string keyword = "";

            ds = (TOS5300DataSet)DataBase.DataSetAll.Copy();

            // 日付検索
            if (fmain.SearchKeyDateStart.Enabled == true && fmain.SearchKeyDateEnd.Enabled == true)
            {
                keyword += string.Format("{0} >= #{1}#", "StartDate", fmain.SearchKeyDateStart.Value.Date);
                keyword += " AND ";
                // The start bound is the start day at midnight. The end bound is the end day at
                // midnight plus one day minus one second, which is 23:59:59 of the end day, so
                // records from any time on that day match.
                keyword += string.Format("{0} <= #{1}#", "StartDate", fmain.SearchKeyDateEnd.Value.Date.AddDays(1).AddSeconds(-1));
            }

            // シリアル番号
            if (fmain.SearchKeySerialNo.Enabled == true)
            {
                if (keyword.Length > 0)
                {
                    keyword += " AND ";
                }
                // An empty box searches for records with no value rather than matching everything.
                // Non-empty text matches anywhere in the field, with single quotes doubled to stay
                // inside the literal, so a'b becomes LIKE '%a''b%'.
                if (fmain.SearchKeySerialNo.Text.Length > 0)
                {
                    keyword += "SerialNo LIKE '%" + fmain.SearchKeySerialNo.Text.Replace("'", "''") + "%'";
                }
                else
                {
                    keyword += "SerialNo IS null";
                }
            }

            // TOSシリアル番号　
            if (fmain.SearchKeyTosSerialNo.Enabled == true)
            {
                if (keyword.Length > 0)
                {
                    keyword += " AND ";
                }
                if (fmain.SearchKeyTosSerialNo.Text.Length > 0)
                {
                    keyword += "TosSerialNo LIKE '%" + fmain.SearchKeyTosSerialNo.Text.Replace("'", "''") + "%'";
                }
                else
                {
                    keyword += "TosSerialNo IS null";
                }
            }
            
            // メモ
            if (fmain.SearchKeyMemo.Enabled == true)
            {
                if (keyword.Length > 0)
                {
                    keyword += " AND ";
                }
                if (fmain.SearchKeyMemo.Text.Length > 0)
                {
                    keyword += "Memo LIKE '%" + fmain.SearchKeyMemo.Text.Replace("'", "''") + "%'";
                }
                else
                {
                    keyword += "Memo IS null";
                }
            }

            // 判定
            if (fmain.SearchKeyJudg.Enabled == true && fmain.SearchKeyJudg.SelectedItem != null)
            {
                if (keyword.Length > 0)
                {
                    keyword += " AND ";
                }
                // Judgment is skipped when nothing is selected, as is mode below; otherwise each
                // is compared by exact equality with the item's text.
                keyword += "Judgment = " + "'" + fmain.SearchKeyJudg.SelectedItem.ToString() +"'";
            }

            // モード
            if (fmain.SearchKeyMode.Enabled == true && fmain.SearchKeyMode.SelectedItem != null)
            {
                if (keyword.Length > 0)
                {
                    keyword += " AND ";
                }
                keyword += "Mode = " + "'" + fmain.SearchKeyMode.SelectedItem.ToString() +"'";
            }

            // Clearing first means that when no condition is enabled the result stays empty, so
            // Exec returns false instead of returning all records.
            ResultDataSet.Clear();
            if (keyword.Length > 0)
            {
                try
                {
                    CheckSearchKeyword(ref keyword);
                    rows = ds.List.Select(keyword);
                    DataBase.AddRow(ResultDataSet, rows);
                }
                catch (Exception ex)
                {
                    // A filter that Select rejects is logged and reported to the user, and the
                    // current tab is refreshed; the result stays empty.
                    Debug.WriteLine(keyword, ex.Message.ToString());
                    Common.ShowMessage.InformationOK(TOS5300.Properties.Resources.MessageSearchFail, AppData.GetAssemblyTitle());
                    fmain.UpdateTab(fmain.SelectedTab);
                }
            }
        }

        /// <summary>
        /// Escapes the LIKE wildcards by wrapping them in brackets, so ab*c becomes ab[*]c and a[b
        /// becomes a[[]b. The '[' replacement must run first, because otherwise the brackets added
        /// for '*' would be escaped again and [*] would turn into [[]*]. The replacement applies to
        /// the whole expression, not only to the LIKE values.
        /// </summary>
        private void CheckSearchKeyword(ref string keyword)
        {
            // "["文字のエラー対応
            keyword = keyword.Replace("[", "[[]");
            keyword = keyword.Replace("*", "[*]");
        }

        /// <summary>
        /// Enables the input only when its checkbox is both checked and enabled; in every other
        /// case the input is disabled.
        /// </summary>
        public void UpdateEachSearchOptions(CheckBox chkBox, TextBox txtBox)
        {
            if (chkBox.Checked == true)
            {
                if (chkBox.Enabled == true)
                {
                    txtBox.Enabled = true;
                }
                else
                {
                    txtBox.Enabled = false;
                }
            }
            else
            {
                txtBox.Enabled = false;
            }
        }

        /// <summary>
        /// The same rule as the TextBox overload, applied to combo boxes.
        /// </summary>
        public void UpdateEachSearchOptions(CheckBox chkBox, ComboBox cmbBox)
        {
            if (chkBox.Checked == true)
            {
                if (chkBox.Enabled == true)
                {
                    cmbBox.Enabled = true;
                }
                else
                {
                    cmbBox.Enabled = false;
                }
            }
            else
            {
                cmbBox.Enabled = false;
            }
        }

        public void UpdateEachSearchOptions(CheckBox chkBox, DateTimePicker dateTime)
        {
            if (chkBox.Checked == true)
            {
                if (chkBox.Enabled == true)
                {
                    dateTime.Enabled = true;
                }
                else
                {
                    dateTime.Enabled = false;
                }
            }
            else
            {
                dateTime.Enabled = false;
            }
        }

        public void UpdateSearchOption()
        {
            // 日平
            this.UpdateEachSearchOptions(fmain.SearchChkDay, fmain.SearchKeyDateStart);
            // Both date pickers follow the same checkbox, which fits the filter's need for both to
            // be enabled before a date range is added.
            this.UpdateEachSearchOptions(fmain.SearchChkDay, fmain.SearchKeyDateEnd);
            // シリアル番号
            this.UpdateEachSearchOptions(fmain.SearchChkSerialNo, fmain.SearchKeySerialNo);
            // TOSシリアル番号
            this.UpdateEachSearchOptions(fmain.SearchChkTosSerialNo, fmain.SearchKeyTosSerialNo);
            // メモ
            this.UpdateEachSearchOptions(fmain.SearchChkMemo, fmain.SearchKeyMemo);
            // 判定結果
            this.UpdateEachSearchOptions(fmain.SearchChkJudg, fmain.SearchKeyJudg);
            // モード
            this.UpdateEachSearchOptions(fmain.SearchChkMode, fmain.SearchKeyMode);
        }
    }
}
