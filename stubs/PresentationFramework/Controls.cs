// Stand-in for WPF's PresentationFramework, which Mono lacks, copied beside the tests only: the base classes
// and the types of the views' named fields, so that Mono loads the modules that register the view types
// and lists their types (WCF does, when it reads its configuration). Nothing in it runs; on .NET Framework
// the real assembly is taken from the GAC.
namespace System.Windows
{
    public class FrameworkElement
    {
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
    }

    public class ContentControl : Control
    {
    }

    public class UserControl : ContentControl
    {
    }

    public class TextBox : Control
    {
    }
}
