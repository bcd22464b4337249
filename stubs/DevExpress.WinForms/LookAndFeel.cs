// Stand-in for DevExpress.LookAndFeel (DevExpress WinForms), which no registry serves: written from the calls in
// 002. Skins are names only here; controls keep the plain WinForms look.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel _default = new UserLookAndFeel();
        public static UserLookAndFeel Default { get { return _default; } }
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}

namespace DevExpress.Skins { internal static class NamespacePlaceholder { } }
namespace DevExpress.UserSkins { internal static class NamespacePlaceholder { } }
