namespace Mystique
{
    partial class AboutBox
    {
        #region Machine generated

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelProduct =
                new System.Windows.Forms.Label();
            this.labelURL =
                new System.Windows.Forms.Label();
            this.buttonOK =
                new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.labelProduct.AutoSize = true;
            this.labelProduct.Location = new System.Drawing.Point(12, 12);
            this.labelProduct.Name = "labelProduct";

            this.labelURL.AutoSize = true;
            this.labelURL.Location = new System.Drawing.Point(12, 36);
            this.labelURL.Name = "labelURL";

            this.buttonOK.DialogResult =
                System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(347, 64);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";

            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode =
                System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(434, 99);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelURL);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle =
                System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition =
                System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Mystique";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelProduct;
        private System.Windows.Forms.Label labelURL;
        private System.Windows.Forms.Button buttonOK;
    }
}
