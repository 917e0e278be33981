// Stand-in for Telerik UI for WinForms: base types of the Telerik.WinControls namespace (elements, items,
// enums) and the namespaces the project only names in using lines.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }

    /// <summary>Visual element of a control; its styling is kept as plain properties.</summary>
    public class RadElement
    {
        public virtual Font Font { get; set; }
        public virtual Color ForeColor { get; set; }
        public virtual Color BackColor { get; set; }
        public ElementVisibility Visibility { get; set; }
    }

    public class RootRadElement : RadElement
    {
        public Color BorderHighlightColor { get; set; }
        public bool EnableElementShadow { get; set; }
        public bool EnableFocusBorder { get; set; }
        public bool EnableHighlight { get; set; }
        public Color FocusBorderColor { get; set; }
        public Color HighlightColor { get; set; }
        public bool StretchVertically { get; set; }
    }

    /// <summary>A menu item; shown through WinForms' ToolStripMenuItem.</summary>
    public class RadItem : ToolStripMenuItem
    {
        ElementVisibility visibility;
        public ElementVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Available = value == ElementVisibility.Visible; }
        }
    }

    /// <summary>Base of the Telerik controls that carry a theme name.</summary>
    public class RadControl : Control, ISupportInitialize
    {
        public string ThemeName { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

// Namespaces the project imports without using a type from them.
namespace Telerik.WinControls.Data { internal class Placeholder { } }
namespace Telerik.WinControls.Primitives { internal class Placeholder { } }
namespace Telerik.WinControls.Layouts { internal class Placeholder { } }
namespace Telerik.WinControls.Events { internal class Placeholder { } }
namespace Telerik.WinControls.Export { internal class Placeholder { } }
namespace Telerik.WinControls.Export.GridViewExport { internal class Placeholder { } }
namespace Telerik.WinControls.UI.Export { internal class Placeholder { } }
namespace Telerik.WinControls.UI.Docking { internal class Placeholder { } }

namespace Telerik.WinControls.Themes
{
    /// <summary>Theme components: the look stays WinForms' own.</summary>
    public class Office2019LightTheme : Component { public string ThemeName => "Office2019Light"; }
    public class Office2019DarkTheme : Component { public string ThemeName => "Office2019Dark"; }
}

namespace Telerik.WinControls.Localization
{
    /// <summary>Holds the provider the controls take their strings from.</summary>
    public abstract class LocalizationProvider<T> where T : LocalizationProvider<T>
    {
        public static T CurrentProvider { get; set; }
        public abstract string GetLocalizedString(string id);
    }
}

namespace Telerik.WinControls.UI.Localization
{
    public class RadGridLocalizationProvider : Telerik.WinControls.Localization.LocalizationProvider<RadGridLocalizationProvider>
    {
        public override string GetLocalizedString(string id) { return string.Empty; }
    }
}

namespace Telerik.WinControls.Zip.Extensions
{
    public static class ZipFile
    {
        public static void CreateFromDirectory(string sourceDirectoryName, string destinationArchiveFileName)
        {
            System.IO.Compression.ZipFile.CreateFromDirectory(sourceDirectoryName, destinationArchiveFileName);
        }
    }
}
