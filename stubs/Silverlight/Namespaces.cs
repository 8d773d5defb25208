// Stand-in for Silverlight namespaces that the code names in usings but takes nothing from (Ink, Automation, Documents, Browser, System.Net.Browser).
namespace System.Windows.Ink
{
    internal static class NamespaceMarker
    {
    }
}

namespace System.Windows.Automation
{
    internal static class NamespaceMarker
    {
    }
}

namespace System.Windows.Documents
{
    internal static class NamespaceMarker
    {
    }
}

namespace System.Windows.Browser
{
    internal static class NamespaceMarker
    {
    }
}

namespace System.Net.Browser
{
    internal static class NamespaceMarker
    {
    }
}
