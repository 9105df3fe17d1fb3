// Stand-in for DevExpress.UserSkins.BonusSkins.

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Does nothing here; DevExpress registers its bonus skins with the skin manager.
        /// </summary>
        public static void Register() { }
    }
}
