namespace NorveLio
{
    partial class AIOT01Test
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupAlarmAutoOff = new MivoZa.GroupBoxEx();
            this.btnStart = new System.Windows.Forms.Button();
            this.verdictAlarmAutoOff = new NorveLio.VerdictLabel();
            this.groupAlarmAutoOff.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupAlarmAutoOff
            // 
            this.groupAlarmAutoOff.Controls.Add(this.btnStart);
            this.groupAlarmAutoOff.Controls.Add(this.verdictAlarmAutoOff);
            this.groupAlarmAutoOff.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupAlarmAutoOff.IsCollapsible = true;
            this.groupAlarmAutoOff.Location = new System.Drawing.Point(0, 10);
            this.groupAlarmAutoOff.Name = "groupAlarmAutoOff";
            this.groupAlarmAutoOff.Size = new System.Drawing.Size(1030, 120);
            this.groupAlarmAutoOff.TabIndex = 0;
            this.groupAlarmAutoOff.Text = "Alarm Auto Off Test";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(24, 38);
            this.btnStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(100, 36);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.onStartClick);
            // 
            // verdictAlarmAutoOff
            // 
            this.verdictAlarmAutoOff.Location = new System.Drawing.Point(150, 38);
            this.verdictAlarmAutoOff.Name = "verdictAlarmAutoOff";
            this.verdictAlarmAutoOff.Size = new System.Drawing.Size(210, 36);
            this.verdictAlarmAutoOff.TabIndex = 1;
            // 
            // AIOT01Test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupAlarmAutoOff);
            this.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Name = "AIOT01Test";
            this.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.Size = new System.Drawing.Size(1030, 200);
            this.groupAlarmAutoOff.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private MivoZa.GroupBoxEx groupAlarmAutoOff;
        private System.Windows.Forms.Button btnStart;
        private NorveLio.VerdictLabel verdictAlarmAutoOff;
    }
}
