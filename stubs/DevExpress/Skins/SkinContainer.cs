// Stand-in for DevExpress.Skins.SkinContainer.
using System.Reflection;

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
    }
}
