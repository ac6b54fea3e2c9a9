/*
 * Feeds Win32 key-down messages to one key box and checks the two-digit hex code it keeps in Tag
 * and the key name it shows in Text.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace MBAACC_Keyboard_Config.Tests
{
    public class MyTextBoxTests
    {
        /// <summary>
        /// Sends a WM_KEYDOWN with the given lParam in the Win32 format.
        /// </summary>
        internal static void Press(TextBox box, int lParam)
        {
            // Message 0x100 is WM_KEYDOWN; it goes to the box's private ProcessCmdKey with
            // Keys.None as the key data.
            Ui.Call(box, "ProcessCmdKey", Message.Create(IntPtr.Zero, 0x100, IntPtr.Zero, (IntPtr)lParam), Keys.None);
        }

        [Theory]
        [InlineData(0x00110001, "11", "W")]
        [InlineData(0x01480001, "C8", "Up(↑)")]
        [InlineData(0x20380001, "38", "Left Alt")]
        [InlineData(0x00020001, "02", "1")]
        [InlineData(0x21380001, "B8", "Right Alt")]
        [InlineData(0x40020001, "02", "1")]
        public void AKeyPressRecordsItsCodeAndName(int lParam, string tag, string name)
        {
            Ui.Run(dir =>
            {
                TextBox box = MainFormTests.Box(new MainForm(0, ""), 0);
                Press(box, lParam);
                Assert.Equal(tag, box.Tag);
                Assert.Equal(name, box.Text);
            });
        }

        [Fact]
        public void SetKeyCodePadsAOneDigitCode()
        {
            Ui.Run(dir =>
            {
                TextBox box = MainFormTests.Box(new MainForm(0, ""), 0);
                box.GetType().GetMethod("SetKeyCode").Invoke(box, new object[] { "5" });
                Assert.Equal("05", box.Tag);
                Assert.Equal("4", box.Text);
            });
        }
    }
}
