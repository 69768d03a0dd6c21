namespace ft710interface
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        private void InitializeComponent()
        {
            deviceComboBox = new ComboBox();
            descriptionLabel = new Label();
            flagsLabel = new Label();
            idLabel = new Label();
            locationIdLabel = new Label();
            serialNumberLabel = new Label();
            deviceTypeLabel = new Label();
            deviceGroupBox = new GroupBox();
            testGroupBox = new GroupBox();
            testButton = new Button();
            formsPlot1 = new ScottPlot.WinForms.FormsPlot();
            deviceGroupBox.SuspendLayout();
            testGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // deviceComboBox
            // 
            deviceComboBox.FormattingEnabled = true;
            deviceComboBox.Location = new Point(6, 24);
            deviceComboBox.Name = "deviceComboBox";
            deviceComboBox.Size = new Size(121, 23);
            deviceComboBox.TabIndex = 0;
            deviceComboBox.SelectedIndexChanged += DeviceComboBox_SelectedIndexChanged;
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new Point(6, 55);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new Size(70, 15);
            descriptionLabel.TabIndex = 2;
            descriptionLabel.Text = "Description:";
            // 
            // flagsLabel
            // 
            flagsLabel.AutoSize = true;
            flagsLabel.Location = new Point(6, 79);
            flagsLabel.Name = "flagsLabel";
            flagsLabel.Size = new Size(37, 15);
            flagsLabel.TabIndex = 3;
            flagsLabel.Text = "Flags:";
            // 
            // idLabel
            // 
            idLabel.AutoSize = true;
            idLabel.Location = new Point(6, 103);
            idLabel.Name = "idLabel";
            idLabel.Size = new Size(20, 15);
            idLabel.TabIndex = 4;
            idLabel.Text = "Id:";
            // 
            // locationIdLabel
            // 
            locationIdLabel.AutoSize = true;
            locationIdLabel.Location = new Point(6, 133);
            locationIdLabel.Name = "locationIdLabel";
            locationIdLabel.Size = new Size(70, 15);
            locationIdLabel.TabIndex = 5;
            locationIdLabel.Text = "Location ID:";
            // 
            // serialNumberLabel
            // 
            serialNumberLabel.AutoSize = true;
            serialNumberLabel.Location = new Point(6, 159);
            serialNumberLabel.Name = "serialNumberLabel";
            serialNumberLabel.Size = new Size(80, 15);
            serialNumberLabel.TabIndex = 6;
            serialNumberLabel.Text = "Serialnumber:";
            // 
            // deviceTypeLabel
            // 
            deviceTypeLabel.AutoSize = true;
            deviceTypeLabel.Location = new Point(6, 183);
            deviceTypeLabel.Name = "deviceTypeLabel";
            deviceTypeLabel.Size = new Size(71, 15);
            deviceTypeLabel.TabIndex = 7;
            deviceTypeLabel.Text = "Device type:";
            // 
            // deviceGroupBox
            // 
            deviceGroupBox.Controls.Add(deviceComboBox);
            deviceGroupBox.Controls.Add(deviceTypeLabel);
            deviceGroupBox.Controls.Add(serialNumberLabel);
            deviceGroupBox.Controls.Add(descriptionLabel);
            deviceGroupBox.Controls.Add(locationIdLabel);
            deviceGroupBox.Controls.Add(flagsLabel);
            deviceGroupBox.Controls.Add(idLabel);
            deviceGroupBox.Location = new Point(12, 12);
            deviceGroupBox.Name = "deviceGroupBox";
            deviceGroupBox.Size = new Size(355, 213);
            deviceGroupBox.TabIndex = 8;
            deviceGroupBox.TabStop = false;
            deviceGroupBox.Text = "Device";
            // 
            // testGroupBox
            // 
            testGroupBox.Controls.Add(formsPlot1);
            testGroupBox.Location = new Point(383, 12);
            testGroupBox.Name = "testGroupBox";
            testGroupBox.Size = new Size(544, 481);
            testGroupBox.TabIndex = 9;
            testGroupBox.TabStop = false;
            testGroupBox.Text = "Test";
            // 
            // testButton
            // 
            testButton.Enabled = false;
            testButton.Location = new Point(12, 231);
            testButton.Name = "testButton";
            testButton.Size = new Size(108, 36);
            testButton.TabIndex = 0;
            testButton.Text = "Read bytes";
            testButton.UseVisualStyleBackColor = true;
            testButton.Click += TestButton_Click;
            // 
            // formsPlot1
            // 
            formsPlot1.DisplayScale = 1F;
            formsPlot1.Location = new Point(15, 24);
            formsPlot1.Name = "formsPlot1";
            formsPlot1.Size = new Size(523, 434);
            formsPlot1.TabIndex = 0;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(939, 505);
            Controls.Add(testButton);
            Controls.Add(testGroupBox);
            Controls.Add(deviceGroupBox);
            Name = "Form1";
            Text = "FT-710 Interface tester";
            deviceGroupBox.ResumeLayout(false);
            deviceGroupBox.PerformLayout();
            testGroupBox.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private ComboBox deviceComboBox;
        private Label descriptionLabel;
        private Label flagsLabel;
        private Label idLabel;
        private Label locationIdLabel;
        private Label serialNumberLabel;
        private Label deviceTypeLabel;
        private GroupBox deviceGroupBox;
        private GroupBox testGroupBox;
        private Button testButton;
        private ScottPlot.WinForms.FormsPlot formsPlot1;
    }
}
