/*
 * Checks rules that DeviceConfiguration, AlertMode and the string helpers apply by themselves:
 * which button fields follow others according to the button count, what the copy constructor
 * keeps, how alert codes map to modes and display names, and how strings are trimmed and stripped
 * of commas.
 */
using MelmeRo.Configurations;
using MelmeRo.Data;
using MelmeRo.Utils;
using Xunit;

namespace MelmeRo.Tests
{
    public class DataRulesTests
    {
        [Theory]
        [InlineData(1, 4, "A", 4, "A")]
        [InlineData(2, 0, "", 8, "C")]
        [InlineData(3, 6, "B", 8, "C")]
        public void TableGenieButtonsMirrorByButtonCount(int count, int pager2, string text2, int pager3, string text3)
        {
            var table = new DeviceConfiguration { DeviceType = DeviceType.TableGenie, ButtonsCount = count, Button1Pager = 4, Button1Text = "A", Button2Pager = 6, Button2Text = "B", Button3Pager = 8, Button3Text = "C" };
            // With one button, the expected button 3 is button 1's value whatever the inline data
            // says.
            if (count == 1)
            {
                pager3 = 4;
                text3 = "A";
            }

            // Traced rows: count 1 expects buttons 2 and 3 to read button 1's 4 and A; count 2
            // expects button 2 empty (0, "") while button 3 keeps 8 and C; count 3 keeps each
            // button's own values.
            Assert.Equal(new object[] { pager2, text2, pager3, text3 }, new object[] { table.Button2Pager, table.Button2Text, table.Button3Pager, table.Button3Text });
        }

        [Fact]
        public void OneButtonProntoMirrorsButtonSixAndCopyFromKeepsWhatIsRead()
        {
            var pronto = new DeviceConfiguration { DeviceType = DeviceType.Pronto, ButtonsCount = 1, Button3Pager = 1, Button6Pager = 7, Button6Text = "Six" };

            Assert.Equal(new object[] { 7, 7, 7, "Six", "Six" }, new object[] { pronto.Button3Pager, pronto.Button4Pager, pronto.Button5Pager, pronto.Button4Text, pronto.Button5Text });

            // Button3Pager was set to 1, yet the six-button copy reports 7: the copy takes the
            // values as the one-button Pronto reports them, not the ones set on it.
            var copy = new DeviceConfiguration(pronto) { ButtonsCount = 6 };
            Assert.Equal(new object[] { 7, 7, 7, "Six" }, new object[] { copy.Button3Pager, copy.Button4Pager, copy.Button5Pager, copy.Button5Text });
            Assert.Equal(DeviceType.Pronto, copy.DeviceType);
        }

        [Fact]
        public void AlertModeCodesMapBackAndUnknownCodesAreDefault()
        {
            Assert.Equal(AlertMode.VibeBeep3, AlertMode.FromCode("VB3"));
            Assert.Equal(AlertMode.LookDown, AlertMode.FromCode("B1b3"));
            Assert.Equal(AlertMode.Default, AlertMode.FromCode("X9"));
            // ToString gives a display text, and an unknown code gives Default, whose text is
            // "Default".
            Assert.Equal("Beep+Vibe SOS.", AlertMode.VibeBeep3.ToString());
            Assert.Equal("Default", AlertMode.FromCode("X9").ToString());
        }

        [Fact]
        public void StringsAreTrimmedAndLoseTheirCommas()
        {
            Assert.Equal("a b", " a,b ".CleanupString());
            Assert.Null(((string)null).CleanupString());
            Assert.Equal("Bar 1", new PagerGroupConfiguration { Name = "Bar,1 " }.Name);
            // A non-empty code gets a form feed in front, the same \f that comes before codes in
            // the button texts in DeviceTests; an empty code stays empty.
            Assert.Equal("\fV1", StringHelpers.FormatAlertMode("V1"));
            Assert.Equal(string.Empty, StringHelpers.FormatAlertMode(""));
        }
    }
}
