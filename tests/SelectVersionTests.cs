/*
 * Checks the version picker. It lists six versions, guesses the version from the size of the
 * program remembered in the config file, and on confirming saves that path and opens the key
 * editor at the chosen version's offset. Each test runs in a fresh temporary folder, so
 * MBAACC_Keyboard_Config.cfg is absent unless Remember writes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace MBAACC_Keyboard_Config.Tests
{
    public class SelectVersionTests
    {
        const string Prompt = "请先选择要改键的游戏主程序";
        const string Cfg = "MBAACC_Keyboard_Config.cfg";

        /// <summary>
        /// Writes a config with a GamePath root whose path attribute holds the given path, into the
        /// current directory, from which SelectVersion reads it.
        /// </summary>
        static void Remember(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("GamePath")).Attributes.Append(doc.CreateAttribute("path")).Value = path;
            doc.Save(Cfg);
        }

        [Fact]
        public void StartWithoutAProgramListsTheVersionsAndAsksForOne()
        {
            Ui.Run(dir =>
            {
                SelectVersion form = new SelectVersion();
                ComboBox cmb = Ui.Get<ComboBox>(form, "cmbVersion");
                Assert.Equal(new[] { "MBAACC Ver.1.07 Trial Rev.1.0", "MBAACC Ver.1.07 Rev.1.0", "MBAACC Ver.1.07 Rev.1.1",
                    "MBAACC Ver.1.07 Rev.1.2", "MBAACC Ver.1.07 Rev.1.3", "MBAACC Ver.1.07 Rev.1.4" }, cmb.Items.Cast<string>());
                Assert.Equal(-1, cmb.SelectedIndex);
                Assert.Equal(Prompt, Ui.Get<Label>(form, "lblVersionDetection").Text);

                // A remembered path to a file that does not exist leaves the version unselected
                // and the prompt in place.
                Remember(Path.Combine(dir, "gone.exe"));
                form = new SelectVersion();
                Assert.Equal(-1, Ui.Get<ComboBox>(form, "cmbVersion").SelectedIndex);
                Assert.Equal(Prompt, Ui.Get<Label>(form, "lblVersionDetection").Text);
            });
        }

        [Theory]
        [InlineData(1359872, 0, 0)]
        [InlineData(1392640, 0, 1)]
        [InlineData(1396736, 0, 2)]
        [InlineData(1380352, 0, 3)]
        [InlineData(1400832, 3, 4)]
        [InlineData(1400832, 4, 5)]
        [InlineData(1400832, 7, -1)]
        [InlineData(1400000, 3, -1)]
        public void StartDetectsTheRememberedProgramsVersion(int size, byte code, int index)
        {
            Ui.Run(dir =>
            {
                // The byte at 1398696 is written only when the file reaches past it; smaller files
                // hold only zeros.
                string path = Ui.MakeFile(Path.Combine(dir, "game.exe"), size, 1398696, size > 1398696 ? new[] { code } : new byte[0]);
                Remember(path);
                SelectVersion form = new SelectVersion();
                ComboBox cmb = Ui.Get<ComboBox>(form, "cmbVersion");
                Assert.Equal(path, Ui.Get<TextBox>(form, "txtPath").Text);
                Assert.Equal(index, cmb.SelectedIndex);
                Assert.Equal(index < 0 ? "所选程序版本未知，请确认文件路径或升级改键工具^_^" : "您当前选择的程序版本是" + cmb.Items[index],
                    Ui.Get<Label>(form, "lblVersionDetection").Text);
            });
        }

        /// <summary>
        /// Versions 4 and 5 share offset 1364672; for each index the editor must show Names, which
        /// shows it read Block at that offset.
        /// </summary>
        [Theory]
        [InlineData(0, 1327824)]
        [InlineData(1, 1360564)]
        [InlineData(2, 1360588)]
        [InlineData(3, 1344192)]
        [InlineData(4, 1364672)]
        [InlineData(5, 1364672)]
        public void StartEditingRemembersThePathAndOpensTheKeysAtTheVersionsOffset(int index, int offset)
        {
            Ui.Run(dir =>
            {
                // A folder name outside ASCII tests that the path survives being saved to and read
                // back from the GB2312 config.
                string path = Ui.MakeFile(Path.Combine(dir, "游戏", "MBAA.exe"), 1392640, offset, MainFormTests.Block);
                SelectVersion form = new SelectVersion();
                form.Show();
                Ui.Get<TextBox>(form, "txtPath").Text = path;
                Ui.Get<ComboBox>(form, "cmbVersion").SelectedIndex = index;
                string[] names = null;
                // button1 opens the editor modally, so its box texts are captured in the timer
                // callback before the window is closed.
                using (Ui.CloseModals(new List<string>(), f => names = MainFormTests.ShownNames(f)))
                    Ui.Get<Button>(form, "button1").PerformClick();

                Assert.Equal(MainFormTests.Names, names);
                Assert.True(form.IsDisposed);
                XmlDocument doc = new XmlDocument();
                doc.Load(Cfg);
                Assert.Equal("GB2312", ((XmlDeclaration)doc.FirstChild).Encoding);
                Assert.Equal("GamePath", doc.DocumentElement.Name);
                Assert.Equal(path, Ui.Get<TextBox>(new SelectVersion(), "txtPath").Text);
            });
        }

        /// <summary>
        /// Tries a version with no path, then a path with no version; each attempt gets the same
        /// message, writes no config and keeps the window open.
        /// </summary>
        [Fact]
        public void StartEditingWithoutPathOrVersionRefusesAndRemembersNothing()
        {
            Ui.Run(dir =>
            {
                List<string> shown = new List<string>();
                SelectVersion form = new SelectVersion();
                form.Show();
                Button button1 = Ui.Get<Button>(form, "button1");
                using (Ui.CloseModals(shown))
                {
                    Ui.Get<ComboBox>(form, "cmbVersion").SelectedIndex = 1;
                    button1.PerformClick();
                    Ui.Get<TextBox>(form, "txtPath").Text = Ui.MakeFile(Path.Combine(dir, "game.exe"), 1392640);
                    Ui.Get<ComboBox>(form, "cmbVersion").SelectedIndex = -1;
                    button1.PerformClick();
                }
                Assert.Equal(new[] { "请先选择MBAACC主程序。", "请先选择MBAACC主程序。" }, shown);
                Assert.False(File.Exists(Cfg));
                Assert.False(form.IsDisposed);
            });
        }

        [Fact]
        public void MarqueeShowsOneMoreCharacterEachTickThenStartsAgain()
        {
            Ui.Run(dir =>
            {
                SelectVersion form = new SelectVersion();
                // Stopped so that only the manual timer1_Tick calls below change the label.
                Ui.Get<Timer>(form, "timer1").Stop();
                string wiki = Ui.Get<string>(form, "wiki");
                ToolStripStatusLabel label = Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1");
                List<string> frames = new List<string>();
                for (int i = 0; i < 61; i++)
                {
                    Ui.Call(form, "timer1_Tick", form, EventArgs.Empty);
                    frames.Add(label.Text);
                }
                // Frames grow from 16 characters to all 74, the full text stays for one more tick,
                // and the 61st frame starts again at 16.
                List<string> expected = Enumerable.Range(16, 59).Select(n => wiki.Substring(0, n)).ToList();
                expected.Add(wiki);
                expected.Add(wiki.Substring(0, 16));
                Assert.Equal(74, wiki.Length);
                Assert.Equal(expected, frames);
            });
        }

        [Fact]
        public void ExitButtonsCloseTheWindows()
        {
            Ui.Run(dir =>
            {
                SelectVersion form = new SelectVersion();
                form.Show();
                Ui.Get<Button>(form, "button2").PerformClick();
                Assert.True(form.IsDisposed);

                // A 20-byte file with the block at offset 0 holds exactly one block.
                MainForm keys = new MainForm(0, Ui.MakeFile(Path.Combine(dir, "game.exe"), 20));
                keys.Show();
                Ui.Get<Button>(keys, "btnExit").PerformClick();
                Assert.True(keys.IsDisposed);
            });
        }
    }
}
