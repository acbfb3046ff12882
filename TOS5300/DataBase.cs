/*
 * Keeps one shared typed dataset of test records and the routines that add, edit and delete rows
 * in its List table. SetColumnInfo reads each named column's ordinal from a dataset into
 * ColumnPos. AddRow with a DataRow array and DeleteRow index rows by those ordinals, so it must
 * run first, or every ordinal stays 0. Rows are keyed by ItemNo: updates and deletes find rows
 * with FindByItemNo, and DeleteRow reports the numbers it removed so DeleteItem can repeat the
 * same deletions in another dataset. Methods with try blocks write failures to debug output and
 * return false or return silently.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;

#endregion

namespace TOS5300
{
    /// <summary>
    /// ̏we[Xɑ΂́B
    /// </summary>
    public static class DataBase
    {
        #region Fields

        /// <summary>
        /// we[X̏wł
        /// </summary>
        private static TOS5300DataSet _dataSetAll = new TOS5300DataSet();
        
        /// <summary>
        /// we[X̗(Column)
        /// </summary>
        private static ColumnPosition _columnPos = new ColumnPosition();
        
        /// <summary>
        /// we[X̗(Column)̍ő吔
        /// </summary>
        private static int _maxColumnNumber;
        
        #endregion

        #region Methods

        #region Public

        /// <summary>
        /// we[X̗(Column)̎ʒu
        /// </summary>
        public static ColumnPosition ColumnPos { get { return _columnPos; } }

        /// <summary>
        /// we[X̗(Column)̐ő吔
        /// </summary>
        public static int MaxColumnNumber { get { return _maxColumnNumber; } }
        
        /// <summary>
        /// we[Xw擾܂͐
        /// </summary>
        public static TOS5300DataSet DataSetAll
        {
            get { return _dataSetAll; }
            set
            {
                // Clearing the old set before replacing it empties its tables for any other code
                // still holding that instance; the new set is stored as given, since only the
                // reference is assigned.
                _dataSetAll.Clear();
                _dataSetAll = value;
            }
        }

        /// <summary>
        /// SourceDataSet̗̏wĂ(Column)̈ʒuނ
        /// </summary>
        /// <param name="SourceDataSet">ǂݍݏwƂ</param>
        public static void SetColumnInfo(TOS5300DataSet SourceDataSet)
        {
            // Stores each column's zero-based ordinal in the List table. A missing column name
            // makes the indexer return null, so .Ordinal throws NullReferenceException and the
            // remaining ordinals keep their earlier values.
            _columnPos.ItemNo = SourceDataSet.List.Columns["ItemNo"].Ordinal;
            _columnPos.SerialNo = SourceDataSet.List.Columns["SerialNo"].Ordinal;
            _columnPos.Judgment = SourceDataSet.List.Columns["Judgment"].Ordinal;
            _columnPos.SetupTime = SourceDataSet.List.Columns["SetupTime"].Ordinal;
            _columnPos.UpperCurr = SourceDataSet.List.Columns["UpperCurr"].Ordinal;
            _columnPos.LowerCurr = SourceDataSet.List.Columns["LowerCurr"].Ordinal;
            _columnPos.UpperRes = SourceDataSet.List.Columns["UpperRes"].Ordinal;
            _columnPos.LowerRes = SourceDataSet.List.Columns["LowerRes"].Ordinal;
            _columnPos.TestVolt = SourceDataSet.List.Columns["TestVolt"].Ordinal;
            _columnPos.TestCurr = SourceDataSet.List.Columns["TestCurr"].Ordinal;
            _columnPos.TestRes = SourceDataSet.List.Columns["TestRes"].Ordinal;
            _columnPos.Mode = SourceDataSet.List.Columns["Mode"].Ordinal;
            _columnPos.TestTime = SourceDataSet.List.Columns["TestTime"].Ordinal;
            _columnPos.StartDate = SourceDataSet.List.Columns["StartDate"].Ordinal;
            _columnPos.Memo = SourceDataSet.List.Columns["Memo"].Ordinal;
            _columnPos.TosSerialNo = SourceDataSet.List.Columns["TosSerialNo"].Ordinal;

            // This is the count of columns, not the highest ordinal: a 16-column table gives 16
            // while its last ordinal is 15.
            _maxColumnNumber = SourceDataSet.List.Columns.Count;
        }

        /// <summary>
        /// Ō̏Item Noԍ
        /// </summary>
        /// <returns>num</returns>
        public static int LastItemNo 
        {
            get 
            {
                // Compute skips deleted rows and returns DBNull when no row is left, and DBNull
                // cannot be cast to int, so that answers 0. The cast also needs ItemNo to be an
                // Int32 column.
                object maxItemNo = DataSetAll.List.Compute("MAX(ItemNo)", null);
                // With live ItemNo values 3, 7 and 5 this returns 7.
                return (maxItemNo is DBNull) ? 0 : (int)maxItemNo;
            } 
        }
        
        /// <summary>
        /// WLӁDς܂̃flȂΉƂȂD
        /// </summary>
        /// <param name="TargetDataSet">s</param>
        /// <param name="NewRow">s[N`</param>
        /// <returns>ߒlD̐ԂŃZb܂ечDv => true, s => false</returns>
        public static bool AddRow(TOS5300DataSet TargetDataSet, RowItem NewRow)
        {
            try
            {
                DataRowCollection Rows = TargetDataSet.List.Rows;

                // Rows.Add fills columns by position, not through ColumnPos, so this array must
                // follow the table's column order; swapping Memo and TosSerialNo here would store
                // each in the other's column.
                object[] mRow = { NewRow.ItemNo, NewRow.SerialNo, NewRow.Judegment, NewRow.SetupTime,
                                   NewRow.UpperCurr, NewRow.LowerCurr, NewRow.UpperRes, NewRow.LowerRes,
                                   NewRow.TestVolt, NewRow.TestCurr, NewRow.TestRes, NewRow.Mode,
                                   NewRow.TestTime, NewRow.StartDate, NewRow.Memo, NewRow.TosSerialNo
                                };

                // ItemNo is the key searched by FindByItemNo, so adding an existing ItemNo throws
                // a constraint exception, which the catch turns into false without adding the row.
                Rows.Add(mRow);

                return true;
            }
            catch (Exception exc)
            {
                // Logs only to debug output; callers learn of the failure through the false
                // result.
                Debug.Write("Row Add Error", exc.Message.ToString());
                return false;
            }
        }
        
        /// <summary>
        /// WLӁDς܂̃flȂΉƂȂD
        /// </summary>
        /// <param name="TargetDataSet">s</param>
        /// <param name="Row">xoC</param>
        public static void AddRow(TOS5300DataSet TargetDataSet, DataRow[] Row)
        {
            // One struct is reused for every row; RowItem is a value type, so each AddRow call
            // receives its own copy and later assignments do not touch the row already added.
            RowItem NewRow = new RowItem();

            // An empty array adds nothing.
            for (int i = 0; i < Row.Length; i++)
            {
                // These reads use ColumnPos, so the source rows must have the column layout last
                // passed to SetColumnInfo. The ItemNo cast needs an Int32 value; DBNull or another
                // type throws InvalidCastException, which this method does not catch, so earlier
                // rows stay added and the rest are skipped.
                NewRow.ItemNo = (int)Row[i][ColumnPos.ItemNo];
                // ToString turns DBNull into an empty string, so null text fields arrive as empty
                // strings.
                NewRow.SerialNo = Row[i][ColumnPos.SerialNo].ToString();
                NewRow.Judegment = Row[i][ColumnPos.Judgment].ToString();
                NewRow.SetupTime = Row[i][ColumnPos.SetupTime].ToString();
                NewRow.UpperCurr = Row[i][ColumnPos.UpperCurr].ToString();
                NewRow.LowerCurr = Row[i][ColumnPos.LowerCurr].ToString();
                NewRow.UpperRes = Row[i][ColumnPos.UpperRes].ToString();
                NewRow.LowerRes = Row[i][ColumnPos.LowerRes].ToString();
                NewRow.TestVolt = Row[i][ColumnPos.TestVolt].ToString();
                NewRow.TestCurr = Row[i][ColumnPos.TestCurr].ToString();
                NewRow.TestRes = Row[i][ColumnPos.TestRes].ToString();
                NewRow.Mode = Row[i][ColumnPos.Mode].ToString();
                NewRow.TestTime = Row[i][ColumnPos.TestTime].ToString();
                // Unlike the text fields, StartDate is cast directly, so a DBNull start date
                // throws here.
                NewRow.StartDate = (DateTime)Row[i][ColumnPos.StartDate];
                NewRow.Memo = Row[i][ColumnPos.Memo].ToString();
                NewRow.TosSerialNo = Row[i][ColumnPos.TosSerialNo].ToString();

                // The bool result is ignored, so a row the other overload rejects, such as a
                // duplicate ItemNo, is dropped and the loop goes on.
                AddRow(TargetDataSet, NewRow);
            }
        }

        /// <summary>
        /// w̏XVD
        /// </summary>
        /// <param name="TargetDataSet">s</param>
        /// <param name="UpdatedItemNo">Xs̃Item No.</param>
        /// <param name="NewSerialNo">ύX̃Serial No.</param>
        /// <param name="NewMemo">ύX̃</param>
        /// <returns>XV->true s=>falseԂ</returns>
        public static bool UpdateRow(TOS5300DataSet TargetDataSet, int UpdatedItemNo, string NewSerialNo, string NewMemo)
        {
            try
            {
                // Looks the row up by its key; the result is null when no row has that number.
                TOS5300DataSet.ListRow UpdatedRow = TargetDataSet.List.FindByItemNo(UpdatedItemNo);

                // An unknown ItemNo changes nothing and reports false.
                if (UpdatedRow == null) return false;

                // Only SerialNo and Memo are edited; every other column keeps its value.
                UpdatedRow.SerialNo = NewSerialNo;
                UpdatedRow.Memo = NewMemo;

                return true;
            }
            catch (Exception exc)
            {
                Debug.Write("Row Update Error", exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Source̎wTargetXVD
        /// </summary>
        /// <param name="SourceDataSet">XVŝSource</param>
        /// <param name="TargetDataSet">XVŝTarget</param>
        /// <param name="UpdatedItemNo">XVŝItem No.</param>
        public static void Update(TOS5300DataSet SourceDataSet, TOS5300DataSet TargetDataSet, int UpdatedItemNo)
        {
            try
            {
                // An empty target has nothing to update, so both lookups are skipped.
                if (TargetDataSet.List.Count <= 0) return;
                // Item NoL[Ɏw̏o
                TOS5300DataSet.ListRow SourceUpdatedRow = SourceDataSet.List.FindByItemNo(UpdatedItemNo);
                // The same ItemNo is looked up in both sets, so the two rows are matched by
                // number, not by position.
                TOS5300DataSet.ListRow TargetUpdatedRow = TargetDataSet.List.FindByItemNo(UpdatedItemNo);

                // A target without this ItemNo is left alone. If the target has the row but the
                // source does not, reading the null source row throws and the catch below only
                // logs it.
                if (TargetUpdatedRow != null) {
                    TargetUpdatedRow.SerialNo = SourceUpdatedRow.SerialNo;
                    TargetUpdatedRow.Memo = SourceUpdatedRow.Memo;
                }
            }
            catch (Exception exc)
            {
                Debug.Write("Row Update Error", exc.Message.ToString());
            }
        }

        /// <summary>
        /// I^Ă s
        /// </summary>
        /// <param name="List">w޽ro</param>
        /// <param name="TargetDataSet">w</param>
        /// <param name="DeletedItemNo">폜s list</param>
        /// <returns>폜ɐ -> true , s -> false</returns>
        public static bool DeleteRow(DataGridView List, TOS5300DataSet TargetDataSet, ref ArrayList DeletedItemNo)
        {
            // Stays false when no grid row is selected, so an empty selection also reports false.
            bool IsDeleted = false;
            int ItemNo = 0;

            try
            {
                // The caller's list is replaced, not appended to, so numbers from an earlier call
                // are dropped.
                DeletedItemNo = new ArrayList();
                foreach (DataGridViewRow Row in List.SelectedRows)
                {
                    // Reads ItemNo from the grid cell at the table's ItemNo ordinal, so the grid's
                    // column order must match the List table's; the cast needs an int cell value.
                    ItemNo = (int)List.Rows[Row.Index].Cells[ColumnPos.ItemNo].Value;
                    // The number is recorded before the delete, so if the delete throws, the list
                    // still holds it along with every number before it.
                    DeletedItemNo.Add(ItemNo);
                    // DataRow.Delete marks an existing row Deleted until changes are accepted, or
                    // removes a newly added row at once. A selected ItemNo missing from the
                    // dataset makes FindByItemNo return null and throws, ending the loop with
                    // false while earlier rows stay deleted.
                    TargetDataSet.List.FindByItemNo(ItemNo).Delete();
                    IsDeleted = true;
                }

                return IsDeleted;
            }
            catch (Exception exc)
            {
                Debug.Write("Row Delete Error", exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// w肵w̎wĂsD
        /// </summary>
        /// <param name="TargetDataSet">w</param>
        /// <param name="DeletedItemNo">폜sƂ list</param>
        public static void DeleteItem(TOS5300DataSet TargetDataSet, ArrayList DeletedItemNo)
        {
            try
            {
                // An empty target returns at once without reading the list.
                if (TargetDataSet.List.Count <= 0) return;

                DataRow d;
                // Each element is cast to int; a non-int element throws, and the catch ends the
                // loop with earlier deletions left in place.
                foreach (int itemNo in DeletedItemNo)
                {
                    d = TargetDataSet.List.FindByItemNo(itemNo);
                    // Numbers absent from this dataset are skipped, so a list from DeleteRow on
                    // another dataset can be applied even when only some of its rows exist here.
                    if (d != null)
                        d.Delete();
                }
            }
            catch (Exception exc)
            {
                Debug.Write("Row Delete Error", exc.Message.ToString());
            }
        }

        #endregion

        #region Structures
        
        /// <summary>
        /// we[X 1sĂ̍\
        /// </summary>
        public struct RowItem
        {
            /// <summary>Item No.</summary>
            public int ItemNo;
            /// <summary>Serial No.</summary>
            public string SerialNo;
            /// <summary>Judgment</summary>
            public string Judegment;
            /// <summary>Setup Time</summary>
            public string SetupTime;
            /// <summary>Upper Current</summary>
            public string UpperCurr;
            /// <summary>Lower Current</summary>
            public string LowerCurr;
            /// <summary>Upper Resistance</summary>
            public string UpperRes;
            /// <summary>Lower Resistance</summary>
            public string LowerRes;
            /// <summary>TEST Voltage</summary>
            public string TestVolt;
            /// <summary>TEST Current</summary>
            public string TestCurr;
            /// <summary>TEST Resistance</summary>
            public string TestRes;
            /// <summary>Mode</summary>
            public string Mode;
            /// <summary>TEST Time</summary>
            public string TestTime;
            /// <summary>Start Date</summary>
            public DateTime StartDate;
            /// <summary>Memo</summary>
            public string Memo;
            /// <summary>TOS Serial No</summary>
            public string TosSerialNo;
        }

        /// <summary>
        /// we[X 1sĂ̗ʒu̍\
        /// </summary>
        public struct ColumnPosition
        {
            /// <summary>ItemNô̗ʒu</summary>
            public int ItemNo;
            /// <summary>SerialəNô̗ʒu</summary>
            public int SerialNo;
            /// <summary>Judgment̗̂ʒu</summary>
            public int Judgment;
            /// <summary>SetupTimê̗ʒu</summary>
            public int SetupTime;
            /// <summary>UpperCurrent̗̂ʒu</summary>
            public int UpperCurr;
            /// <summary>LowerCurrent̗̂ʒu</summary>
            public int LowerCurr;
            /// <summary>UpperResistancê̗ʒu</summary>
            public int UpperRes;
            /// <summary>LowerResistancê̗ʒu</summary>
            public int LowerRes;
            /// <summary>TestVolutagê̗ʒu</summary>
            public int TestVolt;
            /// <summary>TestCurrent̗̂ʒu</summary>
            public int TestCurr;
            /// <summary>TestResistancê̗ʒu</summary>
            public int TestRes;
            /// <summary>Modê̗ʒu</summary>
            public int Mode;
            /// <summary>TestTimê̗ʒu</summary>
            public int TestTime;
            /// <summary>StartDatê̗ʒu</summary>
            public int StartDate;
            /// <summary>Memô̗ʒu</summary>
            public int Memo;
            /// <summary>TosSerialNô̗ʒu</summary>
            public int TosSerialNo;
        }

        #endregion

        #endregion
    }
}
