namespace 電子文書回覧追跡ツール
{
    partial class 検索Form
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
            this.dataSet1 = new System.Data.DataSet();
            this.btn中止 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btn取込 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn開く = new System.Windows.Forms.Button();
            this.btn中断 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // btn中止
            // 
            this.btn中止.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn中止.Location = new System.Drawing.Point(717, 149);
            this.btn中止.Name = "btn中止";
            this.btn中止.Size = new System.Drawing.Size(81, 23);
            this.btn中止.TabIndex = 2;
            this.btn中止.Text = "閉じる";
            this.btn中止.UseVisualStyleBackColor = true;
            this.btn中止.Click += new System.EventHandler(this.閉じる_Click);
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.ScrollAlwaysVisible = true;
            this.listBox1.Size = new System.Drawing.Size(883, 134);
            this.listBox1.TabIndex = 0;
            this.listBox1.TabStop = false;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // btn取込
            // 
            this.btn取込.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn取込.Location = new System.Drawing.Point(448, 149);
            this.btn取込.Name = "btn取込";
            this.btn取込.Size = new System.Drawing.Size(148, 23);
            this.btn取込.TabIndex = 1;
            this.btn取込.Text = "追跡文書として取り込み";
            this.btn取込.UseVisualStyleBackColor = true;
            this.btn取込.Visible = false;
            this.btn取込.Click += new System.EventHandler(this.btn取込_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // btn開く
            // 
            this.btn開く.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn開く.Location = new System.Drawing.Point(599, 149);
            this.btn開く.Name = "btn開く";
            this.btn開く.Size = new System.Drawing.Size(114, 23);
            this.btn開く.TabIndex = 5;
            this.btn開く.Text = "ﾌｫﾙﾀﾞ･ﾌｧｲﾙを開く";
            this.btn開く.UseVisualStyleBackColor = true;
            this.btn開く.Visible = false;
            this.btn開く.Click += new System.EventHandler(this.btn開く_Click);
            // 
            // btn中断
            // 
            this.btn中断.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn中断.Location = new System.Drawing.Point(802, 149);
            this.btn中断.Name = "btn中断";
            this.btn中断.Size = new System.Drawing.Size(67, 23);
            this.btn中断.TabIndex = 2;
            this.btn中断.Text = "検索中断";
            this.btn中断.UseVisualStyleBackColor = true;
            this.btn中断.Visible = false;
            this.btn中断.Click += new System.EventHandler(this.中断_Click);
            // 
            // 検索Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(883, 186);
            this.Controls.Add(this.btn開く);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn取込);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btn中断);
            this.Controls.Add(this.btn中止);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "検索Form";
            this.Text = "検索結果";
            this.Load += new System.EventHandler(this.検索Form_Load);
            this.Shown += new System.EventHandler(this.検索Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataSet dataSet1;
        private System.Windows.Forms.Button btn中止;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btn取込;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn開く;
        private System.Windows.Forms.Button btn中断;
    }
}
