// Resource ids of the Android head (what the Android build generates from Resources/).
namespace HRMIS.Droid
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int back = 0x7f020000;
            public const int icon = 0x7f020001;
            public const int profile = 0x7f020002;
        }

        public partial class Layout
        {
            public const int Tabbar = 0x7f030000;
            public const int Toolbar = 0x7f030001;
        }

        public partial class Style
        {
            public const int MyTheme = 0x7f040000;
        }
    }
}
