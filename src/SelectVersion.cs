/*
 * Lets the user pick the game executable and recognizes its release by exact file size, or for one
 * shared size by a single byte inside the file. The constructor reloads the path saved by an
 * earlier run and repeats detection, so a returning user starts with a version already chosen. The
 * combo box index links detection and launch: VersionDetection sets it, the user may still change
 * it, and button1_Click turns it into a numeric offset that is passed with the path to MainForm. A
 * timer animates the status-bar link, and clicking the link opens a page in the browser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Diagnostics;

namespace MBAACC_Keyboard_Config
{
    public class SelectVersion : Form
    {
        /// <summary>
        /// Holds timer1, so Dispose also releases the timer along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Source text for the marquee, padded at both ends with full-width spaces so the text
        /// slides in from blank space; timer1_Tick shows growing prefixes of it.
        /// </summary>
        string wiki = "　　　　　　　　　　　　　　　　轻戳此处访问MBAACC中文WIKI站，游戏资料汇总及改键器新版发布这里都有哦~　　　　　　　　　　　　　　　　　　";
        /// <summary>
        /// Number of characters beyond the first 16 currently shown; it runs from 0 to 58 and then
        /// resets.
        /// </summary>
        int startIndex = 0;
        private TextBox txtPath;
        private Button btnPath;
        private Label lblPath;
        private ComboBox cmbVersion;
        private Label lblVersion;
        private Button button1;
        private Button button2;
        private Label lblVersionDetection;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Timer timer1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// timer1 is enabled here, so the animation starts as soon as the form is constructed, at
        /// the Timer's default 100 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectVersion));
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnPath = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.cmbVersion = new System.Windows.Forms.ComboBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.lblVersionDetection = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(71, 25);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(187, 21);
            this.txtPath.TabIndex = 0;
            // 
            // btnPath
            // 
            this.btnPath.Location = new System.Drawing.Point(264, 23);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(75, 23);
            this.btnPath.TabIndex = 1;
            this.btnPath.Text = "浏览";
            this.btnPath.UseVisualStyleBackColor = true;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(36, 28);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(29, 12);
            this.lblPath.TabIndex = 2;
            this.lblPath.Text = "路径";
            // 
            // cmbVersion
            // 
            this.cmbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVersion.FormattingEnabled = true;
            this.cmbVersion.Location = new System.Drawing.Point(71, 62);
            this.cmbVersion.Name = "cmbVersion";
            this.cmbVersion.Size = new System.Drawing.Size(209, 20);
            this.cmbVersion.TabIndex = 3;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 65);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(53, 12);
            this.lblVersion.TabIndex = 4;
            this.lblVersion.Text = "选择版本";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(71, 136);
            this.button1.Margin = new System.Windows.Forms.Padding(62, 3, 3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "开始改键";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(205, 136);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 3, 62, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "退出程序";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lblVersionDetection
            // 
            this.lblVersionDetection.Location = new System.Drawing.Point(12, 99);
            this.lblVersionDetection.Name = "lblVersionDetection";
            this.lblVersionDetection.Size = new System.Drawing.Size(327, 23);
            this.lblVersionDetection.TabIndex = 7;
            this.lblVersionDetection.Text = "lblVersionDetection";
            this.lblVersionDetection.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 173);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(351, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(220, 17);
            this.toolStripStatusLabel1.Text = "游戏资料汇总及改键器新版发布皆在此处";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(116, 17);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "by零の永恒";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SelectVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 195);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lblVersionDetection);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.cmbVersion);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.btnPath);
            this.Controls.Add(this.txtPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MBAACC 通用改键工具 v1.4";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public SelectVersion()
        {
            InitializeComponent();
            // Item order matters: VersionDetection selects by index and button1_Click maps the
            // same indices to offsets, so adding or reordering entries must be matched in both
            // switches.
            this.cmbVersion.Items.Add("MBAACC Ver.1.07 Trial Rev.1.0");
            this.cmbVersion.Items.Add("MBAACC Ver.1.07 Rev.1.0");
            this.cmbVersion.Items.Add("MBAACC Ver.1.07 Rev.1.1");
            this.cmbVersion.Items.Add("MBAACC Ver.1.07 Rev.1.2");
            this.cmbVersion.Items.Add("MBAACC Ver.1.07 Rev.1.3");
            this.cmbVersion.Items.Add("MBAACC Ver.1.07 Rev.1.4");
            this.lblVersionDetection.Text = "请先选择要改键的游戏主程序";
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, the parser does not fetch external DTDs or entities while it
                // reads the saved file.
                doc.XmlResolver = null;
                // This is a relative name, so the file is read from the process's current working
                // directory; button1_Click saves to the same name.
                doc.Load("MBAACC_Keyboard_Config.cfg");
                XmlNode root = doc.DocumentElement;
                // A missing file, a missing path attribute or a saved path whose file no longer
                // exists all throw and end in the empty catch, which leaves the prompt text and no
                // selection.
                this.txtPath.Text = root.Attributes["path"].Value;
                VersionDetection();
            }
            catch { }
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "请选择MBAACC主程序";
            dlg.Filter = "可执行应用程序(*.exe)|*.exe|所有文件(*.*)|*.*";

            DialogResult result = dlg.ShowDialog();
            // This is assigned before the result check, so cancelling the dialog (FileName empty)
            // also clears a path chosen earlier.
            this.txtPath.Text = dlg.FileName;
            if (result == DialogResult.OK)
            {
                // OpenFileDialog checks by default that the file exists, so reading
                // FileInfo.Length in VersionDetection will not throw here.
                VersionDetection();
            }
            else
            {
                // With no selection, button1_Click refuses to continue until a file is detected or
                // a version is picked by hand.
                this.cmbVersion.SelectedItem = null;
                this.lblVersionDetection.ForeColor = Color.Black;
                this.lblVersionDetection.Text = "请先选择要改键的游戏主程序";
            }
        }

        private void VersionDetection()
        {
            // FileInfo.Length throws FileNotFoundException for a missing file; nothing here
            // catches it, so the exception reaches the caller.
            FileInfo info = new FileInfo(this.txtPath.Text);
            // Red is used for both recognized and unknown results; only the cancel branch of
            // btnPath_Click sets it back to black.
            this.lblVersionDetection.ForeColor = Color.Red;

            switch (info.Length)
            {
                case 1359872:
                    this.cmbVersion.SelectedIndex = 0;
                    this.lblVersionDetection.Text = "您当前选择的程序版本是" + this.cmbVersion.SelectedItem.ToString();
                    break;
                case 1392640:
                    this.cmbVersion.SelectedIndex = 1;
                    this.lblVersionDetection.Text = "您当前选择的程序版本是" + this.cmbVersion.SelectedItem.ToString();
                    break;
                case 1396736:
                    this.cmbVersion.SelectedIndex = 2;
                    this.lblVersionDetection.Text = "您当前选择的程序版本是" + this.cmbVersion.SelectedItem.ToString();
                    break;
                case 1380352:
                    this.cmbVersion.SelectedIndex = 3;
                    this.lblVersionDetection.Text = "您当前选择的程序版本是" + this.cmbVersion.SelectedItem.ToString();
                    break;
                // More than one release has this length, so one byte read from a fixed position in
                // the file decides which release it is.
                case 1400832:
                    try
                    {
                        // The file is opened for reading only, so a read-only file is detected
                        // too; a file that cannot be read throws and ends in the default case.
                        FileStream fs = new FileStream(this.txtPath.Text, FileMode.Open, FileAccess.Read);
                        BinaryReader br = new BinaryReader(fs);
                        br.BaseStream.Seek(1398696, SeekOrigin.Begin);
                        byte code = br.ReadByte();
                        fs.Close();
                        br.Close();

                        // The byte plus one becomes the combo index: a byte of 3 selects index 4,
                        // the Rev.1.3 entry. A byte above 4 gives an index past the six items,
                        // which throws and is handled as an unknown version.
                        this.cmbVersion.SelectedIndex = code + 1;
                        this.lblVersionDetection.Text = "您当前选择的程序版本是" + this.cmbVersion.SelectedItem.ToString();
                    }
                    catch { goto default; }
                    break;
                default:
                    // With no selection, button1_Click rejects the file unless the user picks a
                    // version by hand.
                    this.cmbVersion.SelectedItem = null;
                    this.lblVersionDetection.Text = "所选程序版本未知，请确认文件路径或升级改键工具^_^";
                    break;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only checks that both fields are filled; the chosen version is not checked against
            // the file again.
            if (this.txtPath.Text == string.Empty || this.cmbVersion.SelectedItem == null)
            {
                MessageBox.Show("请先选择MBAACC主程序。");
            }
            else
            {
                XmlDocument doc = new XmlDocument();

                // XmlDocument.Save writes the file in the encoding this declaration names, GB2312,
                // so the constructor can read back a path that has Chinese characters.
                XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "GB2312", null);
                doc.AppendChild(dec);
                XmlElement root = doc.CreateElement("GamePath");
                doc.AppendChild(root);
                root.SetAttribute("path", this.txtPath.Text);
                // The path is saved before the editor opens, so it is remembered whatever happens
                // in the editor.
                doc.Save("MBAACC_Keyboard_Config.cfg");
                // The null check above guarantees an index from 0 to 5, so every run sets an
                // offset; indices 4 and 5 share the same value.
                int offset = 0;
                switch (this.cmbVersion.SelectedIndex)
                {
                    case 0:
                        offset = 1327824;
                        break;
                    case 1:
                        offset = 1360564;
                        break;
                    case 2:
                        offset = 1360588;
                        break;
                    case 3:
                        offset = 1344192;
                        break;
                    case 4:
                        offset = 1364672;
                        break;
                    case 5:
                        offset = 1364672;
                        break;
                }
                // ShowDialog blocks until the editor closes, and only then does this form close.
                MainForm form = new MainForm(offset, this.txtPath.Text);
                form.ShowDialog();
                // This form was passed to Application.Run, so closing it ends the application.
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            string url = "http://wiki.example/";
            // Process.Start hands a URL to the shell, which opens it in the default browser.
            Process.Start(url);
        }

        /// <summary>
        /// Each tick shows a longer prefix of wiki in the fixed-width, right-aligned label, so the
        /// text seems to slide in from the right: startIndex 0 shows 16 characters and 58 shows 74.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (startIndex <= 58)
            {
                this.toolStripStatusLabel1.Text = wiki.Substring(0, startIndex + 16);
                startIndex++;
            }
            else
            {
                // The reset tick leaves the last frame on screen; the next tick starts again at 16
                // characters.
                startIndex = 0;
            }
        }
    }
}
