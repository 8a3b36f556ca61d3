// Stand-in for the third-party WPF diagram library, holding only the members this program calls
// and what the stand-in diagram reads of a graph source: its nodes and links, a link's ends.
using System.Collections;
using System.Collections.Generic;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public interface IGraphSource
    {
        IEnumerable Items { get; }

        IEnumerable<ILink> Links { get; }
    }

    public interface ILink
    {
        object Source { get; }

        object Target { get; }
    }
}

namespace Telerik.Windows.Controls.Diagrams.Extensions.ViewModels
{
    public class HierarchicalNodeViewModel
    {
    }

    public class LinkViewModelBase<TNode> : ILink
    {
        public LinkViewModelBase()
        {
        }

        public LinkViewModelBase(TNode source, TNode target)
        {
            this.Source = source;
            this.Target = target;
        }

        public TNode Source { get; set; }

        public TNode Target { get; set; }

        object ILink.Source
        {
            get { return this.Source; }
        }

        object ILink.Target
        {
            get { return this.Target; }
        }
    }

    /// <summary>
    /// Keeps the nodes and the links in the order they were added.
    /// </summary>
    public class ObservableGraphSourceBase<TNode, TLink> : IGraphSource where TLink : class, ILink
    {
        private readonly List<TNode> items = new List<TNode>();
        private readonly List<TLink> links = new List<TLink>();

        public IEnumerable Items
        {
            get { return this.items; }
        }

        public IEnumerable<ILink> Links
        {
            get { return this.links; }
        }

        public void AddNode(TNode node)
        {
            this.items.Add(node);
        }

        public void AddLink(TLink link)
        {
            this.links.Add(link);
        }
    }
}
