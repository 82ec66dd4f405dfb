// Stand-in for DevExpress.Utils, DevExpress.Skins, DevExpress.UserSkins, DevExpress.LookAndFeel: appearance, image collections and skins as plain settings.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Colours, font and text options; the stand-in only keeps them.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is ignored in this stub, whereas DevExpress's KeyShortcut keeps it as the
        /// shortcut's key combination.
        /// </summary>
        public KeyShortcut(Keys key)
        {
        }
    }

    /// <summary>Designer resource type of an image collection's stream; the resources leave it out (null).</summary>
    public class ImageCollectionStreamer
    {
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name)
        {
            keys[index] = name;
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SharedImageCollection : Component, ISupportInitialize
    {
        public SharedImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollection ImageSource { get; } = new ImageCollection();
        public Control ParentControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// This is empty here, whereas in DevExpress it lets skins paint the title bars and borders
        /// of XtraForm windows.
        /// </summary>
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        /// <summary>
        /// This is empty here, whereas in DevExpress it applies the named skin to every control
        /// that uses the default look and feel.
        /// </summary>
        public void SetSkinStyle(string skinName)
        {
        }
    }
}
