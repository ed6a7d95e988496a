namespace DDDLauncher
{
    partial class MainForm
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
            this.radioDimensions = new System.Windows.Forms.RadioButton[4];
            this.labelMainText = new System.Windows.Forms.Label();
            this.PanelResolutionOptions = new System.Windows.Forms.Panel();
            this.radioDimensions[0] = new System.Windows.Forms.RadioButton();
            this.radioDimensions[1] = new System.Windows.Forms.RadioButton();
            this.radioDimensions[2] = new System.Windows.Forms.RadioButton();
            this.radioDimensions[3] = new System.Windows.Forms.RadioButton();
            this.labelResolution = new System.Windows.Forms.Label();
            this.checkboxFullscreen = new System.Windows.Forms.CheckBox();
            this.ButtonStart = new System.Windows.Forms.Button();
            this.PanelResolutionOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMainText
            // 
            this.labelMainText.AutoSize = true;
            this.labelMainText.Location = new System.Drawing.Point(16, 16);
            this.labelMainText.Name = "labelMainText";
            this.labelMainText.Size = new System.Drawing.Size(167, 13);
            this.labelMainText.TabIndex = 0;
            this.labelMainText.Text = "Some settings related to the game";
            // 
            // PanelResolutionOptions
            // 
            foreach(System.Windows.Forms.RadioButton radioDim in this.radioDimensions)
            {
                this.PanelResolutionOptions.Controls.Add(radioDim);
            }
            this.PanelResolutionOptions.Location = new System.Drawing.Point(16, 80);
            this.PanelResolutionOptions.Name = "PanelResolutionOptions";
            this.PanelResolutionOptions.Size = new System.Drawing.Size(256, 100);
            this.PanelResolutionOptions.TabIndex = 1;
            // 
            // radioDimensions[3]
            // 
            System.Windows.Forms.RadioButton radioDimensions3 = this.radioDimensions[3];
            radioDimensions3.AutoSize = true;
            radioDimensions3.Location = new System.Drawing.Point(4, 73);
            radioDimensions3.Name = "radioDimensions1920x1080";
            radioDimensions3.Size = new System.Drawing.Size(84, 17);
            radioDimensions3.TabIndex = 3;
            radioDimensions3.Text = "1920 x 1080";
            radioDimensions3.UseVisualStyleBackColor = true;
            // 
            // radioDimensions[2]
            //
            System.Windows.Forms.RadioButton radioDimensions2 = this.radioDimensions[2];
            radioDimensions2.AutoSize = true;
            radioDimensions2.Location = new System.Drawing.Point(3, 50);
            radioDimensions2.Name = "radioDimensions1600x900";
            radioDimensions2.Size = new System.Drawing.Size(78, 17);
            radioDimensions2.TabIndex = 2;
            radioDimensions2.Text = "1600 x 900"; 
            radioDimensions2.UseVisualStyleBackColor = true;
            // 
            // radioDimensions[1]
            // 
            System.Windows.Forms.RadioButton radioDimensions1 = this.radioDimensions[1];
            radioDimensions1.AutoSize = true;
            radioDimensions1.Checked = true;
            radioDimensions1.Location = new System.Drawing.Point(4, 27);
            radioDimensions1.Name = "radioDimensions1280x720";
            radioDimensions1.Size = new System.Drawing.Size(119, 17);
            radioDimensions1.TabIndex = 1;
            radioDimensions1.TabStop = true;
            radioDimensions1.Text = "1280 x 720 (default)";
            radioDimensions1.UseVisualStyleBackColor = true;
            // 
            // radioDimensions[0]
            // 
            System.Windows.Forms.RadioButton radioDimensions0 = this.radioDimensions[0];
            radioDimensions0.AutoSize = true;
            radioDimensions0.Location = new System.Drawing.Point(4, 4);
            radioDimensions0.Name = "radioDimensions800x600";
            radioDimensions0.Size = new System.Drawing.Size(138, 17);
            radioDimensions0.TabIndex = 0;
            radioDimensions0.Text = "800 x 600 (please don't)";
            radioDimensions0.UseVisualStyleBackColor = true;
            // 
            // labelResolution
            // 
            this.labelResolution.AutoSize = true;
            this.labelResolution.Location = new System.Drawing.Point(16, 48);
            this.labelResolution.Name = "labelResolution";
            this.labelResolution.Size = new System.Drawing.Size(60, 13);
            this.labelResolution.TabIndex = 2;
            this.labelResolution.Text = "Resolution:";
            this.labelResolution.Click += new System.EventHandler(this.LabelResolution_Click);
            //
            // checkboxFullscreen
            // 
            this.checkboxFullscreen.AutoSize = true;
            this.checkboxFullscreen.Location = new System.Drawing.Point(16, 192);
            this.checkboxFullscreen.Name = "checkboxFullscreen";
            this.checkboxFullscreen.Size = new System.Drawing.Size(74, 17);
            this.checkboxFullscreen.TabIndex = 3;
            this.checkboxFullscreen.Text = "Fullscreen";
            this.checkboxFullscreen.UseVisualStyleBackColor = true;
            // 
            // ButtonStart
            // 
            this.ButtonStart.AutoEllipsis = true;
            this.ButtonStart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonStart.Location = new System.Drawing.Point(0, 258);
            this.ButtonStart.Name = "ButtonStart";
            this.ButtonStart.Size = new System.Drawing.Size(304, 23);
            this.ButtonStart.TabIndex = 4;
            this.ButtonStart.Text = "Launch Game";
            this.ButtonStart.UseVisualStyleBackColor = true;
            this.ButtonStart.Click += new System.EventHandler(this.ButtonStart_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 281);
            this.Controls.Add(this.ButtonStart);
            this.Controls.Add(this.checkboxFullscreen);
            this.Controls.Add(this.labelResolution);
            this.Controls.Add(this.labelMainText);
            this.Controls.Add(this.PanelResolutionOptions);
            this.Name = "MainForm";
            this.Text = "Launch Settings";
            this.PanelResolutionOptions.ResumeLayout(false);
            this.PanelResolutionOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelMainText;
        private System.Windows.Forms.Panel PanelResolutionOptions;
        private System.Windows.Forms.Label labelResolution;
        private System.Windows.Forms.RadioButton[] radioDimensions;
        private System.Windows.Forms.CheckBox checkboxFullscreen;
        private System.Windows.Forms.Button ButtonStart;
    }
}
