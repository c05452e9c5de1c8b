// Stand-in for the Windows Phone platform: Microsoft.Phone's pages, frame and app bar, and the
// phone's inputs (taps, turns, the back key) as plain calls for the example and the tests.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Microsoft.Phone.Controls
{
    public enum PageOrientation
    {
        PortraitUp,
        PortraitDown,
        LandscapeLeft,
        LandscapeRight
    }

    public class OrientationChangedEventArgs : EventArgs
    {
        public OrientationChangedEventArgs(PageOrientation orientation)
        {
            Orientation = orientation;
        }

        public PageOrientation Orientation { get; private set; }
    }

    public class PhoneApplicationPage : FrameworkElement
    {
        public UIElement Content { get; set; }
        public ApplicationBar ApplicationBar { get; set; }
        public NavigationService NavigationService { get; internal set; }

        public event EventHandler<OrientationChangedEventArgs> OrientationChanged;
        public event EventHandler<CancelEventArgs> BackKeyPress;

        internal void OnOrientationChanged(OrientationChangedEventArgs e)
        {
            OrientationChanged?.Invoke(this, e);
        }

        internal void OnBackKeyPress(CancelEventArgs e)
        {
            BackKeyPress?.Invoke(this, e);
        }
    }

    public class PhoneApplicationFrame : UIElement
    {
        private readonly Stack<PhoneApplicationPage> backStack = new Stack<PhoneApplicationPage>();
        private readonly NavigationService navigationService;

        public PhoneApplicationFrame()
        {
            navigationService = new NavigationService(this);
        }

        /// <summary>
        /// The current page, null once the app has closed.
        /// </summary>
        public PhoneApplicationPage Content { get; private set; }

        public bool CanGoBack
        {
            get { return backStack.Count > 0; }
        }

        /// <summary>
        /// Creates the page class that the XAML's x:Class names in the app's assembly and makes it current.
        /// </summary>
        public bool Navigate(Uri source)
        {
            Type pageClass = Application.Current.GetType().Assembly.GetType(Xaml.ClassOf(source));
            PhoneApplicationPage page = (PhoneApplicationPage)Activator.CreateInstance(pageClass);
            page.NavigationService = navigationService;
            if (Content != null)
            {
                backStack.Push(Content);
            }
            Content = page;
            page.OnLoaded();
            return true;
        }

        /// <summary>
        /// Makes the page before this one current and loads it again; throws where there is none.
        /// </summary>
        public void GoBack()
        {
            Content = backStack.Pop();
            Content.OnLoaded();
        }

        /// <summary>
        /// Taps the named button on the current page; false where the screen doesn't show it.
        /// </summary>
        public bool Tap(string name)
        {
            Button button = Shown().OfType<Button>().FirstOrDefault(shown => shown.Name == name);
            button?.OnClick();
            return button != null;
        }

        /// <summary>
        /// Taps the current page's app bar menu item with this text; false where there is none.
        /// </summary>
        public bool TapMenuItem(string text)
        {
            ApplicationBarMenuItem item = Content.ApplicationBar?.MenuItems.Find(menuItem => menuItem.Text == text);
            item?.OnClick();
            return item != null;
        }

        /// <summary>
        /// Turns the phone.
        /// </summary>
        public void Rotate(PageOrientation orientation)
        {
            Content.OnOrientationChanged(new OrientationChangedEventArgs(orientation));
        }

        /// <summary>
        /// The back key: unless the page cancels it, goes back where it can, else closes the app.
        /// </summary>
        public void PressBack()
        {
            CancelEventArgs e = new CancelEventArgs();
            Content.OnBackKeyPress(e);
            if (e.Cancel)
            {
                return;
            }
            if (CanGoBack)
            {
                GoBack();
            }
            else
            {
                Content = null;
            }
        }

        /// <summary>
        /// What the screen shows of the current page, in XAML order: the elements that are visible,
        /// themselves and through their parents.
        /// </summary>
        public IEnumerable<FrameworkElement> Shown()
        {
            return Shown(Content.Content);
        }

        private static IEnumerable<FrameworkElement> Shown(UIElement element)
        {
            if (element.Visibility != Visibility.Visible)
            {
                yield break;
            }
            yield return (FrameworkElement)element;
            if (element is Panel panel)
            {
                foreach (FrameworkElement shown in panel.Children.SelectMany(Shown))
                {
                    yield return shown;
                }
            }
        }
    }
}

namespace System.Windows.Navigation
{
    public sealed class NavigationService
    {
        private readonly PhoneApplicationFrame frame;

        internal NavigationService(PhoneApplicationFrame frame)
        {
            this.frame = frame;
        }

        public bool CanGoBack
        {
            get { return frame.CanGoBack; }
        }

        public bool Navigate(Uri source)
        {
            return frame.Navigate(source);
        }

        public void GoBack()
        {
            frame.GoBack();
        }
    }
}

namespace Microsoft.Phone.Shell
{
    public class ApplicationBar
    {
        public List<ApplicationBarMenuItem> MenuItems { get; } = new List<ApplicationBarMenuItem>();
    }

    public class ApplicationBarMenuItem
    {
        public string Text { get; set; }

        public event EventHandler Click;

        internal void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }
}
