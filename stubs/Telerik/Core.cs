// Stand-in for the third-party WPF diagram library, holding only the members this program calls.
// These settings are kept but not acted on: the layout engine and the router are not rebuilt.
using System.Collections.Generic;
using Telerik.Windows.Controls;

namespace Telerik.Windows.Diagrams.Core
{
    public enum LayoutType
    {
        Tree
    }

    public enum TreeLayoutType
    {
        UpRight
    }

    public class OrgTreeRouter
    {
        public TreeLayoutType TreeLayoutType { get; set; }

        public double ConnectionOuterSpacing { get; set; }
    }

    public class TreeLayoutSettings
    {
        public TreeLayoutSettings()
        {
            this.Roots = new List<RadDiagramShape>();
        }

        public TreeLayoutType TreeLayoutType { get; set; }

        public double VerticalDistance { get; set; }

        public double UnderneathHorizontalOffset { get; set; }

        public double UnderneathVerticalTopOffset { get; set; }

        public double UnderneathVerticalSeparation { get; set; }

        public List<RadDiagramShape> Roots { get; private set; }
    }
}
