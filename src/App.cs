using System;
using System.Windows;
using Microsoft.Phone.Controls;

namespace 色环电阻识别
{
    /// <summary>
    /// The class the phone creates: it opens MainPage in the app's frame.
    /// </summary>
    public class App : Application
    {
        public PhoneApplicationFrame RootFrame { get; private set; }

        // 构造函数
        public App()
        {
            RootFrame = new PhoneApplicationFrame();
            RootVisual = RootFrame;
            RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }
    }
}
