namespace Miteza
{
    partial class DatumZeitForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        private System.Windows.Forms.DateTimePicker dateTimePicker_uhrzeit;
        private System.Windows.Forms.DateTimePicker dateTimePicker_datum;
        private System.Windows.Forms.Panel panelKeySetup;
        private GradientFilledButton gradientFilledButton_save;
        private GradientFilledButton gradientFilledButton_back;
        private TransparentLabel transparentLabel_datum;
        private TransparentLabel transparentLabel_uhrzeit;




        private void InitializeComponent()
        {
            this.dateTimePicker_uhrzeit = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_datum = new System.Windows.Forms.DateTimePicker();
            this.panelKeySetup = new System.Windows.Forms.Panel();
            this.gradientFilledButton_save = new Miteza.GradientFilledButton();
            this.gradientFilledButton_back = new Miteza.GradientFilledButton();
            this.transparentLabel_uhrzeit = new Miteza.TransparentLabel();
            this.transparentLabel_datum = new Miteza.TransparentLabel();
            this.panelKeySetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker_uhrzeit
            // 
            this.dateTimePicker_uhrzeit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker_uhrzeit.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_uhrzeit.Location = new System.Drawing.Point(44, 84);
            this.dateTimePicker_uhrzeit.Name = "dateTimePicker_uhrzeit";
            this.dateTimePicker_uhrzeit.ShowUpDown = true;
            this.dateTimePicker_uhrzeit.Size = new System.Drawing.Size(145, 23);
            this.dateTimePicker_uhrzeit.TabIndex = 1;
            // 
            // dateTimePicker_datum
            // 
            this.dateTimePicker_datum.CalendarFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.dateTimePicker_datum.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.dateTimePicker_datum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_datum.Location = new System.Drawing.Point(44, 31);
            this.dateTimePicker_datum.Name = "dateTimePicker_datum";
            this.dateTimePicker_datum.Size = new System.Drawing.Size(145, 23);
            this.dateTimePicker_datum.TabIndex = 0;
            // 
            // panelKeySetup
            // 
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_save);
            this.panelKeySetup.Controls.Add(this.gradientFilledButton_back);
            this.panelKeySetup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelKeySetup.Location = new System.Drawing.Point(0, 119);
            this.panelKeySetup.Name = "panelKeySetup";
            this.panelKeySetup.Size = new System.Drawing.Size(238, 36);
            // 
            // gradientFilledButton_save
            // 
            this.gradientFilledButton_save.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_save.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_save.Location = new System.Drawing.Point(119, 0);
            this.gradientFilledButton_save.Name = "gradientFilledButton_save";
            this.gradientFilledButton_save.Size = new System.Drawing.Size(119, 36);
            this.gradientFilledButton_save.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_save.TabIndex = 28;
            this.gradientFilledButton_save.Text = "Speichern";
            this.gradientFilledButton_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new System.Drawing.Size(119, 36);
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_back.TabIndex = 27;
            this.gradientFilledButton_back.Text = "Zurück";
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // transparentLabel_uhrzeit
            // 
            this.transparentLabel_uhrzeit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.transparentLabel_uhrzeit.ForeColor = System.Drawing.Color.Black;
            this.transparentLabel_uhrzeit.Location = new System.Drawing.Point(44, 60);
            this.transparentLabel_uhrzeit.Name = "transparentLabel_uhrzeit";
            this.transparentLabel_uhrzeit.Size = new System.Drawing.Size(145, 20);
            this.transparentLabel_uhrzeit.TabIndex = 12;
            this.transparentLabel_uhrzeit.Text = "Uhrzeit";
            this.transparentLabel_uhrzeit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // transparentLabel_datum
            // 
            this.transparentLabel_datum.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.transparentLabel_datum.ForeColor = System.Drawing.Color.Black;
            this.transparentLabel_datum.Location = new System.Drawing.Point(44, 5);
            this.transparentLabel_datum.Name = "transparentLabel_datum";
            this.transparentLabel_datum.Size = new System.Drawing.Size(145, 20);
            this.transparentLabel_datum.TabIndex = 11;
            this.transparentLabel_datum.Text = "Datum";
            this.transparentLabel_datum.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DatumZeitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 155);
            this.ControlBox = false;
            this.Controls.Add(this.transparentLabel_uhrzeit);
            this.Controls.Add(this.transparentLabel_datum);
            this.Controls.Add(this.panelKeySetup);
            this.Controls.Add(this.dateTimePicker_uhrzeit);
            this.Controls.Add(this.dateTimePicker_datum);
            this.Name = "DatumZeitForm";
            this.Text = "Systemzeit";
            this.Activated += new System.EventHandler(this.DatumZeitForm_Activated);
            this.panelKeySetup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
