// Stand-in for DevExpress.UserSkins.DrataraOffice2010Black.

namespace DevExpress.UserSkins
{
    public class DrataraOffice2010Black { }
}
