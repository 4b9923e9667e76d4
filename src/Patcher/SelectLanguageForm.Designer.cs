namespace Patcher
{
    partial class SelectLanguageForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonThai = new System.Windows.Forms.Button();
            this.buttonEnglish = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonThai
            // 
            this.buttonThai.Location = new System.Drawing.Point(20, 20);
            this.buttonThai.Name = "buttonThai";
            this.buttonThai.Size = new System.Drawing.Size(120, 40);
            this.buttonThai.TabIndex = 0;
            this.buttonThai.Tag = "th";
            this.buttonThai.Text = "ภาษาไทย";
            this.buttonThai.UseVisualStyleBackColor = true;
            this.buttonThai.Click += new System.EventHandler(this.buttonLanguage_Click);
            // 
            // buttonEnglish
            // 
            this.buttonEnglish.Location = new System.Drawing.Point(160, 20);
            this.buttonEnglish.Name = "buttonEnglish";
            this.buttonEnglish.Size = new System.Drawing.Size(120, 40);
            this.buttonEnglish.TabIndex = 1;
            this.buttonEnglish.Tag = "en";
            this.buttonEnglish.Text = "English";
            this.buttonEnglish.UseVisualStyleBackColor = true;
            this.buttonEnglish.Click += new System.EventHandler(this.buttonLanguage_Click);
            // 
            // SelectLanguageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Controls.Add(this.buttonEnglish);
            this.Controls.Add(this.buttonThai);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectLanguageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Language";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonThai;
        private System.Windows.Forms.Button buttonEnglish;
    }
}
