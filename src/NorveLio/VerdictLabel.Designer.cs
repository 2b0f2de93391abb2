namespace NorveLio {
    partial class VerdictLabel {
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
        private void InitializeComponent() {
            this.labelVerdict = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelVerdict
            // 
            this.labelVerdict.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVerdict.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVerdict.Location = new System.Drawing.Point(0, 0);
            this.labelVerdict.Name = "labelVerdict";
            this.labelVerdict.Size = new System.Drawing.Size(210, 36);
            this.labelVerdict.TabIndex = 0;
            this.labelVerdict.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VerdictLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelVerdict);
            this.Name = "VerdictLabel";
            this.Size = new System.Drawing.Size(210, 36);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelVerdict;

    }
}
