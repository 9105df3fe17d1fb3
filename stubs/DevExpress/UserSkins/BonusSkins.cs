// Stand-in for DevExpress.UserSkins.BonusSkins and the DrataraOffice2010Black user skin: registration does nothing.
namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }

    public class DrataraOffice2010Black { }
}
