/*
 * Main window of the tool. On load it reads the common parameters into a DataSet, binds the grid
 * to table 構成, and shows where the parameters came from and who the user is. 保存 writes the same
 * DataSet back. 検索 opens 検索Form modally and passes it this form, so docname and untouchableFolder
 * act as state shared with the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace 電子文書回覧追跡ツール
{
    public partial class Form1 : Form
    {
        public string docname = "";//検索Formで取り込んだ追跡文書名
        public string untouchableFolder = "";//検索Formが開く前にコピーするフォルダ
        private DataSet dataset1;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // dataset1 must be set before the grid is bound, and both the save and search handlers
            // use this same instance.
            dataset1 = CommonParameter.read();
            this.label共通パラメータ.Text = CommonParameter.message;
            this.dataGridView1.DataSource = dataset1;
            this.dataGridView1.DataMember = "構成";
            string name;
            //ADに表示名が無いときはアカウント名を表示する
            if (ADuser.getUserInfo(Environment.UserName, "displayName", out name) != 0) name = Environment.UserName;
            this.labelユーザ.Text = name;
        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            CommonParameter.write(dataset1);
        }

        /// <summary>
        /// Searches from the row's トップフォルダ; the untouchable folder is taken from the same
        /// row, so an edit in the grid counts at once.
        /// </summary>
        private void btn検索_Click(object sender, EventArgs e)
        {
            // Only the first row of 構成 is used, so that table needs at least one row or this line
            // throws.
            DataRow row = dataset1.Tables["構成"].Rows[0];
            untouchableFolder = row["アンタッチャブルフォルダ"].ToString();
            new 検索Form(this, row["トップフォルダ"].ToString(), this.textBox検索.Text, this.checkBoxサーチレベル.Checked).ShowDialog(this);
            this.Enabled = true;//検索FormはDisposeで閉じるため、Monoではこの画面が無効のまま残る
            // If nothing was taken in the dialog, docname keeps its earlier value, which starts as
            // "".
            this.textBox文書名.Text = docname;
        }
    }
}
