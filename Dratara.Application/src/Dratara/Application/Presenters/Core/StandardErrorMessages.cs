/*
 * User-facing failure messages, one for each presenter step: loading, reading, adding, saving,
 * deleting, reading child nodes, reading a node and unassigning. They are constants, so
 * referencing assemblies copy their values at build time.
 */
namespace Dratara.Application.Presenters.Core
{
    public static class StandardErrorMessages
    {
        public const string LoadingErrorText = "The view could not be loaded.";
        public const string FillingErrorText = "The data could not be read.";
        public const string AddingErrorText = "The record could not be added.";
        public const string EditingErrorText = "The record could not be saved.";
        public const string DeletingErrorText = "The record could not be deleted.";
        public const string ChildNodesFillingErrorText = "The child nodes could not be read.";
        public const string NodeViewUpdatingError = "The node could not be read.";
        public const string RemovingAssignErrorText = "The assignment could not be removed.";
    }
}
