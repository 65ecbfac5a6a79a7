namespace 電子文書回覧追跡ツール
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label共通パラメータ = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btn保存 = new System.Windows.Forms.Button();
            this.label検索 = new System.Windows.Forms.Label();
            this.textBox検索 = new System.Windows.Forms.TextBox();
            this.checkBoxサーチレベル = new System.Windows.Forms.CheckBox();
            this.btn検索 = new System.Windows.Forms.Button();
            this.label文書名 = new System.Windows.Forms.Label();
            this.textBox文書名 = new System.Windows.Forms.TextBox();
            this.labelユーザ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label共通パラメータ
            // 
            this.label共通パラメータ.AutoSize = true;
            this.label共通パラメータ.Location = new System.Drawing.Point(12, 9);
            this.label共通パラメータ.Name = "label共通パラメータ";
            this.label共通パラメータ.Size = new System.Drawing.Size(113, 12);
            this.label共通パラメータ.TabIndex = 0;
            this.label共通パラメータ.Text = "label共通パラメータ";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 30);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(760, 100);
            this.dataGridView1.TabIndex = 1;
            // 
            // btn保存
            // 
            this.btn保存.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn保存.Location = new System.Drawing.Point(652, 136);
            this.btn保存.Name = "btn保存";
            this.btn保存.Size = new System.Drawing.Size(120, 23);
            this.btn保存.TabIndex = 2;
            this.btn保存.Text = "共通パラメータ保存";
            this.btn保存.UseVisualStyleBackColor = true;
            this.btn保存.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // label検索
            // 
            this.label検索.AutoSize = true;
            this.label検索.Location = new System.Drawing.Point(12, 177);
            this.label検索.Name = "label検索";
            this.label検索.Size = new System.Drawing.Size(53, 12);
            this.label検索.TabIndex = 3;
            this.label検索.Text = "検索文字";
            // 
            // textBox検索
            // 
            this.textBox検索.Location = new System.Drawing.Point(84, 174);
            this.textBox検索.Name = "textBox検索";
            this.textBox検索.Size = new System.Drawing.Size(300, 19);
            this.textBox検索.TabIndex = 4;
            // 
            // checkBoxサーチレベル
            // 
            this.checkBoxサーチレベル.AutoSize = true;
            this.checkBoxサーチレベル.Location = new System.Drawing.Point(396, 176);
            this.checkBoxサーチレベル.Name = "checkBoxサーチレベル";
            this.checkBoxサーチレベル.Size = new System.Drawing.Size(150, 16);
            this.checkBoxサーチレベル.TabIndex = 5;
            this.checkBoxサーチレベル.Text = "文書フォルダの中も検索";
            this.checkBoxサーチレベル.UseVisualStyleBackColor = true;
            // 
            // btn検索
            // 
            this.btn検索.Location = new System.Drawing.Point(652, 172);
            this.btn検索.Name = "btn検索";
            this.btn検索.Size = new System.Drawing.Size(120, 23);
            this.btn検索.TabIndex = 6;
            this.btn検索.Text = "検索";
            this.btn検索.UseVisualStyleBackColor = true;
            this.btn検索.Click += new System.EventHandler(this.btn検索_Click);
            // 
            // label文書名
            // 
            this.label文書名.AutoSize = true;
            this.label文書名.Location = new System.Drawing.Point(12, 213);
            this.label文書名.Name = "label文書名";
            this.label文書名.Size = new System.Drawing.Size(53, 12);
            this.label文書名.TabIndex = 7;
            this.label文書名.Text = "追跡文書";
            // 
            // textBox文書名
            // 
            this.textBox文書名.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox文書名.Location = new System.Drawing.Point(84, 210);
            this.textBox文書名.Name = "textBox文書名";
            this.textBox文書名.ReadOnly = true;
            this.textBox文書名.Size = new System.Drawing.Size(688, 19);
            this.textBox文書名.TabIndex = 8;
            // 
            // labelユーザ
            // 
            this.labelユーザ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelユーザ.Location = new System.Drawing.Point(472, 9);
            this.labelユーザ.Name = "labelユーザ";
            this.labelユーザ.Size = new System.Drawing.Size(300, 12);
            this.labelユーザ.TabIndex = 9;
            this.labelユーザ.Text = "labelユーザ";
            this.labelユーザ.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Form1
            // 
            this.AcceptButton = this.btn検索;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 245);
            this.Controls.Add(this.labelユーザ);
            this.Controls.Add(this.textBox文書名);
            this.Controls.Add(this.label文書名);
            this.Controls.Add(this.btn検索);
            this.Controls.Add(this.checkBoxサーチレベル);
            this.Controls.Add(this.textBox検索);
            this.Controls.Add(this.label検索);
            this.Controls.Add(this.btn保存);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label共通パラメータ);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "Form1";
            this.Text = "電子文書回覧追跡ツール";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label共通パラメータ;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn保存;
        private System.Windows.Forms.Label label検索;
        private System.Windows.Forms.TextBox textBox検索;
        private System.Windows.Forms.CheckBox checkBoxサーチレベル;
        private System.Windows.Forms.Button btn検索;
        private System.Windows.Forms.Label label文書名;
        private System.Windows.Forms.TextBox textBox文書名;
        private System.Windows.Forms.Label labelユーザ;
    }
}
