/*
 * Typed graph source pairing OrgItem nodes with OrgLink links.
 */
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;

namespace WpfApplication1
{
    public class GraphSource : ObservableGraphSourceBase<OrgItem, OrgLink> 
    {

    }
}
