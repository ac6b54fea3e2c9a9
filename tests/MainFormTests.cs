/*
 * Checks the key editor window against a game file built on disk. Each test writes a temporary
 * file, opens a MainForm at the fixed block offset, and then reads back box text and Tag values or
 * the bytes on disk. Box maps slot 0 to 19 to its private text box by name, and ShownNames
 * collects all twenty texts; SelectVersionTests reuses both. Message boxes opened by load or save
 * are closed by Ui.CloseModals, which records their text for the assertions.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MBAACC_Keyboard_Config.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Position of the twenty-byte key block; SelectVersionTests expects this same value as the
        /// offset for version index 1.
        /// </summary>
        const int Offset = 1360564;
        static readonly string[] Slots = { "Down", "Up", "Left", "Right", "A", "B", "C", "D", "E", "Menu" };
        /// <summary>
        /// Ten player 1 bytes followed by ten player 2 bytes, in Slots order; each must display as
        /// the Names entry at the same index.
        /// </summary>
        internal static readonly byte[] Block =
        {
            0xD0, 0xC8, 0xCB, 0xCD, 0x1E, 0x30, 0x2E, 0x20, 0x12, 0x1C,
            0x50, 0x48, 0x4B, 0x4D, 0x24, 0x25, 0x26, 0x16, 0x17, 0x9C
        };
        internal static readonly string[] Names =
        {
            "Down(↓)", "Up(↑)", "Left(←)", "Right(→)", "A", "B", "C", "D", "E", "Enter",
            "Numpad 2", "Numpad 8", "Numpad 4", "Numpad 6", "J", "K", "L", "U", "I", "Numpad Enter"
        };

        /// <summary>
        /// The key box of a slot of the block: 0 to 9 for player 1, 10 to 19 for player 2.
        /// </summary>
        internal static TextBox Box(MainForm form, int slot)
        {
            // For example, slot 14 gives 14 % 10 = 4, which yields the name txt2p_A.
            return Ui.Get<TextBox>(form, (slot < 10 ? "txt1p_" : "txt2p_") + Slots[slot % 10]);
        }

        internal static string[] ShownNames(MainForm form)
        {
            return Enumerable.Range(0, 20).Select(i => Box(form, i).Text).ToArray();
        }

        static MainForm Load(string path)
        {
            // The form is shown so its boxes are created and visible, which the Focused checks in
            // KeyUpMovesFocusToTheNextBox need.
            MainForm form = new MainForm(Offset, path);
            form.Show();
            return form;
        }

        [Fact]
        public void LoadShowsEachKeyByteInItsBox()
        {
            Ui.Run(dir =>
            {
                MainForm form = Load(Ui.MakeFile(Path.Combine(dir, "game.exe"), 1392640, Offset, Block));
                Assert.Equal(Names, ShownNames(form));
            });
        }

        [Fact]
        public void LoadLeavesTheBoxOfAByteNotInTheTableEmpty()
        {
            Ui.Run(dir =>
            {
                // Only byte 9 is set, to 0x59, which has no name: the box stays blank, but its Tag
                // still keeps the hex code.
                MainForm form = Load(Ui.MakeFile(Path.Combine(dir, "game.exe"), 1392640, Offset + 9, 0x59));
                Assert.Equal("", Box(form, 9).Text);
                Assert.Equal("59", Box(form, 9).Tag);
            });
        }

        /// <summary>
        /// Size 0 creates no file at all; Offset + 19 ends the file one byte short of the block,
        /// whose last byte sits at Offset + 19.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(Offset + 19)]
        public void LoadOfAMissingOrShortFileAsksForPermissions(int size)
        {
            Ui.Run(dir =>
            {
                string path = Path.Combine(dir, "game.exe");
                if (size > 0) Ui.MakeFile(path, size);
                List<string> shown = new List<string>();
                using (Ui.CloseModals(shown))
                    Load(path);
                Assert.Equal(new[] { "请确保目标文件夹有足够的读写权限。" }, shown);
            });
        }

        [Fact]
        public void KeyUpMovesFocusToTheNextBox()
        {
            Ui.Run(dir =>
            {
                MainForm form = Load(Ui.MakeFile(Path.Combine(dir, "game.exe"), 1392640));
                // Expected focus order within one player: Up, Down, Left, Right, then A to E and
                // Menu; the box after Menu is not checked.
                int[] order = { 1, 0, 2, 3, 4, 5, 6, 7, 8, 9 };
                for (int player = 0; player < 20; player += 10)
                    for (int i = 0; i < 9; i++)
                    {
                        Ui.Call(Box(form, player + order[i]), "OnKeyUp", new KeyEventArgs(Keys.W));
                        Assert.True(Box(form, player + order[i + 1]).Focused, "after " + Box(form, player + order[i]).Name);
                    }
            });
        }

        [Fact]
        public void SaveRewritesTheTwentyKeyBytesAndNothingElse()
        {
            Ui.Run(dir =>
            {
                // Each byte is its index times 7, truncated, so a write outside the block would
                // change a value the final comparison checks.
                byte[] data = Enumerable.Range(0, 1392640).Select(i => (byte)(i * 7)).ToArray();
                string path = Path.Combine(dir, "game.exe");
                File.WriteAllBytes(path, data);
                MainForm form = Load(path);
                for (int i = 0; i < 20; i++)
                    MyTextBoxTests.Press(Box(form, i), (0x10 + i) << 16 | 1);
                List<string> shown = new List<string>();
                using (Ui.CloseModals(shown))
                    Ui.Get<Button>(form, "btnSave").PerformClick();

                for (int i = 0; i < 20; i++)
                    data[Offset + i] = (byte)(0x10 + i);
                Assert.Equal(data, File.ReadAllBytes(path));
                Assert.Equal(new[] { "已成功修改游戏按键！" }, shown);
            });
        }

        [Fact]
        public void SaveOfAKeyWithNoOneByteCodeFailsClosesTheFileAndCanBeRepeated()
        {
            Ui.Run(dir =>
            {
                string path = Ui.MakeFile(Path.Combine(dir, "game.exe"), 1392640, Offset, Block);
                byte[] data = File.ReadAllBytes(path);
                MainForm form = Load(path);
                // Sets the extended-key bit with scan code 0x5D; the save that follows is expected
                // to refuse with the blank-key message.
                MyTextBoxTests.Press(Box(form, 4), 0x015D0001);
                List<string> shown = new List<string>();
                using (Ui.CloseModals(shown))
                    Ui.Get<Button>(form, "btnSave").PerformClick();
                Assert.Equal(new[] { "保存失败，请重新设置空白的按键。" }, shown);

                // Replaces the failed key with scan code 0x11 so the second save succeeds; after
                // it, only byte Offset + 4 may differ from the original file.
                MyTextBoxTests.Press(Box(form, 4), 0x00110001);
                using (Ui.CloseModals(shown))
                    Ui.Get<Button>(form, "btnSave").PerformClick();
                data[Offset + 4] = 0x11;
                Assert.Equal(data, File.ReadAllBytes(path));
                Assert.Equal("已成功修改游戏按键！", shown.Last());
            });
        }
    }
}
