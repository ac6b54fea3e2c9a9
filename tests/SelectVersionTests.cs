using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MBAACC_Keyboard_Config.Tests
{
    public class SelectVersionTests
    {
        const string Prompt = "请先选择要改键的游戏主程序";

        [Fact]
        public void StartWithoutCfgListsTheVersionsAndAsksForTheProgram()
        {
            Ui.Run(dir =>
            {
                SelectVersion form = new SelectVersion();
                ComboBox cmb = Ui.Get<ComboBox>(form, "cmbVersion");
                Assert.Equal(new[] { "MBAACC Ver.1.07 Trial Rev.1.0", "MBAACC Ver.1.07 Rev.1.0", "MBAACC Ver.1.07 Rev.1.1",
                    "MBAACC Ver.1.07 Rev.1.2", "MBAACC Ver.1.07 Rev.1.3", "MBAACC Ver.1.07 Rev.1.4" }, cmb.Items.Cast<string>());
                Assert.Equal(-1, cmb.SelectedIndex);
                Assert.Equal(Prompt, Ui.Get<Label>(form, "lblVersionDetection").Text);
            });
        }
    }
}
