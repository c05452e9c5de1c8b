// Stand-in for the Windows Phone platform: its XAML reader, as far as the app's pages need it. It
// creates the elements, sets the attributes that their types have, hooks events and records names.
// Attached properties, {StaticResource} values and row and column definitions are layout and theme,
// which the stand-in doesn't do: it passes over them.
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using Microsoft.Phone.Controls;

namespace System.Windows
{
    internal static class Xaml
    {
        private static readonly XNamespace Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>
        /// The resource that "/Assembly;component/Path" names, %-escaped or not, or null where there
        /// is none. A uri without ";component/" names one in the app's assembly.
        /// </summary>
        internal static Stream Open(Uri uri)
        {
            string[] parts = Uri.UnescapeDataString(uri.OriginalString).TrimStart('/').Split(";component/");
            Assembly assembly = parts.Length == 1 ? Application.Current.GetType().Assembly : Assembly.Load(parts[0]);
            return assembly.GetManifestResourceStream(parts[parts.Length - 1]);
        }

        /// <summary>
        /// The x:Class of the XAML that the uri names.
        /// </summary>
        internal static string ClassOf(Uri uri)
        {
            return Read(uri).Attribute(X + "Class").Value;
        }

        internal static void Load(FrameworkElement component, Uri uri)
        {
            Fill(component, Read(uri), component);
        }

        private static XElement Read(Uri uri)
        {
            using (Stream stream = Open(uri))
            {
                return XDocument.Load(stream).Root;
            }
        }

        private static void Fill(object target, XElement element, FrameworkElement component)
        {
            foreach (XAttribute attribute in element.Attributes())
            {
                Set(target, attribute, component);
            }
            foreach (XElement child in element.Elements())
            {
                string[] parts = child.Name.LocalName.Split('.');
                if (parts.Length == 1)
                {
                    UIElement content = (UIElement)Create(child, component);
                    if (target is Panel panel)
                    {
                        panel.Children.Add(content);
                    }
                    else
                    {
                        ((PhoneApplicationPage)target).Content = content;
                    }
                    continue;
                }
                // A property element, such as the page's ApplicationBar or the bar's MenuItems.
                PropertyInfo property = target.GetType().GetProperty(parts[1]);
                if (property == null)
                {
                    continue;
                }
                foreach (XElement item in child.Elements())
                {
                    object value = Create(item, component);
                    if (property.GetValue(target) is IList list)
                    {
                        list.Add(value);
                    }
                    else
                    {
                        property.SetValue(target, value);
                    }
                }
            }
        }

        private static object Create(XElement element, FrameworkElement component)
        {
            string[] namespaces = element.Name.Namespace == Presentation
                ? new[] { "System.Windows", "System.Windows.Controls" }
                : new[] { element.Name.NamespaceName.Split(';')[0].Substring("clr-namespace:".Length) };
            Type type = namespaces.Select(name => typeof(Xaml).Assembly.GetType(name + "." + element.Name.LocalName)).First(found => found != null);
            object created = Activator.CreateInstance(type);
            Fill(created, element, component);
            return created;
        }

        private static void Set(object target, XAttribute attribute, FrameworkElement component)
        {
            if (attribute.Name == X + "Name")
            {
                component.Names[attribute.Value] = target;
                if (target is FrameworkElement element)
                {
                    element.Name = attribute.Value;
                }
                return;
            }
            string name = attribute.Name.LocalName;
            if (attribute.IsNamespaceDeclaration || attribute.Name.Namespace != XNamespace.None || name.Contains('.') || attribute.Value.StartsWith("{"))
            {
                return;
            }
            EventInfo handled = target.GetType().GetEvent(name);
            if (handled != null)
            {
                MethodInfo handler = component.GetType().GetMethod(attribute.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                handled.AddEventHandler(target, Delegate.CreateDelegate(handled.EventHandlerType, component, handler));
                return;
            }
            PropertyInfo property = target.GetType().GetProperty(name);
            // An attribute that names no property of the target's type is passed over here,
            // whereas the platform's XAML reader rejects the page.
            property?.SetValue(target, Convert(property.PropertyType, attribute.Value));
        }

        private static object Convert(Type type, string text)
        {
            if (type == typeof(double))
            {
                // Only plain numbers parse here: Width="Auto", which the platform reads as NaN,
                // makes double.Parse throw.
                return double.Parse(text, CultureInfo.InvariantCulture);
            }
            if (type == typeof(Thickness))
            {
                double[] lengths = text.Split(',').Select(length => double.Parse(length, CultureInfo.InvariantCulture)).ToArray();
                return lengths.Length == 1 ? new Thickness(lengths[0]) : new Thickness(lengths[0], lengths[1], lengths[2], lengths[3]);
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }
            if (type == typeof(Brush))
            {
                // The hex digits are read as one integer, so a six-digit value gets alpha 0 here:
                // "#FF0000" becomes transparent red. The platform treats #RRGGBB as opaque.
                System.Drawing.Color color = text.StartsWith("#")
                    ? System.Drawing.Color.FromArgb(int.Parse(text.Substring(1), NumberStyles.HexNumber))
                    : System.Drawing.Color.FromName(text);
                return new SolidColorBrush(new Color { A = color.A, R = color.R, G = color.G, B = color.B });
            }
            if (type == typeof(ImageSource))
            {
                return new BitmapImage(new Uri(text, UriKind.Relative));
            }
            return text;
        }
    }
}
