// Stand-in de la plate-forme Windows Phone 7 (System.Windows.Controls, .Media) : les contrôles que
// les pages nomment, qui gardent leurs valeurs. Rien n'est dessiné.
using System.Collections.Generic;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public Brush Background { get; set; }
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class Panel : FrameworkElement
    {
        /// <summary>
        /// Children is a plain list here, so an element already held by another panel is added
        /// silently, unlike Silverlight, whose element collections throw when the element already
        /// has a parent.
        /// </summary>
        public List<UIElement> Children { get; } = new List<UIElement>();
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class ButtonBase : ContentControl
    {
        public event EventHandler<RoutedEventArgs> Click;

        // Le toucher de l'écran.
        internal void Toucher()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class Button : ButtonBase
    {
    }

    public class HyperlinkButton : ButtonBase
    {
    }

    public class RadioButton : ButtonBase
    {
    }

    public class TextBox : Control
    {
        public string Text { get; set; } = "";
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = "";

        public Brush Foreground { get; set; }
    }

    public class Image : FrameworkElement
    {
    }
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A, R, G, B;
    }

    public static class Colors
    {
        public static Color Red => new Color { A = 255, R = 255 };
        public static Color Green => new Color { A = 255, G = 128 };
    }

    public class Brush
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }
}

// Ces deux espaces de noms n'existent que pour les lignes using des pages.
namespace System.Windows.Media.Animation
{
    internal class Storyboard
    {
    }
}

namespace System.Windows.Ink
{
    internal class Stroke
    {
    }
}
