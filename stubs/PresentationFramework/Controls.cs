// Stand-in for WPF's PresentationFramework, which Mono lacks, copied beside the tests only: the base classes
// of the views, so that Mono loads the modules that register the view types. Nothing in it runs; on
// .NET Framework the real assembly is taken from the GAC.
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
}
