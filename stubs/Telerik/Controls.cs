// Stand-in for the third-party WPF diagram library, holding only the members this program calls.
// The diagram builds its shapes and connections from the graph source, but it draws nothing:
// drawing, the layout engine and connection routing are the library's own and are not rebuilt.
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls.Diagrams.Extensions;
using Telerik.Windows.Diagrams.Core;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadButton : Button
    {
    }

    public class RadDiagram : Control
    {
        private IGraphSource graphSource;

        public RadDiagram()
        {
            this.RoutingService = new RoutingService();
            this.Shapes = new List<RadDiagramShape>();
            this.Connections = new List<RadDiagramConnection>();
        }

        public bool RouteConnections { get; set; }

        public RoutingService RoutingService { get; private set; }

        public List<RadDiagramShape> Shapes { get; private set; }

        public List<RadDiagramConnection> Connections { get; private set; }

        /// <summary>
        /// Makes one shape per node, in the source's order, and one connection per link, joining the
        /// shapes of the link's source and target. The source is read once, when it is set.
        /// </summary>
        public IGraphSource GraphSource
        {
            get { return this.graphSource; }
            set
            {
                this.graphSource = value;
                this.Shapes.Clear();
                this.Connections.Clear();
                var shapeOf = new Dictionary<object, RadDiagramShape>();
                foreach (var item in value.Items)
                {
                    var shape = new RadDiagramShape() { Content = item };
                    shapeOf[item] = shape;
                    this.Shapes.Add(shape);
                }

                foreach (var link in value.Links)
                {
                    this.Connections.Add(new RadDiagramConnection() { Source = shapeOf[link.Source], Target = shapeOf[link.Target] });
                }
            }
        }

        /// <summary>
        /// The layout engine is not rebuilt: no shape is moved.
        /// </summary>
        public void Layout(LayoutType type, TreeLayoutSettings settings)
        {
        }
    }

    public class RadDiagramShape
    {
        public object Content { get; set; }
    }

    public class RadDiagramConnection
    {
        public RadDiagramShape Source { get; set; }

        public RadDiagramShape Target { get; set; }

        /// <summary>
        /// Routing is not rebuilt: the connection's route does not change.
        /// </summary>
        public void Update(bool isManipulating)
        {
        }
    }

    public class RoutingService
    {
        public OrgTreeRouter Router { get; set; }
    }
}
