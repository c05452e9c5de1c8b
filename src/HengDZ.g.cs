namespace 色环电阻识别
{
    public partial class Page1
    {
        internal System.Windows.Controls.Grid grid1;
        internal System.Windows.Controls.Button button1;
        internal System.Windows.Controls.Button button2;
        internal System.Windows.Controls.Button button3;
        internal System.Windows.Controls.Button button4;
        internal System.Windows.Controls.Button button5;
        internal System.Windows.Controls.Button button6;
        internal System.Windows.Controls.Button button7;
        internal System.Windows.Controls.TextBlock DZDaXiao1;
        internal System.Windows.Controls.TextBlock Dian;
        internal System.Windows.Controls.TextBlock DZDaXiao2;
        internal System.Windows.Controls.TextBlock Dian1;
        internal System.Windows.Controls.TextBlock DZDaXiao3;
        internal System.Windows.Controls.TextBlock DZDaXiao4;
        internal System.Windows.Controls.TextBlock DZWuCha;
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
        internal System.Windows.Controls.Button JHuang1;
        internal System.Windows.Controls.Button JBai1;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/%E8%89%B2%E7%8E%AF%E7%94%B5%E9%98%BB%E8%AF%86%E5%88%AB;component/HengDZ.xaml", System.UriKind.Relative));
            this.grid1 = ((System.Windows.Controls.Grid)(this.FindName("grid1")));
            this.button1 = ((System.Windows.Controls.Button)(this.FindName("button1")));
            this.button2 = ((System.Windows.Controls.Button)(this.FindName("button2")));
            this.button3 = ((System.Windows.Controls.Button)(this.FindName("button3")));
            this.button4 = ((System.Windows.Controls.Button)(this.FindName("button4")));
            this.button5 = ((System.Windows.Controls.Button)(this.FindName("button5")));
            this.button6 = ((System.Windows.Controls.Button)(this.FindName("button6")));
            this.button7 = ((System.Windows.Controls.Button)(this.FindName("button7")));
            this.DZDaXiao1 = ((System.Windows.Controls.TextBlock)(this.FindName("DZDaXiao1")));
            this.Dian = ((System.Windows.Controls.TextBlock)(this.FindName("Dian")));
            this.DZDaXiao2 = ((System.Windows.Controls.TextBlock)(this.FindName("DZDaXiao2")));
            this.Dian1 = ((System.Windows.Controls.TextBlock)(this.FindName("Dian1")));
            this.DZDaXiao3 = ((System.Windows.Controls.TextBlock)(this.FindName("DZDaXiao3")));
            this.DZDaXiao4 = ((System.Windows.Controls.TextBlock)(this.FindName("DZDaXiao4")));
            this.DZWuCha = ((System.Windows.Controls.TextBlock)(this.FindName("DZWuCha")));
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
            this.JHuang1 = ((System.Windows.Controls.Button)(this.FindName("JHuang1")));
            this.JBai1 = ((System.Windows.Controls.Button)(this.FindName("JBai1")));
        }
    }
}
