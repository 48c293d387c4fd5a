/*
 * Integer resource identifiers, in two nested constant classes: Layout holds layout identifiers
 * and Id holds view identifiers. Within each class the values run consecutively.
 */
namespace TownAndCountry
{
    public partial class Resource
    {
        public class Layout
        {
            public const int Gameboard = 2131427328;
            public const int Main = 2131427329;
            public const int Pro = 2131427330;
            public const int SettingsPage = 2131427331;
        }

        public class Id
        {
            public const int contentView = 2131230720;
            public const int gridLayout = 2131230721;
            public const int proContainer = 2131230722;
            public const int splashListContent = 2131230723;
        }
    }
}
