// Stand-in for DevExpress.XtraPrinting.CreateAreaEventArgs and CreateAreaEventHandler: a link's area being drawn.
using System;

namespace DevExpress.XtraPrinting
{
    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class CreateAreaEventArgs : EventArgs
    {
        internal CreateAreaEventArgs(BrickGraphics graph) => Graph = graph;

        public BrickGraphics Graph { get; }
    }
}
