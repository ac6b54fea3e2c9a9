/*
 * Loads a twenty-byte key block from a game file at an offset given by the caller, shows each byte
 * in a key box for player 1 and player 2, and writes the boxes' values back to the same offset on
 * save. The byte array is the only state that load and save share. Load fills it from disk and
 * shows each byte as hex text. Save refills every slot from the boxes' Tag values and writes all
 * twenty bytes in one call. KeyUp handlers move focus along each player's boxes so that keys can
 * be entered one after another, and saving or cancelling ends the application.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace MBAACC_Keyboard_Config
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Slot layout is +0 Down, +1 Up, +2 Left, +3 Right, +4 to +8 A to E, and +9 Menu, with
        /// player 2 shifted by 10. Load and save must use the same index for each box, or keys get
        /// swapped in the file.
        /// </summary>
        private Byte[] codebyte = new Byte[20];

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(IntPtr hWnd, Int32 hWndInsertAfter, Int32 x, Int32 y, Int32 cx, Int32 cy, Int32 wFlags);

        string FilePath = string.Empty;
        /// <summary>
        /// Byte offset from the start of the file where the twenty-byte block begins, used by both
        /// load and save.
        /// </summary>
        int Address = 0;

        /// <summary>
        /// Only stores the offset and path; nothing is read until the Load event, so a bad path
        /// first shows up there.
        /// </summary>
        public MainForm(int Address, string FilePath)
        {
            InitializeComponent();
            this.Address = Address;
            this.FilePath = FilePath;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            FileStream fs = null;
            try
            {
                // FileMode.Open throws if the file is missing, and the catch below closes the file
                // if it was opened and turns that, or any other read error, into the same message
                // followed by exit.
                fs = new FileStream(FilePath, FileMode.Open);
                BinaryReader sr = new BinaryReader(fs);

                sr.BaseStream.Seek(Address, SeekOrigin.Begin);
                // ReadBytes returns a shorter array if the file ends before offset + 20, and the
                // indexing below up to 19 then throws into the catch, so a short block is never
                // partly shown.
                codebyte = sr.ReadBytes(20);

                // Each byte is shown as lowercase hex without padding, so 0x1E becomes "1e" and
                // 0x05 becomes "5". Down comes from slot 0 and Up from slot 1.
                txt1p_Up.SetKeyCode(Convert.ToString(codebyte[1], 16));
                txt1p_Down.SetKeyCode(Convert.ToString(codebyte[0], 16));
                txt1p_Left.SetKeyCode(Convert.ToString(codebyte[2], 16));
                txt1p_Right.SetKeyCode(Convert.ToString(codebyte[3], 16));
                txt1p_Menu.SetKeyCode(Convert.ToString(codebyte[9], 16));
                txt1p_A.SetKeyCode(Convert.ToString(codebyte[4], 16));
                txt1p_B.SetKeyCode(Convert.ToString(codebyte[5], 16));
                txt1p_C.SetKeyCode(Convert.ToString(codebyte[6], 16));
                txt1p_D.SetKeyCode(Convert.ToString(codebyte[7], 16));
                txt1p_E.SetKeyCode(Convert.ToString(codebyte[8], 16));

                // Player 2 uses the same order ten bytes later, for example Up at 11 and Menu at
                // 19.
                txt2p_Up.SetKeyCode(Convert.ToString(codebyte[11], 16));
                txt2p_Down.SetKeyCode(Convert.ToString(codebyte[10], 16));
                txt2p_Left.SetKeyCode(Convert.ToString(codebyte[12], 16));
                txt2p_Right.SetKeyCode(Convert.ToString(codebyte[13], 16));
                txt2p_Menu.SetKeyCode(Convert.ToString(codebyte[19], 16));
                txt2p_A.SetKeyCode(Convert.ToString(codebyte[14], 16));
                txt2p_B.SetKeyCode(Convert.ToString(codebyte[15], 16));
                txt2p_C.SetKeyCode(Convert.ToString(codebyte[16], 16));
                txt2p_D.SetKeyCode(Convert.ToString(codebyte[17], 16));
                txt2p_E.SetKeyCode(Convert.ToString(codebyte[18], 16));
                sr.Close();
                fs.Close();
            }
            catch
            {
                if (fs != null) fs.Close();
                // Any failure while reading ends the program, since the form then has no bytes to
                // show or save.
                System.Windows.Forms.MessageBox.Show("请确保目标文件夹有足够的读写权限。");
                System.Windows.Forms.Application.Exit();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            FileStream fs = new FileStream(FilePath, FileMode.Open);
            BinaryWriter sw = new BinaryWriter(fs);

            try
            {
                sw.BaseStream.Seek(Address, SeekOrigin.Begin);
                // Each Tag is parsed as hex text, so "1e" gives 0x1E. Text that is not hex, or is
                // above ff, throws before the Write call; the catch closes the file unchanged and
                // keeps the form open so the blank key can be set again.
                codebyte[1] = Convert.ToByte(txt1p_Up.Tag.ToString(), 16);
                codebyte[0] = Convert.ToByte(txt1p_Down.Tag.ToString(), 16);
                codebyte[2] = Convert.ToByte(txt1p_Left.Tag.ToString(), 16);
                codebyte[3] = Convert.ToByte(txt1p_Right.Tag.ToString(), 16);
                codebyte[9] = Convert.ToByte(txt1p_Menu.Tag.ToString(), 16);
                codebyte[4] = Convert.ToByte(txt1p_A.Tag.ToString(), 16);
                codebyte[5] = Convert.ToByte(txt1p_B.Tag.ToString(), 16);
                codebyte[6] = Convert.ToByte(txt1p_C.Tag.ToString(), 16);
                codebyte[7] = Convert.ToByte(txt1p_D.Tag.ToString(), 16);
                codebyte[8] = Convert.ToByte(txt1p_E.Tag.ToString(), 16);

                codebyte[11] = Convert.ToByte(txt2p_Up.Tag.ToString(), 16);
                codebyte[10] = Convert.ToByte(txt2p_Down.Tag.ToString(), 16);
                codebyte[12] = Convert.ToByte(txt2p_Left.Tag.ToString(), 16);
                codebyte[13] = Convert.ToByte(txt2p_Right.Tag.ToString(), 16);
                codebyte[19] = Convert.ToByte(txt2p_Menu.Tag.ToString(), 16);
                codebyte[14] = Convert.ToByte(txt2p_A.Tag.ToString(), 16);
                codebyte[15] = Convert.ToByte(txt2p_B.Tag.ToString(), 16);
                codebyte[16] = Convert.ToByte(txt2p_C.Tag.ToString(), 16);
                codebyte[17] = Convert.ToByte(txt2p_D.Tag.ToString(), 16);
                codebyte[18] = Convert.ToByte(txt2p_E.Tag.ToString(), 16);
            }
            catch
            {
                fs.Close();
                MessageBox.Show("保存失败，请重新设置空白的按键。");
                return;
            }

            // Writes all twenty slots at the offset chosen by the seek, over the block that was
            // read at load.
            sw.Write(codebyte);

            sw.Flush();
            sw.Close();
            fs.Close();

            MessageBox.Show("已成功修改游戏按键！");
            // The program exits after saving, so the form is never reused with the changed array.
            Application.Exit();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Releasing a key moves focus to the next box in the order Up, Down, Left, Right, A to E,
        /// then Menu. Menu has no KeyUp handler, so the chain stops there.
        /// </summary>
        private void txt1p_Up_KeyUp(object sender, KeyEventArgs e)
        {
            txt1p_Down.Focus();
        }

        private void txt1p_Down_KeyUp(object sender, KeyEventArgs e)
        {
            txt1p_Left.Focus();
        }

        private void txt1p_Left_KeyUp(object sender, KeyEventArgs e)
        {
            txt1p_Right.Focus();
        }

        private void txt1p_Right_KeyUp(object sender, KeyEventArgs e)
        {
            txt1p_A.Focus();
        }

        private void txt1p_A_KeyUp(object sender, KeyEventArgs e)
        {
            txt1p_B.Focus();
        }

        private void txt1p_B_KeyUp(object sender, KeyEventArgs e)
        {
            txt1p_C.Focus();
        }

        private void txt1p_C_KeyUp(object sender, KeyEventArgs e)
        {
            txt1p_D.Focus();
        }

        private void txt1p_D_KeyUp(object sender, KeyEventArgs e)
        {
            txt1p_E.Focus();
        }

        private void txt1p_E_KeyUp(object sender, KeyEventArgs e)
        {
            txt1p_Menu.Focus();
        }

        /// <summary>
        /// Player 2 follows the same focus order as player 1.
        /// </summary>
        private void txt2p_Up_KeyUp(object sender, KeyEventArgs e)
        {
            txt2p_Down.Focus();
        }

        private void txt2p_Down_KeyUp(object sender, KeyEventArgs e)
        {
            txt2p_Left.Focus();
        }

        private void txt2p_Left_KeyUp(object sender, KeyEventArgs e)
        {
            txt2p_Right.Focus();
        }

        private void txt2p_Right_KeyUp(object sender, KeyEventArgs e)
        {
            txt2p_A.Focus();
        }

        private void txt2p_A_KeyUp(object sender, KeyEventArgs e)
        {
            txt2p_B.Focus();
        }

        private void txt2p_B_KeyUp(object sender, KeyEventArgs e)
        {
            txt2p_C.Focus();
        }

        private void txt2p_C_KeyUp(object sender, KeyEventArgs e)
        {
            txt2p_D.Focus();
        }

        private void txt2p_D_KeyUp(object sender, KeyEventArgs e)
        {
            txt2p_E.Focus();
        }

        private void txt2p_E_KeyUp(object sender, KeyEventArgs e)
        {
            txt2p_Menu.Focus();
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            string url = "http://wiki.example/mbaacczh/";
            // Process.Start with an address opens it in the system's default handler.
            System.Diagnostics.Process.Start(url);
        }
    }
}
