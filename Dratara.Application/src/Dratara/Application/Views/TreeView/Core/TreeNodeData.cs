namespace Dratara.Application.Views.TreeView.Core
{
    /// <summary>
    /// What a tree node shows: the key of its record, its caption and how many children it has.
    /// </summary>
    public class TreeNodeData
    {
        public object Id { get; set; }

        public string Caption { get; set; }

        public int ChildNodesCount { get; set; }
    }
}
