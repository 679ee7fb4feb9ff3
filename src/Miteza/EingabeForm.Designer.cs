namespace Miteza
{
    partial class EingabeForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EingabeForm));
            this.eing_panel = new System.Windows.Forms.Panel();
            this.textBoxEingabe = new System.Windows.Forms.TextBox();
            this.button_back_space = new System.Windows.Forms.Button();
            this.eing_panel_num = new System.Windows.Forms.Panel();
            this.button_num_del = new System.Windows.Forms.Button();
            this.button_num_12 = new System.Windows.Forms.Button();
            this.button_num_11 = new System.Windows.Forms.Button();
            this.button_num_10 = new System.Windows.Forms.Button();
            this.button_num_9 = new System.Windows.Forms.Button();
            this.button_num_8 = new System.Windows.Forms.Button();
            this.button_num_7 = new System.Windows.Forms.Button();
            this.button_num_6 = new System.Windows.Forms.Button();
            this.button_num_5 = new System.Windows.Forms.Button();
            this.button_num_4 = new System.Windows.Forms.Button();
            this.button_num_3 = new System.Windows.Forms.Button();
            this.button_num_2 = new System.Windows.Forms.Button();
            this.button_num_1 = new System.Windows.Forms.Button();
            this.eing_panel_sonder = new System.Windows.Forms.Panel();
            this.button_sond_28 = new System.Windows.Forms.Button();
            this.button_sond_7 = new System.Windows.Forms.Button();
            this.button_sond_6 = new System.Windows.Forms.Button();
            this.button_sond_5 = new System.Windows.Forms.Button();
            this.button_sond_4 = new System.Windows.Forms.Button();
            this.button_sond_3 = new System.Windows.Forms.Button();
            this.button_sond_2 = new System.Windows.Forms.Button();
            this.button_sond_1 = new System.Windows.Forms.Button();
            this.button_sond_8 = new System.Windows.Forms.Button();
            this.button_sond_9 = new System.Windows.Forms.Button();
            this.button_sond_10 = new System.Windows.Forms.Button();
            this.button_sond_11 = new System.Windows.Forms.Button();
            this.button_sond_12 = new System.Windows.Forms.Button();
            this.button_sond_13 = new System.Windows.Forms.Button();
            this.button_sond_14 = new System.Windows.Forms.Button();
            this.button_sond_15 = new System.Windows.Forms.Button();
            this.button_sond_16 = new System.Windows.Forms.Button();
            this.button_sond_17 = new System.Windows.Forms.Button();
            this.button_sond_18 = new System.Windows.Forms.Button();
            this.button_sond_19 = new System.Windows.Forms.Button();
            this.button_sond_20 = new System.Windows.Forms.Button();
            this.button_sond_21 = new System.Windows.Forms.Button();
            this.button_sond_27 = new System.Windows.Forms.Button();
            this.button_sond_22 = new System.Windows.Forms.Button();
            this.button_sond_23 = new System.Windows.Forms.Button();
            this.button_sond_24 = new System.Windows.Forms.Button();
            this.button_sond_25 = new System.Windows.Forms.Button();
            this.button_sond_26 = new System.Windows.Forms.Button();
            this.eing_panel_alp = new System.Windows.Forms.Panel();
            this.button_alp_del = new System.Windows.Forms.Button();
            this.button_alp_7 = new System.Windows.Forms.Button();
            this.button_alp_6 = new System.Windows.Forms.Button();
            this.button_alp_5 = new System.Windows.Forms.Button();
            this.button_alp_4 = new System.Windows.Forms.Button();
            this.button_alp_3 = new System.Windows.Forms.Button();
            this.button_alp_2 = new System.Windows.Forms.Button();
            this.button_alp_1 = new System.Windows.Forms.Button();
            this.button_alp_8 = new System.Windows.Forms.Button();
            this.button_alp_9 = new System.Windows.Forms.Button();
            this.button_alp_10 = new System.Windows.Forms.Button();
            this.button_alp_11 = new System.Windows.Forms.Button();
            this.button_alp_12 = new System.Windows.Forms.Button();
            this.button_alp_13 = new System.Windows.Forms.Button();
            this.button_alp_14 = new System.Windows.Forms.Button();
            this.button_alp_15 = new System.Windows.Forms.Button();
            this.button_alp_16 = new System.Windows.Forms.Button();
            this.button_alp_17 = new System.Windows.Forms.Button();
            this.button_alp_18 = new System.Windows.Forms.Button();
            this.button_alp_19 = new System.Windows.Forms.Button();
            this.button_alp_20 = new System.Windows.Forms.Button();
            this.button_alp_21 = new System.Windows.Forms.Button();
            this.button_alp_27 = new System.Windows.Forms.Button();
            this.button_alp_22 = new System.Windows.Forms.Button();
            this.button_alp_23 = new System.Windows.Forms.Button();
            this.button_alp_24 = new System.Windows.Forms.Button();
            this.button_alp_25 = new System.Windows.Forms.Button();
            this.button_alp_26 = new System.Windows.Forms.Button();
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_alp_num = new Miteza.GradientFilledButton();
            this.gradientFilledButton_sonder = new Miteza.GradientFilledButton();
            this.gradientFilledButton_umlaute = new Miteza.GradientFilledButton();
            this.gradientFilledButton_shift = new Miteza.GradientFilledButton();
            this.gradientFilledButton_next = new Miteza.GradientFilledButton();
            this.gradientFilledButton_back = new Miteza.GradientFilledButton();
            this.eing_panel.SuspendLayout();
            this.eing_panel_num.SuspendLayout();
            this.eing_panel_sonder.SuspendLayout();
            this.eing_panel_alp.SuspendLayout();
            this.panel_main_tasten.SuspendLayout();
            this.SuspendLayout();
            // 
            // eing_panel
            // 
            this.eing_panel.Controls.Add(this.textBoxEingabe);
            this.eing_panel.Controls.Add(this.button_back_space);
            resources.ApplyResources(this.eing_panel, "eing_panel");
            this.eing_panel.Name = "eing_panel";
            // 
            // textBoxEingabe
            // 
            this.textBoxEingabe.BackColor = System.Drawing.Color.Yellow;
            this.textBoxEingabe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.textBoxEingabe, "textBoxEingabe");
            this.textBoxEingabe.Name = "textBoxEingabe";
            this.textBoxEingabe.TextChanged += new System.EventHandler(this.textBoxEingabe_TextChanged);
            // 
            // button_back_space
            // 
            this.button_back_space.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_back_space, "button_back_space");
            this.button_back_space.Name = "button_back_space";
            this.button_back_space.Click += new System.EventHandler(this.button_back_space_Click);
            // 
            // eing_panel_num
            // 
            this.eing_panel_num.Controls.Add(this.button_num_del);
            this.eing_panel_num.Controls.Add(this.button_num_12);
            this.eing_panel_num.Controls.Add(this.button_num_11);
            this.eing_panel_num.Controls.Add(this.button_num_10);
            this.eing_panel_num.Controls.Add(this.button_num_9);
            this.eing_panel_num.Controls.Add(this.button_num_8);
            this.eing_panel_num.Controls.Add(this.button_num_7);
            this.eing_panel_num.Controls.Add(this.button_num_6);
            this.eing_panel_num.Controls.Add(this.button_num_5);
            this.eing_panel_num.Controls.Add(this.button_num_4);
            this.eing_panel_num.Controls.Add(this.button_num_3);
            this.eing_panel_num.Controls.Add(this.button_num_2);
            this.eing_panel_num.Controls.Add(this.button_num_1);
            resources.ApplyResources(this.eing_panel_num, "eing_panel_num");
            this.eing_panel_num.Name = "eing_panel_num";
            // 
            // button_num_del
            // 
            this.button_num_del.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_del, "button_num_del");
            this.button_num_del.Name = "button_num_del";
            this.button_num_del.Click += new System.EventHandler(this.button_del_Click);
            // 
            // button_num_12
            // 
            this.button_num_12.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_12, "button_num_12");
            this.button_num_12.Name = "button_num_12";
            this.button_num_12.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_num_11
            // 
            this.button_num_11.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_11, "button_num_11");
            this.button_num_11.Name = "button_num_11";
            this.button_num_11.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_num_10
            // 
            this.button_num_10.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_10, "button_num_10");
            this.button_num_10.Name = "button_num_10";
            this.button_num_10.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_num_9
            // 
            this.button_num_9.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_9, "button_num_9");
            this.button_num_9.Name = "button_num_9";
            this.button_num_9.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_num_8
            // 
            this.button_num_8.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_8, "button_num_8");
            this.button_num_8.Name = "button_num_8";
            this.button_num_8.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_num_7
            // 
            this.button_num_7.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_7, "button_num_7");
            this.button_num_7.Name = "button_num_7";
            this.button_num_7.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_num_6
            // 
            this.button_num_6.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_6, "button_num_6");
            this.button_num_6.Name = "button_num_6";
            this.button_num_6.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_num_5
            // 
            this.button_num_5.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_5, "button_num_5");
            this.button_num_5.Name = "button_num_5";
            this.button_num_5.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_num_4
            // 
            this.button_num_4.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_4, "button_num_4");
            this.button_num_4.Name = "button_num_4";
            this.button_num_4.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_num_3
            // 
            this.button_num_3.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_3, "button_num_3");
            this.button_num_3.Name = "button_num_3";
            this.button_num_3.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_num_2
            // 
            this.button_num_2.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_2, "button_num_2");
            this.button_num_2.Name = "button_num_2";
            this.button_num_2.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_num_1
            // 
            this.button_num_1.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_num_1, "button_num_1");
            this.button_num_1.Name = "button_num_1";
            this.button_num_1.Click += new System.EventHandler(this.button1_Click);
            // 
            // eing_panel_sonder
            // 
            this.eing_panel_sonder.Controls.Add(this.button_sond_28);
            this.eing_panel_sonder.Controls.Add(this.button_sond_7);
            this.eing_panel_sonder.Controls.Add(this.button_sond_6);
            this.eing_panel_sonder.Controls.Add(this.button_sond_5);
            this.eing_panel_sonder.Controls.Add(this.button_sond_4);
            this.eing_panel_sonder.Controls.Add(this.button_sond_3);
            this.eing_panel_sonder.Controls.Add(this.button_sond_2);
            this.eing_panel_sonder.Controls.Add(this.button_sond_1);
            this.eing_panel_sonder.Controls.Add(this.button_sond_8);
            this.eing_panel_sonder.Controls.Add(this.button_sond_9);
            this.eing_panel_sonder.Controls.Add(this.button_sond_10);
            this.eing_panel_sonder.Controls.Add(this.button_sond_11);
            this.eing_panel_sonder.Controls.Add(this.button_sond_12);
            this.eing_panel_sonder.Controls.Add(this.button_sond_13);
            this.eing_panel_sonder.Controls.Add(this.button_sond_14);
            this.eing_panel_sonder.Controls.Add(this.button_sond_15);
            this.eing_panel_sonder.Controls.Add(this.button_sond_16);
            this.eing_panel_sonder.Controls.Add(this.button_sond_17);
            this.eing_panel_sonder.Controls.Add(this.button_sond_18);
            this.eing_panel_sonder.Controls.Add(this.button_sond_19);
            this.eing_panel_sonder.Controls.Add(this.button_sond_20);
            this.eing_panel_sonder.Controls.Add(this.button_sond_21);
            this.eing_panel_sonder.Controls.Add(this.button_sond_27);
            this.eing_panel_sonder.Controls.Add(this.button_sond_22);
            this.eing_panel_sonder.Controls.Add(this.button_sond_23);
            this.eing_panel_sonder.Controls.Add(this.button_sond_24);
            this.eing_panel_sonder.Controls.Add(this.button_sond_25);
            this.eing_panel_sonder.Controls.Add(this.button_sond_26);
            resources.ApplyResources(this.eing_panel_sonder, "eing_panel_sonder");
            this.eing_panel_sonder.Name = "eing_panel_sonder";
            // 
            // button_sond_28
            // 
            this.button_sond_28.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_28, "button_sond_28");
            this.button_sond_28.Name = "button_sond_28";
            this.button_sond_28.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_7
            // 
            this.button_sond_7.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_7, "button_sond_7");
            this.button_sond_7.Name = "button_sond_7";
            this.button_sond_7.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_6
            // 
            this.button_sond_6.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_6, "button_sond_6");
            this.button_sond_6.Name = "button_sond_6";
            this.button_sond_6.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_5
            // 
            this.button_sond_5.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_5, "button_sond_5");
            this.button_sond_5.Name = "button_sond_5";
            this.button_sond_5.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_4
            // 
            this.button_sond_4.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_4, "button_sond_4");
            this.button_sond_4.Name = "button_sond_4";
            this.button_sond_4.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_3
            // 
            this.button_sond_3.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_3, "button_sond_3");
            this.button_sond_3.Name = "button_sond_3";
            this.button_sond_3.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_2
            // 
            this.button_sond_2.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_2, "button_sond_2");
            this.button_sond_2.Name = "button_sond_2";
            this.button_sond_2.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_1
            // 
            this.button_sond_1.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_1, "button_sond_1");
            this.button_sond_1.Name = "button_sond_1";
            this.button_sond_1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_8
            // 
            this.button_sond_8.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_8, "button_sond_8");
            this.button_sond_8.Name = "button_sond_8";
            this.button_sond_8.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_9
            // 
            this.button_sond_9.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_9, "button_sond_9");
            this.button_sond_9.Name = "button_sond_9";
            this.button_sond_9.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_10
            // 
            this.button_sond_10.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_10, "button_sond_10");
            this.button_sond_10.Name = "button_sond_10";
            this.button_sond_10.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_11
            // 
            this.button_sond_11.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_11, "button_sond_11");
            this.button_sond_11.Name = "button_sond_11";
            this.button_sond_11.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_12
            // 
            this.button_sond_12.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_12, "button_sond_12");
            this.button_sond_12.Name = "button_sond_12";
            this.button_sond_12.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_13
            // 
            this.button_sond_13.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_13, "button_sond_13");
            this.button_sond_13.Name = "button_sond_13";
            this.button_sond_13.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_14
            // 
            this.button_sond_14.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_14, "button_sond_14");
            this.button_sond_14.Name = "button_sond_14";
            this.button_sond_14.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_15
            // 
            this.button_sond_15.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_15, "button_sond_15");
            this.button_sond_15.Name = "button_sond_15";
            this.button_sond_15.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_16
            // 
            this.button_sond_16.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_16, "button_sond_16");
            this.button_sond_16.Name = "button_sond_16";
            this.button_sond_16.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_17
            // 
            this.button_sond_17.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_17, "button_sond_17");
            this.button_sond_17.Name = "button_sond_17";
            this.button_sond_17.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_18
            // 
            this.button_sond_18.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_18, "button_sond_18");
            this.button_sond_18.Name = "button_sond_18";
            this.button_sond_18.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_19
            // 
            this.button_sond_19.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_19, "button_sond_19");
            this.button_sond_19.Name = "button_sond_19";
            this.button_sond_19.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_20
            // 
            this.button_sond_20.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_20, "button_sond_20");
            this.button_sond_20.Name = "button_sond_20";
            this.button_sond_20.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_21
            // 
            this.button_sond_21.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_21, "button_sond_21");
            this.button_sond_21.Name = "button_sond_21";
            this.button_sond_21.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_27
            // 
            this.button_sond_27.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_27, "button_sond_27");
            this.button_sond_27.Name = "button_sond_27";
            this.button_sond_27.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_22
            // 
            this.button_sond_22.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_22, "button_sond_22");
            this.button_sond_22.Name = "button_sond_22";
            this.button_sond_22.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_23
            // 
            this.button_sond_23.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_23, "button_sond_23");
            this.button_sond_23.Name = "button_sond_23";
            this.button_sond_23.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_24
            // 
            this.button_sond_24.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_24, "button_sond_24");
            this.button_sond_24.Name = "button_sond_24";
            this.button_sond_24.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_25
            // 
            this.button_sond_25.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_25, "button_sond_25");
            this.button_sond_25.Name = "button_sond_25";
            this.button_sond_25.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_sond_26
            // 
            this.button_sond_26.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_sond_26, "button_sond_26");
            this.button_sond_26.Name = "button_sond_26";
            this.button_sond_26.Click += new System.EventHandler(this.button1_Click);
            // 
            // eing_panel_alp
            // 
            this.eing_panel_alp.Controls.Add(this.button_alp_del);
            this.eing_panel_alp.Controls.Add(this.button_alp_7);
            this.eing_panel_alp.Controls.Add(this.button_alp_6);
            this.eing_panel_alp.Controls.Add(this.button_alp_5);
            this.eing_panel_alp.Controls.Add(this.button_alp_4);
            this.eing_panel_alp.Controls.Add(this.button_alp_3);
            this.eing_panel_alp.Controls.Add(this.button_alp_2);
            this.eing_panel_alp.Controls.Add(this.button_alp_1);
            this.eing_panel_alp.Controls.Add(this.button_alp_8);
            this.eing_panel_alp.Controls.Add(this.button_alp_9);
            this.eing_panel_alp.Controls.Add(this.button_alp_10);
            this.eing_panel_alp.Controls.Add(this.button_alp_11);
            this.eing_panel_alp.Controls.Add(this.button_alp_12);
            this.eing_panel_alp.Controls.Add(this.button_alp_13);
            this.eing_panel_alp.Controls.Add(this.button_alp_14);
            this.eing_panel_alp.Controls.Add(this.button_alp_15);
            this.eing_panel_alp.Controls.Add(this.button_alp_16);
            this.eing_panel_alp.Controls.Add(this.button_alp_17);
            this.eing_panel_alp.Controls.Add(this.button_alp_18);
            this.eing_panel_alp.Controls.Add(this.button_alp_19);
            this.eing_panel_alp.Controls.Add(this.button_alp_20);
            this.eing_panel_alp.Controls.Add(this.button_alp_21);
            this.eing_panel_alp.Controls.Add(this.button_alp_27);
            this.eing_panel_alp.Controls.Add(this.button_alp_22);
            this.eing_panel_alp.Controls.Add(this.button_alp_23);
            this.eing_panel_alp.Controls.Add(this.button_alp_24);
            this.eing_panel_alp.Controls.Add(this.button_alp_25);
            this.eing_panel_alp.Controls.Add(this.button_alp_26);
            resources.ApplyResources(this.eing_panel_alp, "eing_panel_alp");
            this.eing_panel_alp.Name = "eing_panel_alp";
            // 
            // button_alp_del
            // 
            this.button_alp_del.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_del, "button_alp_del");
            this.button_alp_del.Name = "button_alp_del";
            this.button_alp_del.Click += new System.EventHandler(this.button_del_Click);
            // 
            // button_alp_7
            // 
            this.button_alp_7.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_7, "button_alp_7");
            this.button_alp_7.Name = "button_alp_7";
            this.button_alp_7.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_6
            // 
            this.button_alp_6.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_6, "button_alp_6");
            this.button_alp_6.Name = "button_alp_6";
            this.button_alp_6.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_5
            // 
            this.button_alp_5.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_5, "button_alp_5");
            this.button_alp_5.Name = "button_alp_5";
            this.button_alp_5.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_4
            // 
            this.button_alp_4.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_4, "button_alp_4");
            this.button_alp_4.Name = "button_alp_4";
            this.button_alp_4.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_3
            // 
            this.button_alp_3.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_3, "button_alp_3");
            this.button_alp_3.Name = "button_alp_3";
            this.button_alp_3.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_2
            // 
            this.button_alp_2.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_2, "button_alp_2");
            this.button_alp_2.Name = "button_alp_2";
            this.button_alp_2.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_1
            // 
            this.button_alp_1.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_1, "button_alp_1");
            this.button_alp_1.Name = "button_alp_1";
            this.button_alp_1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_8
            // 
            this.button_alp_8.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_8, "button_alp_8");
            this.button_alp_8.Name = "button_alp_8";
            this.button_alp_8.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_9
            // 
            this.button_alp_9.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_9, "button_alp_9");
            this.button_alp_9.Name = "button_alp_9";
            this.button_alp_9.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_10
            // 
            this.button_alp_10.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_10, "button_alp_10");
            this.button_alp_10.Name = "button_alp_10";
            this.button_alp_10.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_11
            // 
            this.button_alp_11.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_11, "button_alp_11");
            this.button_alp_11.Name = "button_alp_11";
            this.button_alp_11.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_12
            // 
            this.button_alp_12.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_12, "button_alp_12");
            this.button_alp_12.Name = "button_alp_12";
            this.button_alp_12.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_13
            // 
            this.button_alp_13.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_13, "button_alp_13");
            this.button_alp_13.Name = "button_alp_13";
            this.button_alp_13.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_14
            // 
            this.button_alp_14.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_14, "button_alp_14");
            this.button_alp_14.Name = "button_alp_14";
            this.button_alp_14.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_15
            // 
            this.button_alp_15.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_15, "button_alp_15");
            this.button_alp_15.Name = "button_alp_15";
            this.button_alp_15.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_16
            // 
            this.button_alp_16.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_16, "button_alp_16");
            this.button_alp_16.Name = "button_alp_16";
            this.button_alp_16.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_17
            // 
            this.button_alp_17.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_17, "button_alp_17");
            this.button_alp_17.Name = "button_alp_17";
            this.button_alp_17.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_18
            // 
            this.button_alp_18.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_18, "button_alp_18");
            this.button_alp_18.Name = "button_alp_18";
            this.button_alp_18.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_19
            // 
            this.button_alp_19.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_19, "button_alp_19");
            this.button_alp_19.Name = "button_alp_19";
            this.button_alp_19.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_20
            // 
            this.button_alp_20.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_20, "button_alp_20");
            this.button_alp_20.Name = "button_alp_20";
            this.button_alp_20.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_21
            // 
            this.button_alp_21.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_21, "button_alp_21");
            this.button_alp_21.Name = "button_alp_21";
            this.button_alp_21.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_27
            // 
            this.button_alp_27.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_27, "button_alp_27");
            this.button_alp_27.Name = "button_alp_27";
            this.button_alp_27.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_22
            // 
            this.button_alp_22.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_22, "button_alp_22");
            this.button_alp_22.Name = "button_alp_22";
            this.button_alp_22.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_23
            // 
            this.button_alp_23.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_23, "button_alp_23");
            this.button_alp_23.Name = "button_alp_23";
            this.button_alp_23.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_24
            // 
            this.button_alp_24.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_24, "button_alp_24");
            this.button_alp_24.Name = "button_alp_24";
            this.button_alp_24.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_25
            // 
            this.button_alp_25.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_25, "button_alp_25");
            this.button_alp_25.Name = "button_alp_25";
            this.button_alp_25.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_alp_26
            // 
            this.button_alp_26.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.button_alp_26, "button_alp_26");
            this.button_alp_26.Name = "button_alp_26";
            this.button_alp_26.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_alp_num);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_sonder);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_umlaute);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_shift);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_next);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            resources.ApplyResources(this.panel_main_tasten, "panel_main_tasten");
            this.panel_main_tasten.Name = "panel_main_tasten";
            // 
            // gradientFilledButton_alp_num
            // 
            this.gradientFilledButton_alp_num.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_alp_num, "gradientFilledButton_alp_num");
            this.gradientFilledButton_alp_num.Name = "gradientFilledButton_alp_num";
            this.gradientFilledButton_alp_num.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_alp_num.Click += new System.EventHandler(this.button_num_Click);
            // 
            // gradientFilledButton_sonder
            // 
            this.gradientFilledButton_sonder.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_sonder, "gradientFilledButton_sonder");
            this.gradientFilledButton_sonder.Name = "gradientFilledButton_sonder";
            this.gradientFilledButton_sonder.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_sonder.Click += new System.EventHandler(this.button_sonder_Click);
            // 
            // gradientFilledButton_umlaute
            // 
            this.gradientFilledButton_umlaute.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_umlaute, "gradientFilledButton_umlaute");
            this.gradientFilledButton_umlaute.Name = "gradientFilledButton_umlaute";
            this.gradientFilledButton_umlaute.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_umlaute.Click += new System.EventHandler(this.button_umlaute_Click);
            // 
            // gradientFilledButton_shift
            // 
            this.gradientFilledButton_shift.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_shift, "gradientFilledButton_shift");
            this.gradientFilledButton_shift.Name = "gradientFilledButton_shift";
            this.gradientFilledButton_shift.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_shift.Click += new System.EventHandler(this.button_shift_Click);
            // 
            // gradientFilledButton_next
            // 
            this.gradientFilledButton_next.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_next, "gradientFilledButton_next");
            this.gradientFilledButton_next.Name = "gradientFilledButton_next";
            this.gradientFilledButton_next.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_back, "gradientFilledButton_back");
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // EingabeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.eing_panel_alp);
            this.Controls.Add(this.eing_panel_sonder);
            this.Controls.Add(this.eing_panel_num);
            this.Controls.Add(this.panel_main_tasten);
            this.Controls.Add(this.eing_panel);
            this.Name = "EingabeForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.EingabeForm_Deactivate);
            this.Load += new System.EventHandler(this.EingabeForm_Load);
            this.Activated += new System.EventHandler(this.EingabeForm_Activated);
            this.GotFocus += new System.EventHandler(this.EingabeForm_GotFocus);
            this.eing_panel.ResumeLayout(false);
            this.eing_panel_num.ResumeLayout(false);
            this.eing_panel_sonder.ResumeLayout(false);
            this.eing_panel_alp.ResumeLayout(false);
            this.panel_main_tasten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel eing_panel;
        private System.Windows.Forms.Button button_back_space;
        private System.Windows.Forms.TextBox textBoxEingabe;
        private System.Windows.Forms.Panel eing_panel_alp;
        private System.Windows.Forms.Button button_alp_8;
        private System.Windows.Forms.Button button_alp_9;
        private System.Windows.Forms.Button button_alp_10;
        private System.Windows.Forms.Button button_alp_11;
        private System.Windows.Forms.Button button_alp_12;
        private System.Windows.Forms.Button button_alp_13;
        private System.Windows.Forms.Button button_alp_14;
        private System.Windows.Forms.Button button_alp_15;
        private System.Windows.Forms.Button button_alp_16;
        private System.Windows.Forms.Button button_alp_17;
        private System.Windows.Forms.Button button_alp_18;
        private System.Windows.Forms.Button button_alp_19;
        private System.Windows.Forms.Button button_alp_20;
        private System.Windows.Forms.Button button_alp_21;
        private System.Windows.Forms.Button button_alp_27;
        private System.Windows.Forms.Button button_alp_22;
        private System.Windows.Forms.Button button_alp_23;
        private System.Windows.Forms.Button button_alp_24;
        private System.Windows.Forms.Button button_alp_25;
        private System.Windows.Forms.Button button_alp_26;
        private System.Windows.Forms.Button button_alp_7;
        private System.Windows.Forms.Button button_alp_6;
        private System.Windows.Forms.Button button_alp_5;
        private System.Windows.Forms.Button button_alp_4;
        private System.Windows.Forms.Button button_alp_3;
        private System.Windows.Forms.Button button_alp_2;
        private System.Windows.Forms.Button button_alp_1;
        private System.Windows.Forms.Panel eing_panel_num;
        private System.Windows.Forms.Button button_num_12;
        private System.Windows.Forms.Button button_num_11;
        private System.Windows.Forms.Button button_num_10;
        private System.Windows.Forms.Button button_num_9;
        private System.Windows.Forms.Button button_num_8;
        private System.Windows.Forms.Button button_num_7;
        private System.Windows.Forms.Button button_num_6;
        private System.Windows.Forms.Button button_num_5;
        private System.Windows.Forms.Button button_num_4;
        private System.Windows.Forms.Button button_num_3;
        private System.Windows.Forms.Button button_num_2;
        private System.Windows.Forms.Button button_num_1;
        private System.Windows.Forms.Panel eing_panel_sonder;
        private System.Windows.Forms.Button button_sond_28;
        private System.Windows.Forms.Button button_sond_6;
        private System.Windows.Forms.Button button_sond_5;
        private System.Windows.Forms.Button button_sond_4;
        private System.Windows.Forms.Button button_sond_3;
        private System.Windows.Forms.Button button_sond_2;
        private System.Windows.Forms.Button button_sond_1;
        private System.Windows.Forms.Button button_sond_8;
        private System.Windows.Forms.Button button_sond_9;
        private System.Windows.Forms.Button button_sond_10;
        private System.Windows.Forms.Button button_sond_11;
        private System.Windows.Forms.Button button_sond_12;
        private System.Windows.Forms.Button button_sond_13;
        private System.Windows.Forms.Button button_sond_14;
        private System.Windows.Forms.Button button_sond_15;
        private System.Windows.Forms.Button button_sond_16;
        private System.Windows.Forms.Button button_sond_17;
        private System.Windows.Forms.Button button_sond_18;
        private System.Windows.Forms.Button button_sond_19;
        private System.Windows.Forms.Button button_sond_20;
        private System.Windows.Forms.Button button_sond_21;
        private System.Windows.Forms.Button button_sond_27;
        private System.Windows.Forms.Button button_sond_22;
        private System.Windows.Forms.Button button_sond_23;
        private System.Windows.Forms.Button button_sond_24;
        private System.Windows.Forms.Button button_sond_25;
        private System.Windows.Forms.Button button_sond_26;
        private System.Windows.Forms.Button button_sond_7;
        private System.Windows.Forms.Panel panel_main_tasten;
        private GradientFilledButton gradientFilledButton_back;
        private GradientFilledButton gradientFilledButton_shift;
        private GradientFilledButton gradientFilledButton_next;
        private GradientFilledButton gradientFilledButton_alp_num;
        private GradientFilledButton gradientFilledButton_sonder;
        private GradientFilledButton gradientFilledButton_umlaute;
        private System.Windows.Forms.Button button_alp_del;
        private System.Windows.Forms.Button button_num_del;
    }
}
