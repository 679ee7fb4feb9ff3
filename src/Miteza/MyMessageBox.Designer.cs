namespace Miteza
{
	partial class MyMessageBox
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyMessageBox));
			this.imageList = new System.Windows.Forms.ImageList();
			this.gradientFilledButton3 = new GradientFilledButton();
			this.gradientFilledButton2 = new GradientFilledButton();
			this.gradientFilledButton1 = new GradientFilledButton();
			this.message_label = new TransparentLabel();
			this.SuspendLayout();
			// 
			// imageList
			// 
			resources.ApplyResources(this.imageList, "imageList");
			this.imageList.Images.Clear();
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			this.imageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
			// 
			// gradientFilledButton3
			// 
			this.gradientFilledButton3.EndColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.gradientFilledButton3, "gradientFilledButton3");
			this.gradientFilledButton3.Name = "gradientFilledButton3";
			this.gradientFilledButton3.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
			// 
			// gradientFilledButton2
			// 
			this.gradientFilledButton2.EndColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.gradientFilledButton2, "gradientFilledButton2");
			this.gradientFilledButton2.Name = "gradientFilledButton2";
			this.gradientFilledButton2.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
			// 
			// gradientFilledButton1
			// 
			this.gradientFilledButton1.EndColor = System.Drawing.Color.Blue;
			resources.ApplyResources(this.gradientFilledButton1, "gradientFilledButton1");
			this.gradientFilledButton1.Name = "gradientFilledButton1";
			this.gradientFilledButton1.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
			// 
			// message_label
			// 
			resources.ApplyResources(this.message_label, "message_label");
			this.message_label.Name = "message_label";
			this.message_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// MyMessageBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.gradientFilledButton3);
			this.Controls.Add(this.gradientFilledButton2);
			this.Controls.Add(this.gradientFilledButton1);
			this.Controls.Add(this.message_label);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MyMessageBox";
			this.TopMost = true;
			this.Deactivate += new System.EventHandler(this.MyMessageBox_Deactivate);
			this.ResumeLayout(false);
		}

		private TransparentLabel message_label;
		private GradientFilledButton gradientFilledButton1;
		private GradientFilledButton gradientFilledButton2;
		private GradientFilledButton gradientFilledButton3;
		private System.Windows.Forms.ImageList imageList;
	}
}
