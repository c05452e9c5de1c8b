/*
 * Lets the user build a colored-band resistor reading by tapping color buttons. Each tap paints
 * one band swatch (S1 to S5) with the tapped button's background and writes a digit, a multiplier
 * suffix, a decimal-point placement or a tolerance number into the readout text blocks. The page
 * runs in one of two layouts, tracked by isFiveBand. SS_Click turns the five-band layout into
 * four-band by hiding the first-digit row, moving S2 and the second-digit buttons into its place
 * and shifting S3 and the third-digit row left. CS_Click calls Wu to undo that from margins the
 * Loaded handler recorded in five-band mode, and turning the phone to landscape navigates to
 * HengDZ.xaml.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Resources;
using Microsoft.Phone.Controls;

namespace 色环电阻识别
{
    /// <summary>
    /// Each row of buttons feeds one band swatch. The multiplier row writes three readout fields,
    /// and every other row writes one.
    /// </summary>
    public class MainPage : PhoneApplicationPage
    {
        // 构造函数
        public MainPage()
        {
            // Runs first so the control fields are filled before any handler or the Loaded
            // snapshot reads them. A second call returns at once because of _contentLoaded.
            InitializeComponent();

            
            // Only the two landscape orientations are acted on; see MainPage_OrientationChanged.
            this.OrientationChanged += MainPage_OrientationChanged;
        }





        /// <summary>
        /// Five-band margin of S3, taken in the Loaded handler. SS_Click moves S3 30 left and 1 up
        /// from its current margin, and Wu puts this value back rather than reversing that
        /// arithmetic.
        /// </summary>
        Thickness S_3;
        /// <summary>
        /// First-digit row: nine buttons, He through Bai, give digits 1 to 9, and this row has no
        /// button for 0. Each handler copies its own button's Background brush onto S1, so the
        /// swatch shows whatever color that button has.
        /// </summary>
        private void He_Click(object sender, RoutedEventArgs e)
        {
            S1.Background = He.Background;
            DZDaXiao1.Text = "1";
        }

        private void Hong_Click(object sender, RoutedEventArgs e)
        {
            S1.Background = Hong.Background;
            DZDaXiao1.Text = "2";

        }

        private void Huang_Click(object sender, RoutedEventArgs e)
        {
            S1.Background = Huang.Background;
            DZDaXiao1.Text = "3";
        }

        private void QHuang_Click(object sender, RoutedEventArgs e)
        {
            S1.Background = QHuang.Background;
            DZDaXiao1.Text = "4";
        }

        private void Lv_Click(object sender, RoutedEventArgs e)
        {
            S1.Background = Lv.Background;
            DZDaXiao1.Text = "5";
        }

        private void Lan_Click(object sender, RoutedEventArgs e)
        {
            S1.Background = Lan.Background;
            DZDaXiao1.Text = "6";
        }

        private void Zi_Click(object sender, RoutedEventArgs e)
        {
            S1.Background = Zi.Background;
            DZDaXiao1.Text = "7";
        }

        private void Yin_Click(object sender, RoutedEventArgs e)
        {
            S1.Background = Yin.Background;
            DZDaXiao1.Text = "8";
        }

        private void Bai_Click(object sender, RoutedEventArgs e)
        {
            S1.Background = Bai.Background;
            DZDaXiao1.Text = "9";
        }

      

        /// <summary>
        /// Second-digit row, digits 0 to 9, driving S2 and DZDaXiao2. In four-band mode this row
        /// stands in for the first digit at the first row's positions, and Hei1, the 0 button, is
        /// collapsed along with the first row, so 0 cannot be picked as the leading digit.
        /// </summary>
        private void Hei1_Click(object sender, RoutedEventArgs e)
        {
            S2.Background = Hei1.Background;
            DZDaXiao2.Text = "0";
        }

        private void He1_Click(object sender, RoutedEventArgs e)
        {
            S2.Background = He1.Background;
            DZDaXiao2.Text = "1";
        }

        private void Hong1_Click(object sender, RoutedEventArgs e)
        {
            S2.Background = Hong1.Background;
            DZDaXiao2.Text = "2";
        }

        private void Huang1_Click(object sender, RoutedEventArgs e)
        {
            S2.Background = Huang1.Background;
            DZDaXiao2.Text = "3";
        }

        private void QHuang1_Click(object sender, RoutedEventArgs e)
        {
            S2.Background = QHuang1.Background;
            DZDaXiao2.Text = "4";
        }

        private void Lv1_Click(object sender, RoutedEventArgs e)
        {
            S2.Background = Lv1.Background;
            DZDaXiao2.Text = "5";
        }

        private void Lan1_Click(object sender, RoutedEventArgs e)
        {
            S2.Background = Lan1.Background;
            DZDaXiao2.Text = "6";
        }

        private void Zi1_Click(object sender, RoutedEventArgs e)
        {
            S2.Background = Zi1.Background;
            DZDaXiao2.Text = "7";
        }

        private void Yin1_Click(object sender, RoutedEventArgs e)
        {
            S2.Background = Yin1.Background;
            DZDaXiao2.Text = "8";
        }

        private void Bai1_Click(object sender, RoutedEventArgs e)
        {
            S2.Background = Bai1.Background;
            DZDaXiao2.Text = "9";
        }

        /// <summary>
        /// Third-digit row, 0 to 9, driving S3 and DZDaXiao3. It stays visible in both layouts; Si
        /// only slides it 50 left in four-band mode.
        /// </summary>
        private void Hei2_Click(object sender, RoutedEventArgs e)
        {
            S3.Background = Hei2.Background;
            DZDaXiao3.Text = "0";
        }

        private void He2_Click(object sender, RoutedEventArgs e)
        {
            S3.Background = He2.Background;
            DZDaXiao3.Text = "1";
        }

        private void Hong2_Click(object sender, RoutedEventArgs e)
        {
            S3.Background = Hong2.Background;
            DZDaXiao3.Text = "2";
        }

        private void Huang2_Click(object sender, RoutedEventArgs e)
        {
            S3.Background = Huang2.Background;
            DZDaXiao3.Text = "3";
        }

        private void QHuang2_Click(object sender, RoutedEventArgs e)
        {
            S3.Background = QHuang2.Background;
            DZDaXiao3.Text = "4";
        }

        private void Lv2_Click(object sender, RoutedEventArgs e)
        {
            S3.Background = Lv2.Background;
            DZDaXiao3.Text = "5";
        }

        private void Lan2_Click(object sender, RoutedEventArgs e)
        {
            S3.Background = Lan2.Background;
            DZDaXiao3.Text = "6";
        }

        private void Zi2_Click(object sender, RoutedEventArgs e)
        {
            S3.Background = Zi2.Background;
            DZDaXiao3.Text = "7";
        }

        private void Yin2_Click(object sender, RoutedEventArgs e)
        {
            S3.Background = Yin2.Background;
            DZDaXiao3.Text = "8";
        }

        private void Bai2_Click(object sender, RoutedEventArgs e)
        {
            S3.Background = Bai2.Background;
            DZDaXiao3.Text = "9";
        }
        /// <summary>
        /// Multiplier row. Instead of a power of ten, each handler picks a suffix for DZDaXiao4 and
        /// chooses which of the two dot blocks, Dian or Dian1, shows a point, so the digits already
        /// on screen read as the scaled value. Every handler sets all three fields, so a previous
        /// multiplier's dot never lingers. This one clears all three, leaving the bare digits.
        /// </summary>
        private void Hei3_Click(object sender, RoutedEventArgs e)
        {
            S4.Background = Hei3.Background;
            DZDaXiao4.Text = "";
            Dian.Text = "";
            Dian1.Text = "";
        }

        /// <summary>
        /// Appends a literal 0 after the digits, giving one more factor of ten with no point.
        /// </summary>
        private void He3_Click(object sender, RoutedEventArgs e)
        {
            S4.Background = He3.Background;
            DZDaXiao4.Text = "0";
            Dian.Text = "";
            Dian1.Text = "";
        }

        /// <summary>
        /// Sets suffix K with a point from Dian1. If the readout runs DZDaXiao1, Dian, DZDaXiao2,
        /// Dian1, DZDaXiao3, DZDaXiao4, then digits 1,0,0 show as 10.0K, which is 100 × 100 =
        /// 10,000.
        /// </summary>
        private void Hong3_Click(object sender, RoutedEventArgs e)
        {
            S4.Background = Hong3.Background;
            DZDaXiao4.Text = "K";
            Dian.Text = "";
            Dian1.Text = ".";
        }

        /// <summary>
        /// Sets suffix K with no point, so under the same reading order 1,0,0 shows as 100K.
        /// </summary>
        private void Huang3_Click(object sender, RoutedEventArgs e)
        {
            S4.Background = Huang3.Background;
            DZDaXiao4.Text = "K";
            Dian1.Text = "";
            Dian.Text = "";
        }

        /// <summary>
        /// Sets suffix M with the point from Dian, which sits after the first digit in five-band
        /// mode, so 1,0,0 reads 1.00M.
        /// </summary>
        private void QHuang3_Click(object sender, RoutedEventArgs e)
        {
            S4.Background = QHuang3.Background;
            DZDaXiao4.Text = "M";
            Dian.Text = ".";
            Dian1.Text = "";
        }

        /// <summary>
        /// Sets suffix M with the point from Dian1, so 1,0,0 reads 10.0M.
        /// </summary>
        private void Lv3_Click(object sender, RoutedEventArgs e)
        {
            S4.Background = Lv3.Background;
            DZDaXiao4.Text = "M";
            Dian.Text = "";
            Dian1.Text = ".";
        }

        /// <summary>
        /// Sets suffix M with no point, so 1,0,0 reads 100M.
        /// </summary>
        private void Lan3_Click(object sender, RoutedEventArgs e)
        {
            S4.Background = Lan3.Background;
            DZDaXiao4.Text = "M";
            Dian.Text = "";
            Dian1.Text = "";
        }

        /// <summary>
        /// Sets no suffix and takes the point from Dian1, so 1,0,0 reads 10.0, a tenth of the bare
        /// three digits.
        /// </summary>
        private void JHuang1_Click(object sender, RoutedEventArgs e)
        {
            S4.Background = JHuang1.Background;
            DZDaXiao4.Text = "";
            Dian.Text = "";
            Dian1.Text = ".";
        }

        
        /// <summary>
        /// Sets no suffix and takes the point from Dian, so 1,0,0 reads 1.00.
        /// </summary>
        private void JBai1_Click(object sender, RoutedEventArgs e)
        {
            S4.Background = JBai1.Background;
            DZDaXiao4.Text = "";
            Dian.Text = ".";
            Dian1.Text = "";
        }

        /// <summary>
        /// Tolerance row. Each handler writes a bare number into DZWuCha and paints S5, and nothing
        /// else in the readout changes. The values are not in button order: for example, Lv4 gives
        /// 0.5 and JHuang2 gives 5.
        /// </summary>
        private void He4_Click(object sender, RoutedEventArgs e)
        {
            S5.Background = He4.Background;
            DZWuCha.Text = "1";
        }

        private void Hong4_Click(object sender, RoutedEventArgs e)
        {
            S5.Background = Hong4.Background;
            DZWuCha.Text = "2";
        }

        private void Lv4_Click(object sender, RoutedEventArgs e)
        {
            S5.Background = Lv4.Background;
            DZWuCha.Text = "0.5";
        }

        private void Lan4_Click(object sender, RoutedEventArgs e)
        {
            S5.Background = Lan4.Background;
            DZWuCha.Text = "0.25";
        }

        private void Zi4_Click(object sender, RoutedEventArgs e)
        {
            S5.Background = Zi4.Background;
            DZWuCha.Text = "0.1";
        }

        private void Yin4_Click(object sender, RoutedEventArgs e)
        {
            S5.Background = Yin4.Background;
            DZWuCha.Text = "0.05";
        }

        private void JHuang2_Click(object sender, RoutedEventArgs e)
        {
            S5.Background = JHuang2.Background;
            DZWuCha.Text = "5";
        }

        private void JBai2_Click(object sender, RoutedEventArgs e)
        {
            S5.Background = JBai2.Background;
            DZWuCha.Text = "10";
        }


        /// <summary>
        /// Holds S2's five-band margin and size, recorded on load. SS_Click overwrites all three to
        /// copy S1's slot and set a width of 60, and Wu restores them.
        /// </summary>
        Thickness s_2;
        double Wi;
        double H;
        /// <summary>
        /// Five-band margins of the second-digit buttons He1 to Bai1. Their live margins hold the
        /// first row's positions during four-band mode, so these fields are the only copy of their
        /// own places. Hei1 has no entry because Si never moves it.
        /// </summary>
        Thickness he_1;
        Thickness hong_1;
        Thickness huang_1;
        Thickness Qhuang_1;
        Thickness lv_1;
        Thickness lan_1;
        Thickness zi_1;
        Thickness yin_1;
        Thickness bai_1;

        /// <summary>
        /// Five-band margins of the third-digit row, Hei2 to Bai2, which Si shifts and Wu restores.
        /// </summary>
        Thickness hei_2;
        Thickness he_2;
        Thickness hong_2;
        Thickness huang_2;
        Thickness Qhuang_2;
        Thickness lv_2;
        Thickness lan_2;
        Thickness zi_2;
        Thickness yin_2;
        Thickness bai_2;


        /// <summary>
        /// Records the five-band margins and S2's size. Wu puts back exactly these values, so they
        /// must be read while the page is in five-band layout. Loaded fires again when the page
        /// comes back from HengDZ, so it records nothing while isFiveBand is false.
        /// </summary>
        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            if (!isFiveBand)
            {
                return;
            }
            // Thickness is a struct, so each field keeps its own copy, and later margin
            // assignments to the control do not alter it.
            s_2 = S2.Margin;
            Wi = S2.Width;
            H = S2.Height;
            S_3 =  S3.Margin;
            he_1 = He1.Margin;
            hong_1 = Hong1.Margin;
            huang_1 = Huang1.Margin;
            Qhuang_1 = QHuang1.Margin;
            lv_1 = Lv1.Margin;
            lan_1 = Lan1.Margin;
            zi_1 = Zi1.Margin;
            yin_1 = Yin1.Margin;
            bai_1 = Bai1.Margin;

            hei_2 = Hei2.Margin;
            he_2 = He2.Margin;
            hong_2 = Hong2.Margin;
            huang_2 = Huang2.Margin;
            Qhuang_2 = QHuang2.Margin;
            lv_2 = Lv2.Margin;
            lan_2 = Lan2.Margin;
            zi_2 = Zi2.Margin;
            yin_2 = Yin2.Margin;
            bai_2 = Bai2.Margin;


        }

        /// <summary>
        /// Starts true because the page opens in five-band layout. SS_Click sets it false and
        /// CS_Click sets it true. Both handlers do nothing when the layout already matches, which
        /// keeps Si's relative shifts and Wu's restore from running twice in a row.
        /// </summary>
        bool isFiveBand = true;
        /// <summary>
        /// Switches back to the five-band layout. It acts only when isFiveBand is false.
        /// </summary>
        private void CS_Click(object sender, EventArgs e)
        {
            if (!isFiveBand)
            {
                // Swaps the resistor picture for the five-band one. The WriteableBitmap is created
                // at image1.MinWidth by 90 and then given the resource stream, which is closed
                // after SetSource has read it.
                StreamResourceInfo imagesource = Application.GetResourceStream(new Uri("/色环电阻识别;component/Images/电阻.png", UriKind.Relative));
                WriteableBitmap wb = new WriteableBitmap((int)image1.MinWidth, 90);
                wb.SetSource(imagesource.Stream);
                imagesource.Stream.Close();
                image1.Source = wb;

                
                Wu();
                isFiveBand = true;
            }

        }

        /// <summary>
        /// Turns the four-band layout back into five-band by undoing SS_Click and Si() from the
        /// load-time snapshot.
        /// </summary>
        private void Wu()
        {
                // Hei1 is included here because SS_Click collapsed it together with the first row.
                // Making it visible restores the 0 button for the second digit.
                S1.Visibility = Hei1.Visibility = He.Visibility = Hong.Visibility = Huang.Visibility = QHuang.Visibility = Lv.Visibility = Lan.Visibility = Zi.Visibility = Yin.Visibility = Bai.Visibility = Visibility.Visible;
                // Order matters here. He..Bai must copy their margins from He1..Bai1 before those
                // are restored below, because Si() parked the first row's positions in He1..Bai1
                // during four-band mode. Swapping the two blocks would give both rows the second
                // row's original positions.
                He.Margin = He1.Margin;
                Hong.Margin = Hong1.Margin;
                Huang.Margin = Huang1.Margin;
                QHuang.Margin = QHuang1.Margin;
                Lv.Margin = Lv1.Margin;
                Lan.Margin = Lan1.Margin;
                Zi.Margin = Zi1.Margin;
                Yin.Margin = Yin1.Margin;
                Bai.Margin = Bai1.Margin;
                // The first-digit readout is reset to 0, not to the digit shown before the switch,
                // because SS_Click blanked it. S1 keeps the color it had.
                DZDaXiao1.Text = "0";
                Dian.Visibility = Visibility.Visible;  

                // From here on every control is returned to the Loaded snapshot, so the result
                // does not depend on how far SS_Click and Si moved things.
                S3.Margin = S_3;
                He1.Margin = he_1;
                Hong1.Margin = hong_1;
                Huang1.Margin = huang_1;
                QHuang1.Margin = Qhuang_1;
                Lv1.Margin = lv_1;
                Lan1.Margin = lan_1;
                Zi1.Margin = zi_1;
                Yin1.Margin = yin_1;
                Bai1.Margin = bai_1;

                Hei2.Margin = hei_2;
                He2.Margin = he_2;
                Hong2.Margin = hong_2;
                Huang2.Margin = huang_2;
                QHuang2.Margin = Qhuang_2;
                Lv2.Margin = lv_2;
                Lan2.Margin = lan_2;
                Zi2.Margin = zi_2;
                Yin2.Margin = yin_2;
                Bai2.Margin = bai_2;
                // S2 goes back last, leaving S1's slot free for S1, which is visible again.
                S2.Margin = s_2;
                S2.Width = Wi;
                S2.Height = H;
        }

        /// <summary>
        /// Switches to the four-band layout. It hides the first-digit row and S1, moves S2 into
        /// S1's place and the second-digit buttons onto the first row's positions, pulls S3 and the
        /// third-digit row left, and sets isFiveBand false. It acts only in five-band mode.
        /// </summary>
        private void SS_Click(object sender, EventArgs e)
        {
            if (isFiveBand)
            {
                // Follows the same loading steps as CS_Click, but with the four-band picture.
                StreamResourceInfo imagesource = Application.GetResourceStream(new Uri("/色环电阻识别;component/Images/4色.png", UriKind.Relative));
                WriteableBitmap wb = new WriteableBitmap((int)image1.MinWidth, 90);
                wb.SetSource(imagesource.Stream);
                imagesource.Stream.Close();
                image1.Source = wb;

                
                    // Collapsed controls leave the layout and stop taking taps, but their Margin
                    // values remain, and Si reads them when it copies He..Bai.
                    S1.Visibility = Hei1.Visibility = He.Visibility = Hong.Visibility = Huang.Visibility = QHuang.Visibility = Lv.Visibility = Lan.Visibility = Zi.Visibility = Yin.Visibility = Bai.Visibility = Visibility.Collapsed;

                    // S2 takes S1's height and margin with a fixed width of 60, so the
                    // second-digit swatch sits where the first one was.
                    S2.Height = S1.Height;
                    S2.Width = 60;
                    S2.Margin = S1.Margin;
                    // The first digit leaves the readout. The value is then read from DZDaXiao2 and
                    // DZDaXiao3 with the same multiplier labels. Dian stays shown, now before the
                    // first digit, as yellow and silver need: 2,7 reads ".27M" and ".27".
                    DZDaXiao1.Text = "";
                    Dian.Visibility = Visibility.Visible; 

                    // Moves S3 30 left and 1 up from wherever it is now; only the S_3 snapshot
                    // undoes this.
                    S3.Margin = new Thickness(S3.Margin.Left - 30, S3.Margin.Top - 1, S3.Margin.Right, S3.Margin.Bottom);
                    // Si reads the He..Bai margins, which still hold their five-band places
                    // because Wu copies them back on every return.
                    Si();
                    isFiveBand = false;
            }
        }

        /// <summary>
        /// Moves the button rows for the four-band layout. The second-digit buttons He1..Bai1 are
        /// placed exactly on the hidden first row's positions, and the third-digit row moves 50
        /// left. Hei1 keeps its margin because it is collapsed.
        /// </summary>
        private void Si()
        {
            He1.Margin = He.Margin;
            Hong1.Margin = Hong.Margin;
            Huang1.Margin = Huang.Margin;
            QHuang1.Margin = QHuang.Margin;
            Lv1.Margin = Lv.Margin;
            Lan1.Margin = Lan.Margin;
            Zi1.Margin = Zi.Margin;
            Yin1.Margin = Yin.Margin;
            Bai1.Margin = Bai.Margin;


            // These shifts are relative to the current margin, so each extra run of Si() would move
            // the third-digit row another 50 left. Only the isFiveBand check in SS_Click stops
            // that. Wu undoes the shift from the hei_2..bai_2 snapshot, not by adding 50 back.
            Hei2.Margin = new Thickness(Hei2.Margin.Left - 50, Hei2.Margin.Top, Hei2.Margin.Right, Hei2.Margin.Bottom);
            He2.Margin = new Thickness(He2.Margin.Left - 50, He2.Margin.Top, He2.Margin.Right, He2.Margin.Bottom);
            Hong2.Margin = new Thickness(Hong2.Margin.Left - 50, Hong2.Margin.Top, Hong2.Margin.Right, Hong2.Margin.Bottom);
            Huang2.Margin = new Thickness(Huang2.Margin.Left - 50, Huang2.Margin.Top, Huang2.Margin.Right, Huang2.Margin.Bottom);
            QHuang2.Margin = new Thickness(QHuang2.Margin.Left - 50, QHuang2.Margin.Top, QHuang2.Margin.Right, QHuang2.Margin.Bottom);
            Lv2.Margin = new Thickness(Lv2.Margin.Left - 50, Lv2.Margin.Top, Lv2.Margin.Right, Lv2.Margin.Bottom);
            Lan2.Margin = new Thickness(Lan2.Margin.Left - 50, Lan2.Margin.Top, Lan2.Margin.Right, Lan2.Margin.Bottom);
            Zi2.Margin = new Thickness(Zi2.Margin.Left - 50, Zi2.Margin.Top, Zi2.Margin.Right, Zi2.Margin.Bottom);
            Yin2.Margin = new Thickness(Yin2.Margin.Left - 50, Yin2.Margin.Top, Yin2.Margin.Right, Yin2.Margin.Bottom);
            Bai2.Margin = new Thickness(Bai2.Margin.Left - 50, Bai2.Margin.Top, Bai2.Margin.Right, Bai2.Margin.Bottom); 
        }
       
        /// <summary>
        /// Shows the about text in a message box and changes no state.
        /// </summary>
        private void GuanY_Click(object sender, EventArgs e)
        {
            MessageBox.Show("程序名：有色电阻的识别\n作者：示例作者\nQQ：10000000");
        }

        /// <summary>
        /// Shows the usage text in a message box and changes no state.
        /// </summary>
        private void Help_Click(object sender, EventArgs e)
        {
            MessageBox.Show("本程序用于学习识别有色电阻\n点击颜色改变电阻色环\n本程序仅供学习交流");
        }

        /// <summary>
        /// LandscapeLeft or LandscapeRight opens HengDZ.xaml. Portrait values match no case and are
        /// ignored, so rotating back does nothing here.
        /// </summary>
        private void MainPage_OrientationChanged(object sender, OrientationChangedEventArgs e)
        {
            switch (e.Orientation)
            {
                case PageOrientation.LandscapeLeft:
                case PageOrientation.LandscapeRight:
                   // When the user comes back to this page, Loaded fires again. The guard there
                   // keeps a four-band layout from being recorded as the five-band snapshot.
                   this.NavigationService.Navigate(new Uri("/HengDZ.xaml", UriKind.Relative));
                    break;
            }
        }

        /// <summary>
        /// Named XAML elements, filled by FindName in InitializeComponent; they are null until that
        /// runs.
        /// </summary>
        internal Microsoft.Phone.Shell.ApplicationBarMenuItem GY;
        internal Microsoft.Phone.Shell.ApplicationBarMenuItem HP;
        internal System.Windows.Controls.Grid grid1;
        internal System.Windows.Controls.Grid grid2;
        internal System.Windows.Controls.TextBlock textBlock1;
        internal System.Windows.Controls.TextBlock DZDaXiao4;
        internal System.Windows.Controls.TextBlock DZFuHao;
        internal System.Windows.Controls.TextBlock DZWuCha;
        internal System.Windows.Controls.TextBlock textBlock2;
        internal System.Windows.Controls.TextBlock DZDaXiao3;
        internal System.Windows.Controls.TextBlock DZDaXiao2;
        internal System.Windows.Controls.TextBlock DZDaXiao1;
        internal System.Windows.Controls.TextBlock Dian;
        internal System.Windows.Controls.TextBlock Dian1;
        internal System.Windows.Controls.Image image1;
        internal System.Windows.Controls.Button He;
        internal System.Windows.Controls.Button Hong;
        internal System.Windows.Controls.Button Huang;
        internal System.Windows.Controls.Button QHuang;
        internal System.Windows.Controls.Button Lv;
        internal System.Windows.Controls.Button Lan;
        internal System.Windows.Controls.Button Zi;
        internal System.Windows.Controls.Button Yin;
        internal System.Windows.Controls.Button Bai;
        internal System.Windows.Controls.Button He1;
        internal System.Windows.Controls.Button Hong1;
        internal System.Windows.Controls.Button Huang1;
        internal System.Windows.Controls.Button QHuang1;
        internal System.Windows.Controls.Button Lv1;
        internal System.Windows.Controls.Button Lan1;
        internal System.Windows.Controls.Button Zi1;
        internal System.Windows.Controls.Button Yin1;
        internal System.Windows.Controls.Button Bai1;
        internal System.Windows.Controls.Button Hei1;
        internal System.Windows.Controls.Button He2;
        internal System.Windows.Controls.Button Hong2;
        internal System.Windows.Controls.Button Huang2;
        internal System.Windows.Controls.Button QHuang2;
        internal System.Windows.Controls.Button Lv2;
        internal System.Windows.Controls.Button Lan2;
        internal System.Windows.Controls.Button Zi2;
        internal System.Windows.Controls.Button Yin2;
        internal System.Windows.Controls.Button Bai2;
        internal System.Windows.Controls.Button Hei2;
        internal System.Windows.Controls.Button He3;
        internal System.Windows.Controls.Button Hong3;
        internal System.Windows.Controls.Button Huang3;
        internal System.Windows.Controls.Button QHuang3;
        internal System.Windows.Controls.Button Lv3;
        internal System.Windows.Controls.Button Lan3;
        internal System.Windows.Controls.Button JHuang1;
        internal System.Windows.Controls.Button JBai1;
        internal System.Windows.Controls.Button Hei3;
        internal System.Windows.Controls.Button He4;
        internal System.Windows.Controls.Button Hong4;
        internal System.Windows.Controls.Button Lv4;
        internal System.Windows.Controls.Button Lan4;
        internal System.Windows.Controls.Button Zi4;
        internal System.Windows.Controls.Button Yin4;
        internal System.Windows.Controls.Button JHuang2;
        internal System.Windows.Controls.Button JBai2;
        internal System.Windows.Controls.Button S1;
        internal System.Windows.Controls.Button S2;
        internal System.Windows.Controls.Button S3;
        internal System.Windows.Controls.Button S4;
        internal System.Windows.Controls.Button S5;
        /// <summary>
        /// Makes InitializeComponent do its loading only once; a repeat call returns before
        /// LoadComponent.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// 初始化方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/%E8%89%B2%E7%8E%AF%E7%94%B5%E9%98%BB%E8%AF%86%E5%88%AB;component/MainPage.xaml", System.UriKind.Relative));
            this.GY = ((Microsoft.Phone.Shell.ApplicationBarMenuItem)(this.FindName("GY")));
            this.HP = ((Microsoft.Phone.Shell.ApplicationBarMenuItem)(this.FindName("HP")));
            this.grid1 = ((System.Windows.Controls.Grid)(this.FindName("grid1")));
            this.grid2 = ((System.Windows.Controls.Grid)(this.FindName("grid2")));
            this.textBlock1 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock1")));
            this.DZDaXiao4 = ((System.Windows.Controls.TextBlock)(this.FindName("DZDaXiao4")));
            this.DZFuHao = ((System.Windows.Controls.TextBlock)(this.FindName("DZFuHao")));
            this.DZWuCha = ((System.Windows.Controls.TextBlock)(this.FindName("DZWuCha")));
            this.textBlock2 = ((System.Windows.Controls.TextBlock)(this.FindName("textBlock2")));
            this.DZDaXiao3 = ((System.Windows.Controls.TextBlock)(this.FindName("DZDaXiao3")));
            this.DZDaXiao2 = ((System.Windows.Controls.TextBlock)(this.FindName("DZDaXiao2")));
            this.DZDaXiao1 = ((System.Windows.Controls.TextBlock)(this.FindName("DZDaXiao1")));
            this.Dian = ((System.Windows.Controls.TextBlock)(this.FindName("Dian")));
            this.Dian1 = ((System.Windows.Controls.TextBlock)(this.FindName("Dian1")));
            this.image1 = ((System.Windows.Controls.Image)(this.FindName("image1")));
            this.He = ((System.Windows.Controls.Button)(this.FindName("He")));
            this.Hong = ((System.Windows.Controls.Button)(this.FindName("Hong")));
            this.Huang = ((System.Windows.Controls.Button)(this.FindName("Huang")));
            this.QHuang = ((System.Windows.Controls.Button)(this.FindName("QHuang")));
            this.Lv = ((System.Windows.Controls.Button)(this.FindName("Lv")));
            this.Lan = ((System.Windows.Controls.Button)(this.FindName("Lan")));
            this.Zi = ((System.Windows.Controls.Button)(this.FindName("Zi")));
            this.Yin = ((System.Windows.Controls.Button)(this.FindName("Yin")));
            this.Bai = ((System.Windows.Controls.Button)(this.FindName("Bai")));
            this.He1 = ((System.Windows.Controls.Button)(this.FindName("He1")));
            this.Hong1 = ((System.Windows.Controls.Button)(this.FindName("Hong1")));
            this.Huang1 = ((System.Windows.Controls.Button)(this.FindName("Huang1")));
            this.QHuang1 = ((System.Windows.Controls.Button)(this.FindName("QHuang1")));
            this.Lv1 = ((System.Windows.Controls.Button)(this.FindName("Lv1")));
            this.Lan1 = ((System.Windows.Controls.Button)(this.FindName("Lan1")));
            this.Zi1 = ((System.Windows.Controls.Button)(this.FindName("Zi1")));
            this.Yin1 = ((System.Windows.Controls.Button)(this.FindName("Yin1")));
            this.Bai1 = ((System.Windows.Controls.Button)(this.FindName("Bai1")));
            this.Hei1 = ((System.Windows.Controls.Button)(this.FindName("Hei1")));
            this.He2 = ((System.Windows.Controls.Button)(this.FindName("He2")));
            this.Hong2 = ((System.Windows.Controls.Button)(this.FindName("Hong2")));
            this.Huang2 = ((System.Windows.Controls.Button)(this.FindName("Huang2")));
            this.QHuang2 = ((System.Windows.Controls.Button)(this.FindName("QHuang2")));
            this.Lv2 = ((System.Windows.Controls.Button)(this.FindName("Lv2")));
            this.Lan2 = ((System.Windows.Controls.Button)(this.FindName("Lan2")));
            this.Zi2 = ((System.Windows.Controls.Button)(this.FindName("Zi2")));
            this.Yin2 = ((System.Windows.Controls.Button)(this.FindName("Yin2")));
            this.Bai2 = ((System.Windows.Controls.Button)(this.FindName("Bai2")));
            this.Hei2 = ((System.Windows.Controls.Button)(this.FindName("Hei2")));
            this.He3 = ((System.Windows.Controls.Button)(this.FindName("He3")));
            this.Hong3 = ((System.Windows.Controls.Button)(this.FindName("Hong3")));
            this.Huang3 = ((System.Windows.Controls.Button)(this.FindName("Huang3")));
            this.QHuang3 = ((System.Windows.Controls.Button)(this.FindName("QHuang3")));
            this.Lv3 = ((System.Windows.Controls.Button)(this.FindName("Lv3")));
            this.Lan3 = ((System.Windows.Controls.Button)(this.FindName("Lan3")));
            this.JHuang1 = ((System.Windows.Controls.Button)(this.FindName("JHuang1")));
            this.JBai1 = ((System.Windows.Controls.Button)(this.FindName("JBai1")));
            this.Hei3 = ((System.Windows.Controls.Button)(this.FindName("Hei3")));
            this.He4 = ((System.Windows.Controls.Button)(this.FindName("He4")));
            this.Hong4 = ((System.Windows.Controls.Button)(this.FindName("Hong4")));
            this.Lv4 = ((System.Windows.Controls.Button)(this.FindName("Lv4")));
            this.Lan4 = ((System.Windows.Controls.Button)(this.FindName("Lan4")));
            this.Zi4 = ((System.Windows.Controls.Button)(this.FindName("Zi4")));
            this.Yin4 = ((System.Windows.Controls.Button)(this.FindName("Yin4")));
            this.JHuang2 = ((System.Windows.Controls.Button)(this.FindName("JHuang2")));
            this.JBai2 = ((System.Windows.Controls.Button)(this.FindName("JBai2")));
            this.S1 = ((System.Windows.Controls.Button)(this.FindName("S1")));
            this.S2 = ((System.Windows.Controls.Button)(this.FindName("S2")));
            this.S3 = ((System.Windows.Controls.Button)(this.FindName("S3")));
            this.S4 = ((System.Windows.Controls.Button)(this.FindName("S4")));
            this.S5 = ((System.Windows.Controls.Button)(this.FindName("S5")));
        }
    }
}
