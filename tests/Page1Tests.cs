/*
 * These tests drive the app by command strings that Screen.Of passes to the example program, and
 * read back a text dump of the screen. Screen.Line picks one named entry from that dump, or null
 * where it is absent. Screen.Readout joins the readout fields. Each test checks page switching on
 * rotation, the band pickers, the value readout, and which colours each band offers.
 */
using System;
using System.Linq;
using Microsoft.Phone.Controls;
using Xunit;

namespace 色环电阻识别.Tests
{
    public class Page1Tests
    {
        /// <summary>
        /// The trailing space lets further commands be appended directly after this prefix.
        /// </summary>
        private const string Landscape = "rotate LandscapeLeft ";
        private static readonly string[] Colours = { "He1", "Hong1", "Huang1", "QHuang1", "Lv1", "Lan1", "Zi1", "Yin1", "Bai1", "Hei1", "JHuang1", "JBai1" };

        [Fact]
        public void TurningThePhoneOpensPage1AndGoesBack()
        {
            // After a rotation to landscape, Page1 shows button2 but neither button1 nor the
            // picker grid1.
            string screen = Screen.Of("rotate LandscapeRight");
            Assert.StartsWith("page: Page1\n", screen);
            Assert.NotNull(Screen.Line(screen, "button2"));
            Assert.Null(Screen.Line(screen, "button1"));
            Assert.Null(Screen.Line(screen, "grid1"));

            // A colour tapped on MainPage before the round trip through landscape is still shown
            // afterwards: S1 keeps its colour and DZDaXiao1 reads "4".
            screen = Screen.Of("tap QHuang " + Landscape + "rotate PortraitUp");
            Assert.StartsWith("page: MainPage\n", screen);
            Assert.StartsWith("#FFFFFF00 ", Screen.Line(screen, "S1"));
            Assert.Equal("\"4\"", Screen.Line(screen, "DZDaXiao1"));

            // A back from landscape still leaves Page1 on screen, while a back on the starting
            // page closes the app.
            Assert.StartsWith("page: Page1\n", Screen.Of(Landscape + "back"));
            Assert.Equal("closed\n", Screen.Of("back"));
        }

        [Fact]
        public void BandPickerColoursTheBandAndReadsTheValue()
        {
            string screen = Screen.Of(Landscape + "tap button3 tap He1");
            Assert.StartsWith("#FFA52A2A ", Screen.Line(screen, "button3"));
            Assert.Equal("\"1\"", Screen.Line(screen, "DZDaXiao1"));
            Assert.Null(Screen.Line(screen, "grid1"));

            // Worked example: the digits QHuang1, Zi1 and Hei1 give 4, 7 and 0, Hong1 places the
            // point to make 47.0K, and JHuang1 adds 5, so the joined readout is "47.0KΩ±5".
            screen = Screen.Of(Landscape + "tap button3 tap QHuang1 tap button4 tap Zi1 tap button5 tap Hei1 tap button6 tap Hong1 tap button7 tap JHuang1");
            Assert.Equal("47.0KΩ±5", Screen.Readout(screen));
            Assert.StartsWith("#FFFFFF00 ", Screen.Line(screen, "button3"));
            Assert.StartsWith("#FF800080 ", Screen.Line(screen, "button4"));
            Assert.StartsWith("#FF000000 ", Screen.Line(screen, "button5"));
            Assert.StartsWith("#FFFF0000 ", Screen.Line(screen, "button6"));
            Assert.StartsWith("#FFD4AF37 ", Screen.Line(screen, "button7"));
        }

        [Fact]
        public void FourBandLayoutAndBack()
        {
            string screen = Screen.Of(Landscape + "tap button2");
            foreach (string name in new[] { "button3", "DZDaXiao1", "button2" })
            {
                Assert.Null(Screen.Line(screen, name));
            }
            Assert.Equal("none 180,30,0,0 70x220", Screen.Line(screen, "button4"));
            Assert.NotNull(Screen.Line(screen, "button1"));
            // In four-band mode, button4 and button5 take the digits and button6 the multiplier.
            // Hong1 and Zi1 give 27, which Huang1, QHuang1 and JBai1 scale to 27K, .27M and .27Ω.
            string bands = Landscape + "tap button2 tap button4 tap Hong1 tap button5 tap Zi1 tap button6 tap ";
            Assert.Equal("27KΩ±", Screen.Readout(Screen.Of(bands + "Huang1")));
            Assert.Equal(".27MΩ±", Screen.Readout(Screen.Of(bands + "QHuang1")));
            Assert.Equal(".27Ω±", Screen.Readout(Screen.Of(bands + "JBai1")));

            // Tapping button1 must restore a screen identical to the plain landscape one.
            Assert.Equal(Screen.Of(Landscape), Screen.Of(Landscape + "tap button2 tap button1"));
        }

        [Theory]
        [InlineData("button3", "Hei1 JHuang1 JBai1")]
        [InlineData("button4", "JHuang1 JBai1")]
        [InlineData("button5", "JHuang1 JBai1")]
        [InlineData("button6", "Zi1 Yin1 Bai1")]
        [InlineData("button7", "Huang1 QHuang1 Bai1 Hei1")]
        public void EachBandOffersTheColoursThatFitIt(string band, string hidden)
        {
            // The tolerance band first, so that each band must show again what that one hid.
            string screen = Screen.Of(Landscape + "tap button7 tap He1 tap " + band);
            Assert.NotNull(Screen.Line(screen, "grid1"));
            Assert.Equal(hidden.Split(' '), Colours.Where(colour => Screen.Line(screen, colour) == null));
        }

        [Theory]
        [InlineData("Hei1", "470Ω±")]
        [InlineData("He1", "4700Ω±")]
        [InlineData("Hong1", "47.0KΩ±")]
        [InlineData("Huang1", "470KΩ±")]
        [InlineData("QHuang1", "4.70MΩ±")]
        [InlineData("Lv1", "47.0MΩ±")]
        [InlineData("Lan1", "470MΩ±")]
        [InlineData("JHuang1", "47.0Ω±")]
        [InlineData("JBai1", "4.70Ω±")]
        public void EachMultiplierColourGivesItsLabel(string colour, string readout)
        {
            // Red first, so that each colour must also clear the point that red sets where it uses none.
            string bands = "tap button3 tap QHuang1 tap button4 tap Zi1 tap button5 tap Hei1 tap button6 tap Hong1 ";
            // Button6 is tapped a second time, so each colour replaces red rather than starting
            // from an empty band.
            Assert.Equal(readout, Screen.Readout(Screen.Of(Landscape + bands + "tap button6 tap " + colour)));
        }

        [Theory]
        [InlineData("He1", "1")]
        [InlineData("Hong1", "2")]
        [InlineData("Lv1", "0.5")]
        [InlineData("Lan1", "0.25")]
        [InlineData("Zi1", "0.1")]
        [InlineData("Yin1", "0.05")]
        [InlineData("JHuang1", "5")]
        [InlineData("JBai1", "10")]
        public void EachToleranceColourGivesItsTolerance(string colour, string tolerance)
        {
            // DZWuCha holds the tolerance alone, in quotes, without the ± sign.
            Assert.Equal("\"" + tolerance + "\"", Screen.Line(Screen.Of(Landscape + "tap button7 tap " + colour), "DZWuCha"));
        }

        [Fact]
        public void TurningUprightWithNothingToGoBackToStays()
        {
            // The App is constructed before the frame. The test then rotates to portrait with no
            // back entry and expects the page at /HengDZ.xaml to remain as Page1.
            new App();
            PhoneApplicationFrame frame = new PhoneApplicationFrame();
            frame.Navigate(new Uri("/HengDZ.xaml", UriKind.Relative));
            frame.Rotate(PageOrientation.PortraitUp);
            Assert.IsType<Page1>(frame.Content);
        }
    }
}
