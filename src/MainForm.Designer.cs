namespace MBAACC_Keyboard_Config
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnSave = new System.Windows.Forms.Button();
            this.grp1p = new System.Windows.Forms.GroupBox();
            this.txt1p_E = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt1p_D = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt1p_C = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt1p_B = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt1p_Down = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt1p_A = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt1p_Menu = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt1p_Right = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt1p_Left = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt1p_Up = new MBAACC_Keyboard_Config.MyTextBox();
            this.picMenu = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picJoystick = new System.Windows.Forms.PictureBox();
            this.grp2p = new System.Windows.Forms.GroupBox();
            this.txt2p_E = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt2p_D = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt2p_C = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt2p_B = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt2p_Down = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt2p_A = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt2p_Menu = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt2p_Right = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt2p_Up = new MBAACC_Keyboard_Config.MyTextBox();
            this.txt2p_Left = new MBAACC_Keyboard_Config.MyTextBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.grp1p.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystick)).BeginInit();
            this.grp2p.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(480, 584);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存键位";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grp1p
            // 
            this.grp1p.Controls.Add(this.txt1p_E);
            this.grp1p.Controls.Add(this.txt1p_D);
            this.grp1p.Controls.Add(this.txt1p_C);
            this.grp1p.Controls.Add(this.txt1p_B);
            this.grp1p.Controls.Add(this.txt1p_Down);
            this.grp1p.Controls.Add(this.txt1p_A);
            this.grp1p.Controls.Add(this.txt1p_Menu);
            this.grp1p.Controls.Add(this.txt1p_Right);
            this.grp1p.Controls.Add(this.txt1p_Left);
            this.grp1p.Controls.Add(this.txt1p_Up);
            this.grp1p.Controls.Add(this.picMenu);
            this.grp1p.Controls.Add(this.pictureBox5);
            this.grp1p.Controls.Add(this.pictureBox4);
            this.grp1p.Controls.Add(this.pictureBox3);
            this.grp1p.Controls.Add(this.pictureBox2);
            this.grp1p.Controls.Add(this.pictureBox1);
            this.grp1p.Controls.Add(this.picJoystick);
            this.grp1p.Location = new System.Drawing.Point(12, 12);
            this.grp1p.Name = "grp1p";
            this.grp1p.Size = new System.Drawing.Size(624, 280);
            this.grp1p.TabIndex = 1;
            this.grp1p.TabStop = false;
            this.grp1p.Text = "1P KeyConfig";
            // 
            // txt1p_E
            // 
            this.txt1p_E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1p_E.Location = new System.Drawing.Point(538, 243);
            this.txt1p_E.Name = "txt1p_E";
            this.txt1p_E.ReadOnly = true;
            this.txt1p_E.Size = new System.Drawing.Size(65, 21);
            this.txt1p_E.TabIndex = 29;
            this.txt1p_E.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1p_E.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt1p_E_KeyUp);
            // 
            // txt1p_D
            // 
            this.txt1p_D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1p_D.Location = new System.Drawing.Point(384, 243);
            this.txt1p_D.Name = "txt1p_D";
            this.txt1p_D.ReadOnly = true;
            this.txt1p_D.Size = new System.Drawing.Size(65, 21);
            this.txt1p_D.TabIndex = 28;
            this.txt1p_D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1p_D.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt1p_D_KeyUp);
            // 
            // txt1p_C
            // 
            this.txt1p_C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1p_C.Location = new System.Drawing.Point(538, 140);
            this.txt1p_C.Name = "txt1p_C";
            this.txt1p_C.ReadOnly = true;
            this.txt1p_C.Size = new System.Drawing.Size(65, 21);
            this.txt1p_C.TabIndex = 27;
            this.txt1p_C.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1p_C.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt1p_C_KeyUp);
            // 
            // txt1p_B
            // 
            this.txt1p_B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1p_B.Location = new System.Drawing.Point(461, 140);
            this.txt1p_B.Name = "txt1p_B";
            this.txt1p_B.ReadOnly = true;
            this.txt1p_B.Size = new System.Drawing.Size(65, 21);
            this.txt1p_B.TabIndex = 26;
            this.txt1p_B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1p_B.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt1p_B_KeyUp);
            // 
            // txt1p_Down
            // 
            this.txt1p_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1p_Down.Location = new System.Drawing.Point(140, 243);
            this.txt1p_Down.Name = "txt1p_Down";
            this.txt1p_Down.ReadOnly = true;
            this.txt1p_Down.Size = new System.Drawing.Size(65, 21);
            this.txt1p_Down.TabIndex = 21;
            this.txt1p_Down.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1p_Down.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt1p_Down_KeyUp);
            // 
            // txt1p_A
            // 
            this.txt1p_A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1p_A.Location = new System.Drawing.Point(384, 140);
            this.txt1p_A.Name = "txt1p_A";
            this.txt1p_A.ReadOnly = true;
            this.txt1p_A.Size = new System.Drawing.Size(65, 21);
            this.txt1p_A.TabIndex = 25;
            this.txt1p_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1p_A.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt1p_A_KeyUp);
            // 
            // txt1p_Menu
            // 
            this.txt1p_Menu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1p_Menu.Location = new System.Drawing.Point(274, 87);
            this.txt1p_Menu.Name = "txt1p_Menu";
            this.txt1p_Menu.ReadOnly = true;
            this.txt1p_Menu.Size = new System.Drawing.Size(65, 21);
            this.txt1p_Menu.TabIndex = 24;
            this.txt1p_Menu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt1p_Right
            // 
            this.txt1p_Right.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1p_Right.Location = new System.Drawing.Point(274, 189);
            this.txt1p_Right.Name = "txt1p_Right";
            this.txt1p_Right.ReadOnly = true;
            this.txt1p_Right.Size = new System.Drawing.Size(65, 21);
            this.txt1p_Right.TabIndex = 23;
            this.txt1p_Right.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1p_Right.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt1p_Right_KeyUp);
            // 
            // txt1p_Left
            // 
            this.txt1p_Left.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1p_Left.Location = new System.Drawing.Point(9, 189);
            this.txt1p_Left.Name = "txt1p_Left";
            this.txt1p_Left.ReadOnly = true;
            this.txt1p_Left.Size = new System.Drawing.Size(65, 21);
            this.txt1p_Left.TabIndex = 22;
            this.txt1p_Left.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1p_Left.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt1p_Left_KeyUp);
            // 
            // txt1p_Up
            // 
            this.txt1p_Up.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1p_Up.Location = new System.Drawing.Point(140, 20);
            this.txt1p_Up.Name = "txt1p_Up";
            this.txt1p_Up.ReadOnly = true;
            this.txt1p_Up.Size = new System.Drawing.Size(65, 21);
            this.txt1p_Up.TabIndex = 20;
            this.txt1p_Up.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1p_Up.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt1p_Up_KeyUp);
            // 
            // picMenu
            // 
            this.picMenu.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_Menu;
            this.picMenu.Location = new System.Drawing.Point(273, 20);
            this.picMenu.Name = "picMenu";
            this.picMenu.Size = new System.Drawing.Size(71, 71);
            this.picMenu.TabIndex = 31;
            this.picMenu.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_E;
            this.pictureBox5.Location = new System.Drawing.Point(536, 177);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(71, 71);
            this.pictureBox5.TabIndex = 36;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_D;
            this.pictureBox4.Location = new System.Drawing.Point(382, 177);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(71, 71);
            this.pictureBox4.TabIndex = 35;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_C;
            this.pictureBox3.Location = new System.Drawing.Point(536, 74);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(71, 71);
            this.pictureBox3.TabIndex = 34;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_B;
            this.pictureBox2.Location = new System.Drawing.Point(459, 74);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(71, 71);
            this.pictureBox2.TabIndex = 33;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_A;
            this.pictureBox1.Location = new System.Drawing.Point(382, 74);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(71, 71);
            this.pictureBox1.TabIndex = 32;
            this.pictureBox1.TabStop = false;
            // 
            // picJoystick
            // 
            this.picJoystick.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Joystick;
            this.picJoystick.Location = new System.Drawing.Point(43, 40);
            this.picJoystick.Name = "picJoystick";
            this.picJoystick.Size = new System.Drawing.Size(267, 204);
            this.picJoystick.TabIndex = 30;
            this.picJoystick.TabStop = false;
            // 
            // grp2p
            // 
            this.grp2p.Controls.Add(this.txt2p_E);
            this.grp2p.Controls.Add(this.txt2p_D);
            this.grp2p.Controls.Add(this.txt2p_C);
            this.grp2p.Controls.Add(this.txt2p_B);
            this.grp2p.Controls.Add(this.txt2p_Down);
            this.grp2p.Controls.Add(this.txt2p_A);
            this.grp2p.Controls.Add(this.txt2p_Menu);
            this.grp2p.Controls.Add(this.txt2p_Right);
            this.grp2p.Controls.Add(this.txt2p_Up);
            this.grp2p.Controls.Add(this.txt2p_Left);
            this.grp2p.Controls.Add(this.pictureBox11);
            this.grp2p.Controls.Add(this.pictureBox10);
            this.grp2p.Controls.Add(this.pictureBox9);
            this.grp2p.Controls.Add(this.pictureBox8);
            this.grp2p.Controls.Add(this.pictureBox7);
            this.grp2p.Controls.Add(this.pictureBox6);
            this.grp2p.Controls.Add(this.pictureBox12);
            this.grp2p.Location = new System.Drawing.Point(12, 298);
            this.grp2p.Name = "grp2p";
            this.grp2p.Size = new System.Drawing.Size(624, 280);
            this.grp2p.TabIndex = 20;
            this.grp2p.TabStop = false;
            this.grp2p.Text = "2P KeyConfig";
            // 
            // txt2p_E
            // 
            this.txt2p_E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2p_E.Location = new System.Drawing.Point(538, 243);
            this.txt2p_E.Name = "txt2p_E";
            this.txt2p_E.ReadOnly = true;
            this.txt2p_E.Size = new System.Drawing.Size(65, 21);
            this.txt2p_E.TabIndex = 46;
            this.txt2p_E.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt2p_E.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt2p_E_KeyUp);
            // 
            // txt2p_D
            // 
            this.txt2p_D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2p_D.Location = new System.Drawing.Point(384, 243);
            this.txt2p_D.Name = "txt2p_D";
            this.txt2p_D.ReadOnly = true;
            this.txt2p_D.Size = new System.Drawing.Size(65, 21);
            this.txt2p_D.TabIndex = 45;
            this.txt2p_D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt2p_D.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt2p_D_KeyUp);
            // 
            // txt2p_C
            // 
            this.txt2p_C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2p_C.Location = new System.Drawing.Point(538, 140);
            this.txt2p_C.Name = "txt2p_C";
            this.txt2p_C.ReadOnly = true;
            this.txt2p_C.Size = new System.Drawing.Size(65, 21);
            this.txt2p_C.TabIndex = 44;
            this.txt2p_C.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt2p_C.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt2p_C_KeyUp);
            // 
            // txt2p_B
            // 
            this.txt2p_B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2p_B.Location = new System.Drawing.Point(461, 140);
            this.txt2p_B.Name = "txt2p_B";
            this.txt2p_B.ReadOnly = true;
            this.txt2p_B.Size = new System.Drawing.Size(65, 21);
            this.txt2p_B.TabIndex = 43;
            this.txt2p_B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt2p_B.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt2p_B_KeyUp);
            // 
            // txt2p_Down
            // 
            this.txt2p_Down.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2p_Down.Location = new System.Drawing.Point(140, 243);
            this.txt2p_Down.Name = "txt2p_Down";
            this.txt2p_Down.ReadOnly = true;
            this.txt2p_Down.Size = new System.Drawing.Size(65, 21);
            this.txt2p_Down.TabIndex = 38;
            this.txt2p_Down.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt2p_Down.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt2p_Down_KeyUp);
            // 
            // txt2p_A
            // 
            this.txt2p_A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2p_A.Location = new System.Drawing.Point(384, 140);
            this.txt2p_A.Name = "txt2p_A";
            this.txt2p_A.ReadOnly = true;
            this.txt2p_A.Size = new System.Drawing.Size(65, 21);
            this.txt2p_A.TabIndex = 42;
            this.txt2p_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt2p_A.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt2p_A_KeyUp);
            // 
            // txt2p_Menu
            // 
            this.txt2p_Menu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2p_Menu.Location = new System.Drawing.Point(274, 87);
            this.txt2p_Menu.Name = "txt2p_Menu";
            this.txt2p_Menu.ReadOnly = true;
            this.txt2p_Menu.Size = new System.Drawing.Size(65, 21);
            this.txt2p_Menu.TabIndex = 41;
            this.txt2p_Menu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt2p_Right
            // 
            this.txt2p_Right.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2p_Right.Location = new System.Drawing.Point(274, 189);
            this.txt2p_Right.Name = "txt2p_Right";
            this.txt2p_Right.ReadOnly = true;
            this.txt2p_Right.Size = new System.Drawing.Size(65, 21);
            this.txt2p_Right.TabIndex = 40;
            this.txt2p_Right.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt2p_Right.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt2p_Right_KeyUp);
            // 
            // txt2p_Up
            // 
            this.txt2p_Up.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2p_Up.Location = new System.Drawing.Point(140, 20);
            this.txt2p_Up.Name = "txt2p_Up";
            this.txt2p_Up.ReadOnly = true;
            this.txt2p_Up.Size = new System.Drawing.Size(65, 21);
            this.txt2p_Up.TabIndex = 37;
            this.txt2p_Up.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt2p_Up.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt2p_Up_KeyUp);
            // 
            // txt2p_Left
            // 
            this.txt2p_Left.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2p_Left.Location = new System.Drawing.Point(9, 189);
            this.txt2p_Left.Name = "txt2p_Left";
            this.txt2p_Left.ReadOnly = true;
            this.txt2p_Left.Size = new System.Drawing.Size(65, 21);
            this.txt2p_Left.TabIndex = 39;
            this.txt2p_Left.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt2p_Left.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt2p_Left_KeyUp);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_A;
            this.pictureBox11.Location = new System.Drawing.Point(382, 74);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(71, 71);
            this.pictureBox11.TabIndex = 49;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_B;
            this.pictureBox10.Location = new System.Drawing.Point(459, 74);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(71, 71);
            this.pictureBox10.TabIndex = 50;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_C;
            this.pictureBox9.Location = new System.Drawing.Point(536, 74);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(71, 71);
            this.pictureBox9.TabIndex = 51;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_D;
            this.pictureBox8.Location = new System.Drawing.Point(382, 177);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(71, 71);
            this.pictureBox8.TabIndex = 52;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_E;
            this.pictureBox7.Location = new System.Drawing.Point(536, 177);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(71, 71);
            this.pictureBox7.TabIndex = 53;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Button_Menu;
            this.pictureBox6.Location = new System.Drawing.Point(273, 20);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(71, 71);
            this.pictureBox6.TabIndex = 48;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = global::MBAACC_Keyboard_Config.Properties.Resources.Joystick;
            this.pictureBox12.Location = new System.Drawing.Point(43, 40);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(267, 204);
            this.pictureBox12.TabIndex = 47;
            this.pictureBox12.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(561, 584);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 21;
            this.btnExit.Text = "取消";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 615);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(648, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 22;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(445, 17);
            this.toolStripStatusLabel1.Text = "轻戳此处访问MBAACC中文WIKI站，游戏资料汇总及改键器新版发布这里都有哦~";
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(188, 17);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "by示例作者";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 637);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.grp2p);
            this.Controls.Add(this.grp1p);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MBAACC 通用改键工具 v1.4";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.grp1p.ResumeLayout(false);
            this.grp1p.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystick)).EndInit();
            this.grp2p.ResumeLayout(false);
            this.grp2p.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox grp1p;
        private System.Windows.Forms.GroupBox grp2p;
        private System.Windows.Forms.Button btnExit;
        private MyTextBox txt1p_Left;
        private MyTextBox txt1p_Down;
        private MyTextBox txt1p_Up;
        private MyTextBox txt1p_Right;
        private MyTextBox txt1p_E;
        private MyTextBox txt1p_D;
        private MyTextBox txt1p_C;
        private MyTextBox txt1p_B;
        private MyTextBox txt1p_A;
        private MyTextBox txt1p_Menu;
        private System.Windows.Forms.PictureBox picJoystick;
        private System.Windows.Forms.PictureBox picMenu;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MyTextBox txt2p_E;
        private MyTextBox txt2p_D;
        private MyTextBox txt2p_C;
        private MyTextBox txt2p_B;
        private MyTextBox txt2p_Down;
        private MyTextBox txt2p_A;
        private MyTextBox txt2p_Menu;
        private MyTextBox txt2p_Right;
        private MyTextBox txt2p_Up;
        private MyTextBox txt2p_Left;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    }
}
