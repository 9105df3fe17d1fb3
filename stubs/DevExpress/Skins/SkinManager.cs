// Stand-in for DevExpress.Skins.SkinManager.
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static void EnableFormSkins() { }
        /// <summary>
        /// The skin list here is fixed, and RegisterAssembly and EnableFormSkins do nothing.
        /// DevExpress registers skins from the given assembly and skins form title bars.
        /// </summary>
        public List<SkinContainer> Skins { get; } = new List<SkinContainer>
        {
            new SkinContainer("DevExpress Style"), new SkinContainer("Office 2010 Blue"), new SkinContainer("Office 2010 Black"),
            new SkinContainer("Office 2010 Silver"), new SkinContainer("Office 2016 Colorful"), new SkinContainer("Office 2016 Dark"), new SkinContainer("Visual Studio 2013 Dark"), new SkinContainer("DrataraOffice2010Black")
        };
        public void RegisterAssembly(Assembly assembly) { }
    }
}
