/*
 * Builds a small two-tree organization chart for the diagram control and lays it out on demand.
 * The constructor enables connection routing with an UpRight OrgTreeRouter and binds a GraphSource
 * filled with labeled OrgItems and OrgLinks. A button click runs PrepareAndLayout, which installs
 * a router with extra spacing and applies an UpRight tree layout rooted at the first two shapes.
 * It then updates every connection.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.Controls;

namespace WpfApplication1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private Dictionary<TreeLayoutType, List<ConnectorDescription>> layoutTypeBasedConnectors;
        private GraphSource gSource;
        public MainWindow()
        {
            this.InitializeComponent();
            this.diagram.RouteConnections = true;
            this.diagram.RoutingService.Router = new OrgTreeRouter() { TreeLayoutType = TreeLayoutType.UpRight };
            BindGraphSource();
        }

        /// <summary>
        /// Nodes are added before the links that reference them. CEO0 leads middle and final, which
        /// have three children between them, while CEO1 leads a two-level chain. GraphSource is
        /// assigned last, so the diagram receives the finished graph in one step.
        /// </summary>
        private void BindGraphSource()
        {
            this.gSource = new GraphSource();
            var ceo1 = new OrgItem() { Label = "CEO1" };
            gSource.AddNode(ceo1);

            var ceo = new OrgItem() { Label = "CEO0" };
            gSource.AddNode(ceo);

            var middle = new OrgItem() { Label = "middle" };
            this.gSource.AddNode(middle);

            var final = new OrgItem() { Label = "final" };
            this.gSource.AddNode(final);

            var gChild1 = new OrgItem() { Label = "gChild1" };
            var gChild2 = new OrgItem() { Label = "gChild2" };
            var gChild3 = new OrgItem() { Label = "gChild3" };

            this.gSource.AddNode(gChild1);
            this.gSource.AddNode(gChild2);
            this.gSource.AddNode(gChild3);

            gSource.AddLink(new OrgLink(ceo, middle));
            gSource.AddLink(new OrgLink(ceo, final));
            gSource.AddLink(new OrgLink(middle, gChild1));
            gSource.AddLink(new OrgLink(middle, gChild2));
            gSource.AddLink(new OrgLink(final, gChild3));

            var child1root0 = new OrgItem() { Label = "child1root0" };
            this.gSource.AddNode(child1root0);

            var gchild1root0 = new OrgItem() { Label = "gchild1root0" };
            this.gSource.AddNode(gchild1root0);

            gSource.AddLink(new OrgLink(ceo1, child1root0));
            gSource.AddLink(new OrgLink(child1root0, gchild1root0));

            this.diagram.GraphSource = gSource;
        }

        private void PrepareAndLayout()
        {
            var treeLayoutSettings = new TreeLayoutSettings()
            {
                TreeLayoutType = TreeLayoutType.UpRight,
                VerticalDistance = 100,
                UnderneathHorizontalOffset = 50,
                UnderneathVerticalTopOffset = 50,
                UnderneathVerticalSeparation = 60,
            };
            // Roots are picked by shape index, so they depend on BindGraphSource adding CEO1 and
            // CEO0 first, the only nodes no link points to. Reordering the AddNode calls changes
            // which shapes become roots.
            treeLayoutSettings.Roots.Add(this.diagram.Shapes[0]);
            treeLayoutSettings.Roots.Add(this.diagram.Shapes[1]);

            var treeRouter = new OrgTreeRouter()
            {
                TreeLayoutType = TreeLayoutType.UpRight,
                ConnectionOuterSpacing = 20,
            };

            // The router is replaced before Layout runs, so the routing that follows uses the
            // 20-unit outer spacing.
            this.diagram.RoutingService.Router = treeRouter;

            this.diagram.Layout(LayoutType.Tree, treeLayoutSettings);
            // Each connection is updated after the shapes have moved, so its path follows the new
            // positions.
            this.diagram.Connections.ForEach(x => x.Update(false));
        }

        private void RadButton_Click(object sender, RoutedEventArgs e)
        {
            this.PrepareAndLayout();
        }
    }
}
