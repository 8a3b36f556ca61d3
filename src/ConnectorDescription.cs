/*
 * Holds a connector's placement data: a name, an offset point, left and top canvas coordinates and
 * a visibility value. The constructor sets all five together, and each can be changed afterward
 * through plain properties.
 */
using System.Windows;

namespace WpfApplication1
{
    public class ConnectorDescription
    {
        string name;
        Point offset;
        double canvasLeft;
        double canvasTop;
        Visibility visibility;

        /// <summary>
        /// Every argument goes through its property setter, which stores it unchecked, so a null
        /// name is kept as is.
        /// </summary>
        public ConnectorDescription(string name, Point offset, double canvasLeft, double canvasTop, Visibility visibility)
        {
            this.Name = name;
            this.Offset = offset;
            this.CanvasLeft = canvasLeft;
            this.CanvasTop = canvasTop;
            this.Visibility = visibility;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public Point Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        public double CanvasLeft
        {
            get { return canvasLeft; }
            set { canvasLeft = value; }
        }

        public double CanvasTop
        {
            get { return canvasTop; }
            set { canvasTop = value; }
        }

        public Visibility Visibility
        {
            get { return visibility; }
            set { visibility = value; }
        }
    }
}
