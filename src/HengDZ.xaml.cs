/*
 * Builds a resistor value from colour bands. Each band button (button3 to button7) opens the
 * palette grid1, keeps only the entries allowed for that band, and stores its Name in name. Each
 * palette handler then uses name to find the band it serves, copies its own Background onto that
 * band button, and writes a digit, a unit with a decimal point, or tolerance text into the
 * matching TextBlock. A band button must be clicked before a palette entry has any effect. button2
 * and button1 switch between the full layout and one without button3, using button4 geometry saved
 * on Loaded, and turning to portrait goes back to the previous page.
 */
using System.Windows;
using Microsoft.Phone.Controls;

namespace 色环电阻识别
{
    public partial class Page1 : PhoneApplicationPage
    {
        //构造函数
        public Page1()
        {
            // InitializeComponent builds the controls declared in the page markup, so every named
            // control used below is null until it has run.
            InitializeComponent();
        }
        //处理屏幕旋转后事件
        private void PhoneApplicationPage_OrientationChanged(object sender, OrientationChangedEventArgs e)
        {
            // GoBack is only called when the back stack has an entry; otherwise turning to
            // portrait is ignored and the page stays as it is.
            if (NavigationService.CanGoBack)
            {
              //判断当前方向是否是竖屏
                if (e.Orientation == PageOrientation.PortraitDown || e.Orientation == PageOrientation.PortraitUp)
                {
                    //后退返回到竖屏页面
                    NavigationService.GoBack();
                }
            }
        }
        //处理Back键
        private void PhoneApplicationPage_BackKeyPress(object sender, System.ComponentModel.CancelEventArgs e)
        {
          //引导用户点击上方或下方的按钮切换屏幕，而不是直接退出应用程序
            e.Cancel = true;
        }
        /// <summary>
        /// Geometry of button4 as laid out in the markup. button2_Click overwrites button4's
        /// Margin, Height and Width with button3's, and button1_Click puts these saved values back,
        /// so they must be captured before button2 is first clicked.
        /// </summary>
        private Thickness but;//获取当前按钮的上下左右相对父对象的距离
        private double H;//获取当前按钮的高
        private double W;//获取当前按钮的宽
        //加载事件
        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
           // 获取当前按钮的属性
            but = button4.Margin;
            // If the markup gives button4 no explicit Height or Width, these read as NaN, and
            // restoring NaN later returns button4 to automatic sizing.
            H = button4.Height;
            W = button4.Width;
        }

        //判断每条色环显示哪个区域
        private void button3_Click(object sender, RoutedEventArgs e)
        {
            // Each band handler first makes visible the palette entries it manages, because an
            // earlier band may have collapsed some of them, and then collapses the entries that
            // are invalid for this band. For button3 these are JHuang1, JBai1 and Hei1, which is
            // why Hei1_Click, JHuang1_Click and JBai1_Click have no button3 branch.
            Hei1.Visibility = Visibility.Visible;
            Hong1.Visibility = Visibility.Visible;
            Huang1.Visibility = Visibility.Visible;
            QHuang1.Visibility = Visibility.Visible;
            Lv1.Visibility = Visibility.Visible;
            Lan1.Visibility = Visibility.Visible;
            Zi1.Visibility = Visibility.Visible;
            Yin1.Visibility = Visibility.Visible;
            Bai1.Visibility = Visibility.Visible;
            Hei1.Visibility = Visibility.Visible;
            JHuang1.Visibility = Visibility.Visible;
            JBai1.Visibility = Visibility.Visible;
            // The palette size is repeated in all five band handlers, so changing it means
            // changing each of them.
            grid1.Width = 731;
            grid1.Height = 480;
            JHuang1.Visibility = Visibility.Collapsed;
            JBai1.Visibility = Visibility.Collapsed;
            Hei1.Visibility = Visibility.Collapsed;
            grid1.Visibility = Visibility.Visible;
            // name keeps this value after the palette closes, so a palette click always applies to
            // the band that opened the palette most recently.
            name = button3.Name;
        }

        //判断按钮是否被点击
        private string name;
        /// <summary>
        /// name holds the Name of that band button, and it is null before any band click, when no
        /// palette branch matches. button4 collapses only JHuang1 and JBai1, so unlike button3 it
        /// accepts Hei1 and can get a 0 digit.
        /// </summary>
        private void button4_Click(object sender, RoutedEventArgs e)
        {
            Hei1.Visibility = Visibility.Visible;
            Hong1.Visibility = Visibility.Visible;
            Huang1.Visibility = Visibility.Visible;
            QHuang1.Visibility = Visibility.Visible;
            Lv1.Visibility = Visibility.Visible;
            Lan1.Visibility = Visibility.Visible;
            Zi1.Visibility = Visibility.Visible;
            Yin1.Visibility = Visibility.Visible;
            Bai1.Visibility = Visibility.Visible;
            Hei1.Visibility = Visibility.Visible;
            JHuang1.Visibility = Visibility.Visible;
            JBai1.Visibility = Visibility.Visible;
            grid1.Width = 731;
            grid1.Height = 480;
            JHuang1.Visibility = Visibility.Collapsed;
            JBai1.Visibility = Visibility.Collapsed;
            grid1.Visibility = Visibility.Visible;
            name = button4.Name;
        }
        /// <summary>
        /// button5 offers the same entries as button4; its digit goes to DZDaXiao3.
        /// </summary>
        private void button5_Click(object sender, RoutedEventArgs e)
        {
            Hei1.Visibility = Visibility.Visible;
            Hong1.Visibility = Visibility.Visible;
            Huang1.Visibility = Visibility.Visible;
            QHuang1.Visibility = Visibility.Visible;
            Lv1.Visibility = Visibility.Visible;
            Lan1.Visibility = Visibility.Visible;
            Zi1.Visibility = Visibility.Visible;
            Yin1.Visibility = Visibility.Visible;
            Bai1.Visibility = Visibility.Visible;
            Hei1.Visibility = Visibility.Visible;
            JHuang1.Visibility = Visibility.Visible;
            JBai1.Visibility = Visibility.Visible;
            grid1.Width = 731;
            grid1.Height = 480;
            JHuang1.Visibility = Visibility.Collapsed;
            JBai1.Visibility = Visibility.Collapsed;
            grid1.Visibility = Visibility.Visible;
            name = button5.Name;
        }
        /// <summary>
        /// button6 collapses Zi1, Yin1 and Bai1, the only palette handlers without a button6
        /// branch. The remaining entries set DZDaXiao4 together with Dian1 and Dian.
        /// </summary>
        private void button6_Click(object sender, RoutedEventArgs e)
        {
            Hei1.Visibility = Visibility.Visible;
            Hong1.Visibility = Visibility.Visible;
            Huang1.Visibility = Visibility.Visible;
            QHuang1.Visibility = Visibility.Visible;
            Lv1.Visibility = Visibility.Visible;
            Lan1.Visibility = Visibility.Visible;
            Zi1.Visibility = Visibility.Visible;
            Yin1.Visibility = Visibility.Visible;
            Bai1.Visibility = Visibility.Visible;
            Hei1.Visibility = Visibility.Visible;
            JHuang1.Visibility = Visibility.Visible;
            JBai1.Visibility = Visibility.Visible;
            grid1.Width = 731;
            grid1.Height = 480;
            Zi1.Visibility = Visibility.Collapsed;
            Yin1.Visibility = Visibility.Collapsed;
            Bai1.Visibility = Visibility.Collapsed;
            grid1.Visibility = Visibility.Visible;
            name = button6.Name;
        }
        /// <summary>
        /// button7 collapses Hei1, Huang1, QHuang1 and Bai1, the handlers that lack a button7
        /// branch. The remaining entries write DZWuCha.
        /// </summary>
        private void button7_Click(object sender, RoutedEventArgs e)
        {
            Hei1.Visibility = Visibility.Visible;
            Hong1.Visibility = Visibility.Visible;
            Huang1.Visibility = Visibility.Visible;
            QHuang1.Visibility = Visibility.Visible;
            Lv1.Visibility = Visibility.Visible;
            Lan1.Visibility = Visibility.Visible;
            Zi1.Visibility = Visibility.Visible;
            Yin1.Visibility = Visibility.Visible;
            Bai1.Visibility = Visibility.Visible;
            Hei1.Visibility = Visibility.Visible;
            JHuang1.Visibility = Visibility.Visible;
            JBai1.Visibility = Visibility.Visible;
            grid1.Width = 731;
            grid1.Height = 480;
            Hei1.Visibility = Visibility.Collapsed;
            Huang1.Visibility = Visibility.Collapsed;
            QHuang1.Visibility = Visibility.Collapsed;
            Bai1.Visibility = Visibility.Collapsed;
            grid1.Visibility = Visibility.Visible;
            name = button7.Name;
        }

        //根据按钮选择判断电阻的大小和误差
        private void Hei1_Click(object sender, RoutedEventArgs e)
        {
            // Every palette handler follows one pattern: name is compared with the band buttons'
            // Names in order, the first match takes this entry's Background and text, and grid1
            // closes. If nothing matches, grid1 stays open and nothing changes.
            if (name == button4.Name)
            {
                button4.Background = Hei1.Background;
                DZDaXiao2.Text = "0";
                grid1.Visibility = Visibility.Collapsed;

            }
            else if (name == button5.Name)
            {
                button5.Background = Hei1.Background;
                DZDaXiao3.Text = "0";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button6.Name)
            {
                button6.Background = Hei1.Background;
                // Every button6 branch sets both Dian1 and Dian, so a point left by an earlier
                // choice is always cleared. Here all three are empty: in the layout order given at
                // button2_Click, digits 4 and 7 read "47".
                DZDaXiao4.Text = "";
                Dian1.Text = "";
                Dian.Text = "";
                grid1.Visibility = Visibility.Collapsed;
            }
        }
        private void He1_Click(object sender, RoutedEventArgs e)
        {
            // No band handler collapses He1, so it has a branch for each of the five bands.
            if (name == button3.Name)
            {
                button3.Background = He1.Background;
                DZDaXiao1.Text = "1";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button4.Name)
            {
                button4.Background = He1.Background;
                DZDaXiao2.Text = "1";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button5.Name)
            {
                button5.Background = He1.Background;
                DZDaXiao3.Text = "1";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button6.Name)
            {
                button6.Background = He1.Background;
                // The unit text "0" is appended after the digits: 4 and 7 read "470", which is 47
                // times 10.
                DZDaXiao4.Text = "0";
                Dian1.Text = "";
                Dian.Text = "";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button7.Name)
            {
                button7.Background = He1.Background;
                // Only the number is written to DZWuCha; any surrounding text comes from the
                // markup.
                DZWuCha.Text = "1";
                grid1.Visibility = Visibility.Collapsed;
            }
        }
        private void Hong1_Click(object sender, RoutedEventArgs e)
        {
            // Like He1, Hong1 is never collapsed and serves all five bands.
            if (name == button3.Name)
            {
                button3.Background = Hong1.Background;
                DZDaXiao1.Text = "2";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button4.Name)
            {
                button4.Background = Hong1.Background;
                DZDaXiao2.Text = "2";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button5.Name)
            {
                button5.Background = Hong1.Background;
                DZDaXiao3.Text = "2";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button6.Name)
            {
                button6.Background = Hong1.Background;
                // The unit is "K" with the point in Dian1, so digits 4 and 7 read "4.7K", which is
                // 4700, or 47 times 100.
                DZDaXiao4.Text = "K";
                Dian1.Text = ".";
                Dian.Text = "";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button7.Name)
            {
                button7.Background = Hong1.Background;
                DZWuCha.Text = "2";
                grid1.Visibility = Visibility.Collapsed;
            }
        }
        private void Huang1_Click(object sender, RoutedEventArgs e)
        {
            if (name == button3.Name)
            {
                button3.Background = Huang1.Background;
                DZDaXiao1.Text = "3";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button4.Name)
            {
                button4.Background = Huang1.Background;
                DZDaXiao2.Text = "3";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button5.Name)
            {
                button5.Background = Huang1.Background;
                DZDaXiao3.Text = "3";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button6.Name)
            {
                button6.Background = Huang1.Background;
                // No point is set this time, so 4 and 7 read "47K", which is 47 times 1000.
                DZDaXiao4.Text = "K";
                Dian1.Text = "";
                Dian.Text = "";
                grid1.Visibility = Visibility.Collapsed;
            }
        }
        private void QHuang1_Click(object sender, RoutedEventArgs e)
        {
            if (name == button3.Name)
            {
                button3.Background = QHuang1.Background;
                DZDaXiao1.Text = "4";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button4.Name)
            {
                button4.Background = QHuang1.Background;
                DZDaXiao2.Text = "4";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button5.Name)
            {
                button5.Background = QHuang1.Background;
                DZDaXiao3.Text = "4";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button6.Name)
            {
                button6.Background = QHuang1.Background;
                DZDaXiao4.Text = "M";
                Dian1.Text = "";
                // The point goes in Dian, before the first digit, so 4 and 7 read ".47M", which is
                // 470K, or 47 times 10 to the 4th.
                Dian.Text = ".";
                grid1.Visibility = Visibility.Collapsed;
            }
        }
        private void Lv1_Click(object sender, RoutedEventArgs e)
        {
            if (name == button3.Name)
            {
                button3.Background = Lv1.Background;
                DZDaXiao1.Text = "5";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button4.Name)
            {
                button4.Background = Lv1.Background;
                DZDaXiao2.Text = "5";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button5.Name)
            {
                button5.Background = Lv1.Background;
                DZDaXiao3.Text = "5";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button6.Name)
            {
                button6.Background = Lv1.Background;
                DZDaXiao4.Text = "M";
                // The point goes in Dian1, so 4 and 7 read "4.7M", which is 47 times 10 to the
                // 5th.
                Dian1.Text = ".";
                Dian.Text = "";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button7.Name)
            {
                button7.Background = Lv1.Background;
                DZWuCha.Text = "0.5";
                grid1.Visibility = Visibility.Collapsed;
            }
        }
        private void Lan1_Click(object sender, RoutedEventArgs e)
        {
            if (name == button3.Name)
            {
                button3.Background = Lan1.Background;
                DZDaXiao1.Text = "6";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button4.Name)
            {
                button4.Background = Lan1.Background;
                DZDaXiao2.Text = "6";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button5.Name)
            {
                button5.Background = Lan1.Background;
                DZDaXiao3.Text = "6";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button6.Name)
            {
                button6.Background = Lan1.Background;
                // With no point, 4 and 7 read "47M", which is 47 times 10 to the 6th.
                DZDaXiao4.Text = "M";
                Dian1.Text = "";
                Dian.Text = "";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button7.Name)
            {
                button7.Background = Lan1.Background;
                DZWuCha.Text = "0.25";
                grid1.Visibility = Visibility.Collapsed;
            }
        }
        private void Zi1_Click(object sender, RoutedEventArgs e)
        {
            // There is no button6 branch because button6 collapses Zi1, so a click from that band
            // cannot arrive.
            if (name == button3.Name)
            {
                button3.Background = Zi1.Background;
                DZDaXiao1.Text = "7";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button4.Name)
            {
                button4.Background = Zi1.Background;
                DZDaXiao2.Text = "7";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button5.Name)
            {
                button5.Background = Zi1.Background;
                DZDaXiao3.Text = "7";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button7.Name)
            {
                button7.Background = Zi1.Background;
                DZWuCha.Text = "0.1";
                grid1.Visibility = Visibility.Collapsed;
            }
        }
        private void Yin1_Click(object sender, RoutedEventArgs e)
        {
            // Yin1 serves the three digit bands and button7; button6 collapses it.
            if (name == button3.Name)
            {
                button3.Background = Yin1.Background;
                DZDaXiao1.Text = "8";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button4.Name)
            {
                button4.Background = Yin1.Background;
                DZDaXiao2.Text = "8";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button5.Name)
            {
                button5.Background = Yin1.Background;
                DZDaXiao3.Text = "8";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button7.Name)
            {
                button7.Background = Yin1.Background;
                DZWuCha.Text = "0.05";
                grid1.Visibility = Visibility.Collapsed;
            }
        }
        private void Bai1_Click(object sender, RoutedEventArgs e)
        {
            // Bai1 serves only the digit bands, since both button6 and button7 collapse it.
            if (name == button3.Name)
            {
                button3.Background = Bai1.Background;
                DZDaXiao1.Text = "9";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button4.Name)
            {
                button4.Background = Bai1.Background;
                DZDaXiao2.Text = "9";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button5.Name)
            {
                button5.Background = Bai1.Background;
                DZDaXiao3.Text = "9";
                grid1.Visibility = Visibility.Collapsed;
            }
        }
        private void JHuang1_Click(object sender, RoutedEventArgs e)
        {
            // JHuang1 is reachable only from button6 and button7; the digit bands collapse it.
            if (name == button6.Name)
            {
                button6.Background = JHuang1.Background;
                DZDaXiao4.Text = "";
                // With no unit and the point in Dian1, 4 and 7 read "4.7", which is 47 times 0.1.
                Dian1.Text = ".";
                Dian.Text = "";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button7.Name)
            {
                button7.Background = JHuang1.Background;
                DZWuCha.Text = "5";
                grid1.Visibility = Visibility.Collapsed;
            }
        }
        private void JBai1_Click(object sender, RoutedEventArgs e)
        {
            if (name == button6.Name)
            {
                button6.Background = JBai1.Background;
                DZDaXiao4.Text = "";
                Dian1.Text = "";
                // The point in Dian puts it before both digits: 4 and 7 read ".47", which is 47
                // times 0.01.
                Dian.Text = ".";
                grid1.Visibility = Visibility.Collapsed;
            }
            else if (name == button7.Name)
            {
                button7.Background = JBai1.Background;
                // This is the largest value the handlers write to DZWuCha.
                DZWuCha.Text = "10";
                grid1.Visibility = Visibility.Collapsed;
            }
        }

        //判断3色环时状态下按钮的隐藏和显示
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // In the four-band layout the first digit button and its text are collapsed. button4
            // takes over the position and size of button3, so the bands stay in place and button4
            // becomes the first digit. Dian stays shown, before the first digit, where yellow and
            // silver put the point. In this layout the shown value is Dian, DZDaXiao2, Dian1,
            // DZDaXiao3 and the unit.
            button3.Visibility = Visibility.Collapsed;
            // DZDaXiao1 is collapsed but its Text is kept, so a digit chosen earlier with button3
            // shows again when button1 restores the full layout.
            DZDaXiao1.Visibility = Visibility.Collapsed;
            // button4's own Margin is lost here; only the copy saved in but on Loaded lets
            // button1_Click put it back.
            button4.Margin = button3.Margin;
            button4.Height = button3.Height;
            button4.Width = button3.Width;
            // button2 hides itself and shows button1, so only the switch to the other layout is
            // offered.
            button2.Visibility = Visibility.Collapsed;
            Dian.Visibility = Visibility.Visible;
            button1.Visibility = Visibility.Visible;
        }
        //判断4色环时状态下按钮的隐藏和显示
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // This reverses button2_Click step by step and restores button4 from the saved fields
            // rather than from any other control.
            button3.Visibility = Visibility.Visible;
            button2.Visibility = Visibility.Visible;
            DZDaXiao1.Visibility = Visibility.Visible;
            // This assumes Loaded has already stored but, H and W; otherwise button4 would get
            // their default values.
            button4.Margin = but;
            button4.Height = H; button4.Width = W;
            // Dian is made visible in both layouts, so after either switch it is shown whatever
            // the markup set.
            Dian.Visibility = Visibility.Visible;
            button1.Visibility = Visibility.Collapsed;
        }
    }
}
