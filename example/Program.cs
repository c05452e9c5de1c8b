/*
 * Drives the app from the command line. Main hands its arguments to Run, which starts a new App
 * and reads the arguments as a list of words. The words tap, menu and rotate each take the next
 * word as their argument; back takes none. Each command acts on the app's frame, and the loop
 * stops early once a back press leaves the frame empty. Run then prints the current page's type
 * name and one line for each visible named element. Show, Colour and Number format those lines,
 * and Number uses the invariant culture so that the numbers print the same way on any machine.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Controls;

namespace 色环电阻识别.Example
{
    /// <summary>
    /// The phone's part: starts App, relays the commands given as arguments (tap NAME, menu TEXT,
    /// rotate ORIENTATION, back), then prints the screen.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Console.Write(Run(args));
        }

        /// <summary>
        /// Runs the commands on a newly started app and returns the screen.
        /// </summary>
        public static string Run(params string[] commands)
        {
            PhoneApplicationFrame frame = new App().RootFrame;
            // The content check ends the loop once back has closed the app, so any later words are
            // dropped. Each argument is taken with ++i, so it is skipped rather than read as a
            // command.
            for (int i = 0; i < commands.Length && frame.Content != null; i++)
            {
                switch (commands[i])
                {
                    case "tap":
                        if (!frame.Tap(commands[++i]))
                        {
                            Console.WriteLine("can't tap " + commands[i]);
                        }
                        break;
                    case "menu":
                        if (!frame.TapMenuItem(commands[++i]))
                        {
                            Console.WriteLine("no menu item " + commands[i]);
                        }
                        break;
                    case "rotate":
                        // Enum.Parse is case-sensitive and throws on a name that PageOrientation
                        // does not have.
                        frame.Rotate(Enum.Parse<PageOrientation>(commands[++i]));
                        break;
                    case "back":
                        frame.PressBack();
                        break;
                    default:
                        Console.WriteLine("unknown command " + commands[i]);
                        break;
                }
            }
            // A back press on the first page leaves no content, and then the whole screen is the
            // single word "closed".
            if (frame.Content == null)
            {
                return "closed\n";
            }
            StringBuilder screen = new StringBuilder("page: " + frame.Content.GetType().Name + "\n");
            foreach (FrameworkElement element in frame.Shown())
            {
                if (!string.IsNullOrEmpty(element.Name))
                {
                    // Unnamed elements print no line, but Shown still walks their children.
                    // TrimEnd drops the space that an empty Show result leaves, so a grid prints
                    // "grid1:".
                    screen.Append((element.Name + ": " + Show(element)).TrimEnd() + "\n");
                }
            }
            return screen.ToString();
        }

        private static string Show(FrameworkElement element)
        {
            switch (element)
            {
                case Button button:
                    Thickness margin = button.Margin;
                    // For example, a button with no brush, margin 60,0,0,0 and size 40x90 prints
                    // "none 60,0,0,0 40x90". A Width that was never set stays NaN and prints as
                    // "NaN".
                    return Colour(button.Background) + " " + Number(margin.Left) + "," + Number(margin.Top) + "," + Number(margin.Right) + "," + Number(margin.Bottom)
                        + " " + Number(button.Width) + "x" + Number(button.Height);
                case TextBlock text:
                    return "\"" + text.Text + "\"";
                case Image image:
                    // Prints the bitmap's class and pixel size, such as "BitmapImage 480x800". A
                    // null source, or one that is not a BitmapSource, gives "none".
                    return image.Source is BitmapSource bitmap ? bitmap.GetType().Name + " " + bitmap.PixelWidth + "x" + bitmap.PixelHeight : "none";
                default:
                    return "";
            }
        }

        private static string Colour(Brush brush)
        {
            // Each channel becomes two upper-case hex digits in A, R, G, B order, so opaque red is
            // "#FFFF0000". A null brush, or one that is not solid, gives "none".
            return brush is SolidColorBrush solid ? "#" + solid.Color.A.ToString("X2") + solid.Color.R.ToString("X2") + solid.Color.G.ToString("X2") + solid.Color.B.ToString("X2") : "none";
        }

        private static string Number(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
