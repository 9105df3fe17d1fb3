namespace Dratara.Rcp.Application.Presenters.StandardView
{
    public static class AboutViewLocalization
    {
        public static string ProductCopyright = "Copyright © {0}";
    }
}
