/*
 * Keeps a "check all" CheckBox and the other CheckBoxes of one GroupBox in step.
 * SetCheckBoxInGroupBox copies the master's state to every box, and SetCheckBoxForGroupBox sets
 * the master from how many of the other boxes are checked. Setting Checked raises CheckedChanged,
 * so each method raises its flag while it runs, and the other method returns at once when it sees
 * that flag. This keeps the two from setting each other off. Boxes are told apart from the master
 * by their Text, and only controls whose exact type is CheckBox count.
 */
using System;
using System.Windows.Forms;

namespace TOS5300
{
    public class ComOption
    {
        private Boolean CheckChangedCausedByAllCheckBox = false;//全てチェック時からのチェックの変更か？
        private Boolean CheckChangedCausedByEachCheckBox = false;//個別チェック時からのチェックの変更か？

        /// <summary>
        /// Attaches Event to the CheckedChanged of every box except the master. Calling this twice
        /// attaches the handler twice.
        /// </summary>
        public void AddEventHandler(CheckBox ChkBox,GroupBox GrpBox,EventHandler Event)
        {
            foreach(Control con in GrpBox.Controls)//グループボックス内のコントロールで
            {
                if (con.GetType().Equals(typeof(CheckBox)) == true) 
                {
                    if (con.Text != ChkBox.Text)//同じ名前のCheckBoxはスルー
                    {
                        ((CheckBox)con).CheckedChanged += new EventHandler(Event);//イベント追加
                    }
                }
            }
        }

        public void SetCheckBoxInGroupBox(CheckBox ChkBox,GroupBox GrpBox)//全てチェック用
        {
            if (CheckChangedCausedByEachCheckBox == true)//個別チェック時からのチェックの変更なら戻る
            {
                return;
            }
            CheckChangedCausedByAllCheckBox = true;//個別チェック時からのチェックの変更以外で呼び出せないようにロック
            foreach(Control con in GrpBox.Controls)//グループボックス内のコントロールで
            {
                if (con.GetType().Equals(typeof(CheckBox)) == true)//チェックボックスなら
                {
                    ((CheckBox)con).Checked = ChkBox.Checked;//値をコピー
                }
            }
            CheckChangedCausedByAllCheckBox = false;//ロック解除
        }

        public void SetCheckBoxForGroupBox(CheckBox ChkBox, GroupBox GrpBox,int MaxChk)//個別チェック用
        {
            if (CheckChangedCausedByAllCheckBox == true)//全てチェック時からのチェックの変更なら戻る
            {
                return;
            }
            CheckChangedCausedByEachCheckBox = true;//全てチェック時からのチェックの変更以外で呼び出せないようにロック
            int i = CountCheckedNumber(ChkBox, GrpBox);//全てチェックしてるのは何個か数える
            // Example: there are five other boxes and MaxChk is 5. With four checked, 4 < 5
            // unchecks the master; with all five checked, the master is checked.
            if (i < MaxChk)//全てにチェックがないのはそもそも全てチェックが有効になってない
            {
                // While the Each flag is set, SetCheckBoxInGroupBox returns at once, so changing
                // the master here does not copy its value back over the individual boxes.
                ChkBox.Checked = false;
            }
            else//全てチェックがされているのは全てチェックが有効になっている
            {
                ChkBox.Checked = true;
            }
            CheckChangedCausedByEachCheckBox = false;//ロック解除
        }

        public int CountCheckedNumber(CheckBox ChkBox, GroupBox GrpBox)
        {
            int Count = 0;
            foreach(Control con in GrpBox.Controls)//グループボックス内のコントロールで
            {
                if (con.GetType().Equals(typeof(CheckBox)) == true
                    && con.Text != ChkBox.Text
                    && ((CheckBox)con).Checked == true)
                { 
                    Count++;//チェック済みなら増加
                }
            }
            return Count;
        }

        public int CountCheckBoxNumber(CheckBox ChkBox, GroupBox GrpBox)
        {
            int Count = 0;
            foreach (Control con in GrpBox.Controls)//グループボックス内のコントロールで
            {
                if (con.GetType().Equals(typeof(CheckBox)) == true
                    && con.Text != ChkBox.Text)
                {
                    Count++;//全てチェックを抜かしてチェックボックスがいくつあるか
                }
            }
            return Count;
        }
    }
}
