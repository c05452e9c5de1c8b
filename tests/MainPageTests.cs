/*
 * Checks the resistor page end to end through the printed screen text. Each test runs one or more
 * fresh apps from space-separated commands and compares element lines or the value readout.
 * Together the tests cover the starting five-band layout, reading a value from band taps, and
 * moving to the four-band page and back through the menu. They also cover the two menu messages,
 * each multiplier and tolerance colour, and menu items that choose the layout already shown.
 */
using System;
using System.IO;
using Xunit;

namespace 色环电阻识别.Tests
{
    public class MainPageTests
    {
        /// <summary>
        /// The first band's buttons on the five-band page. On the four-band page the same colours
        /// carry a "1" suffix, which the four-band test uses to pair them up.
        /// </summary>
        private static readonly string[] FirstGroup = { "He", "Hong", "Huang", "QHuang", "Lv", "Lan", "Zi", "Yin", "Bai" };

        [Fact]
        public void StartsOnTheFiveBandLayout()
        {
            string screen = Screen.Of("");
            Assert.StartsWith("page: MainPage\n", screen);
            foreach (string name in new[] { "S1", "S2", "S3", "S4", "S5", "He", "Bai", "Hei1", "Bai1", "Hei2", "Bai2", "Hei3", "JBai1", "He4", "JBai2" })
            {
                Assert.NotNull(Screen.Line(screen, name));
            }
            // Before any tap the readout has neither digits nor a tolerance, only the ohm sign and
            // ±.
            Assert.Equal("0Ω±", Screen.Readout(screen));
        }

        [Fact]
        public void FiveBandsReadTheValue()
        {
            // QHuang, Zi1 and Hei2 read as 4, 7 and 0, and Hong3 multiplies by 100, so 470 × 100 =
            // 47,000 Ω shows as 47.0K. JHuang2 adds ±5. In the second run He, Hei1, Hei2, He3 and
            // He4 give 100 × 10 = 1000 Ω with ±1.
            string screen = Screen.Of("tap QHuang tap Zi1 tap Hei2 tap Hong3 tap JHuang2");
            Assert.StartsWith("#FFFFFF00 ", Screen.Line(screen, "S1"));
            Assert.StartsWith("#FF800080 ", Screen.Line(screen, "S2"));
            Assert.StartsWith("#FF000000 ", Screen.Line(screen, "S3"));
            Assert.StartsWith("#FFFF0000 ", Screen.Line(screen, "S4"));
            Assert.StartsWith("#FFD4AF37 ", Screen.Line(screen, "S5"));
            Assert.Equal("47.0KΩ±5", Screen.Readout(screen));
            Assert.Equal("1000Ω±1", Screen.Readout(Screen.Of("tap He tap Hei1 tap Hei2 tap He3 tap He4")));
        }

        [Fact]
        public void FourBandLayoutAndBack()
        {
            string start = Screen.Of("");
            string screen = Screen.Of("menu 4色环");
            foreach (string name in new[] { "S1", "Hei1" })
            {
                Assert.Null(Screen.Line(screen, name));
            }
            foreach (string name in FirstGroup)
            {
                Assert.Null(Screen.Line(screen, name));
                // The second space-separated field of each line is the margin, so this checks that
                // each four-band first-band button sits where its five-band counterpart did.
                Assert.Equal(Screen.Line(start, name).Split(' ')[1], Screen.Line(screen, name + "1").Split(' ')[1]);
            }
            Assert.Equal("none 60,0,0,0 40x90", Screen.Line(start, "S1"));
            Assert.Equal("none 60,0,0,0 60x90", Screen.Line(screen, "S2"));
            Assert.Equal("none 190,4,0,0 40x80", Screen.Line(screen, "S3"));
            Assert.Equal("#FF000000 150,0,0,0 80x40", Screen.Line(screen, "Hei2"));
            Assert.Equal("\"\"", Screen.Line(screen, "DZDaXiao1"));
            // Hong1 and Zi2 give 27, and Huang3 multiplies by 1000, so 27,000 Ω shows as 27K with
            // no decimal point, unlike the five-band 47.0K.
            Assert.Equal("27KΩ±5", Screen.Readout(Screen.Of("menu 4色环 tap Hong1 tap Zi2 tap Huang3 tap JHuang2")));
            // QHuang3 gives 270,000 Ω, shown in megohms with a leading point. With no tolerance
            // band tapped, the ± stands alone.
            Assert.Equal(".27MΩ±", Screen.Readout(Screen.Of("menu 4色环 tap Hong1 tap Zi2 tap QHuang3")));
            Assert.Equal(".27Ω±", Screen.Readout(Screen.Of("menu 4色环 tap Hong1 tap Zi2 tap JBai1")));

            string back = Screen.Of("menu 4色环 menu 5色环");
            // Back on the five-band page, the screen matches a fresh start except that image1 now
            // holds a WriteableBitmap instead of the loaded picture.
            Assert.Equal(start.Replace("image1: BitmapImage", "image1: WriteableBitmap"), back);
            // Coming back from Page1 loads the page again, in the four-band layout.
            Assert.Equal(back, Screen.Of("menu 4色环 rotate LandscapeLeft rotate PortraitUp menu 5色环"));
        }

        [Fact]
        public void AboutAndHelpShowTheirMessages()
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Message boxes write their text to standard output, so capturing Console.Out captures
            // the messages. The finally block restores the console even if the run throws.
            Console.SetOut(output);
            try
            {
                Screen.Of("menu 关于 menu 帮助");
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("程序名：有色电阻的识别", output.ToString());
            Assert.Contains("本程序用于学习识别有色电阻", output.ToString());
        }

        [Theory]
        [InlineData("Hei3", "470Ω±")]
        [InlineData("He3", "4700Ω±")]
        [InlineData("Hong3", "47.0KΩ±")]
        [InlineData("Huang3", "470KΩ±")]
        [InlineData("QHuang3", "4.70MΩ±")]
        [InlineData("Lv3", "47.0MΩ±")]
        [InlineData("Lan3", "470MΩ±")]
        [InlineData("JHuang1", "47.0Ω±")]
        [InlineData("JBai1", "4.70Ω±")]
        public void EachMultiplierColourGivesItsLabel(string colour, string readout)
        {
            // Red first, so that each colour must also clear the point that red sets where it uses none.
            Assert.Equal(readout, Screen.Readout(Screen.Of("tap QHuang tap Zi1 tap Hei2 tap Hong3 tap " + colour)));
        }

        [Theory]
        [InlineData("He4", "1")]
        [InlineData("Hong4", "2")]
        [InlineData("Lv4", "0.5")]
        [InlineData("Lan4", "0.25")]
        [InlineData("Zi4", "0.1")]
        [InlineData("Yin4", "0.05")]
        [InlineData("JHuang2", "5")]
        [InlineData("JBai2", "10")]
        public void EachToleranceColourGivesItsTolerance(string colour, string tolerance)
        {
            // A tolerance tap alone fills DZWuCha, and its line shows the TextBlock's text in
            // quotes.
            Assert.Equal("\"" + tolerance + "\"", Screen.Line(Screen.Of("tap " + colour), "DZWuCha"));
        }

        [Fact]
        public void LayoutSwitchesActOnlyFromTheOtherLayout()
        {
            // Choosing the layout already shown changes nothing. A second 4色环, or 5色环 on the start
            // page, leaves the screen exactly as it was.
            Assert.Equal(Screen.Of("menu 4色环"), Screen.Of("menu 4色环 menu 4色环"));
            Assert.Equal(Screen.Of(""), Screen.Of("menu 5色环"));
        }
    }
}
