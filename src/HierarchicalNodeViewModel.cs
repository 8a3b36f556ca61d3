/*
 * Defines the chart's view models: OrgItem adds a text label to a hierarchical node, and OrgLink
 * joins two OrgItems.
 */
using System;
using System.Windows;
using Telerik.Windows.Diagrams.Core;
using Telerik.Windows.Controls.Diagrams.Extensions;
using Telerik.Windows.Controls.Diagrams.Extensions.ViewModels;

namespace WpfApplication1
{
    public class OrgItem : HierarchicalNodeViewModel
    {
        public OrgItem() : base()
        {
            
        }

        private string label;

        /// <summary>
        /// The setter raises no change notification, so labels are assigned in initializers before
        /// items are added.
        /// </summary>
        public string Label
        {
            get
            {
                return label;
            }
            set
            {
                label = value;
            }
        }
    }

    public class OrgLink : LinkViewModelBase<OrgItem>
    {
        /// <summary>
        /// Returns empty text, so any display that falls back to ToString shows nothing for a link.
        /// </summary>
        public override string ToString()
        {
            return String.Empty;
        }

        public OrgLink(OrgItem source, OrgItem target):base(source, target)
        {
            
        }

        public OrgLink()
        {
            
        }
    }
}
