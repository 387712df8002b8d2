// Plain stand-in for DevExpress DevExpress.XtraCharts.
// The project imports these namespaces but uses no chart type, so each holds only a placeholder.

namespace DevExpress.XtraCharts
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraCharts.Native
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraCharts.UI
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraCharts.Wizard
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.XtraCharts.Designer
{
    internal static class NamespacePlaceholder
    {
    }
}
