namespace LocaltionMaker
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnClear = new System.Windows.Forms.Button();
            this.btnBuilder = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.gBoxResult = new System.Windows.Forms.GroupBox();
            this.tBoxResult = new System.Windows.Forms.TextBox();
            this.tBoxVersion = new System.Windows.Forms.MaskedTextBox();
            this.gBoxResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(422, 13);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 0;
            this.btnClear.Text = "清理语言包";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnBuilder
            // 
            this.btnBuilder.Location = new System.Drawing.Point(422, 42);
            this.btnBuilder.Name = "btnBuilder";
            this.btnBuilder.Size = new System.Drawing.Size(75, 23);
            this.btnBuilder.TabIndex = 2;
            this.btnBuilder.Text = "编译程序集";
            this.btnBuilder.UseVisualStyleBackColor = true;
            this.btnBuilder.Click += new System.EventHandler(this.btnBuilder_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(423, 252);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "版本号";
            // 
            // gBoxResult
            // 
            this.gBoxResult.Controls.Add(this.tBoxResult);
            this.gBoxResult.Location = new System.Drawing.Point(15, 42);
            this.gBoxResult.Name = "gBoxResult";
            this.gBoxResult.Size = new System.Drawing.Size(401, 229);
            this.gBoxResult.TabIndex = 7;
            this.gBoxResult.TabStop = false;
            this.gBoxResult.Text = "输出信息";
            // 
            // tBoxResult
            // 
            this.tBoxResult.BackColor = System.Drawing.SystemColors.Window;
            this.tBoxResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tBoxResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBoxResult.Location = new System.Drawing.Point(3, 17);
            this.tBoxResult.Multiline = true;
            this.tBoxResult.Name = "tBoxResult";
            this.tBoxResult.ReadOnly = true;
            this.tBoxResult.Size = new System.Drawing.Size(395, 209);
            this.tBoxResult.TabIndex = 2;
            // 
            // tBoxVersion
            // 
            this.tBoxVersion.Location = new System.Drawing.Point(82, 13);
            this.tBoxVersion.Mask = "v00.0";
            this.tBoxVersion.Name = "tBoxVersion";
            this.tBoxVersion.Size = new System.Drawing.Size(100, 21);
            this.tBoxVersion.TabIndex = 8;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 283);
            this.Controls.Add(this.tBoxVersion);
            this.Controls.Add(this.gBoxResult);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnBuilder);
            this.Controls.Add(this.btnClear);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.Text = "LocaltionMaker";
            this.gBoxResult.ResumeLayout(false);
            this.gBoxResult.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnBuilder;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gBoxResult;
        private System.Windows.Forms.TextBox tBoxResult;
        private System.Windows.Forms.MaskedTextBox tBoxVersion;
    }
}
