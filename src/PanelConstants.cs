/*
 * Pairs each known panel type ID with a default revision string, and resolves an ID to its
 * revision through one lookup method. IDs and revisions are declared side by side as constants,
 * and GetDefaultRevision has a case for every ID constant here that returns its partner. An ID
 * with no case returns an empty string, which is the only way a caller can tell an unknown panel
 * from a known one.
 */
namespace BridaFen.Enterprise.Downloader.UI.Panels
{
    /// <summary>
    /// Holds only constants and one static method, so it needs no instance.
    /// </summary>
    public class PanelConstants
    {
        /// <summary>
        /// The IDs are not declared in ascending order; for example, EUROCONCORD is 83 while the
        /// next pair, CONCORD4, is 70. Each ID must stay unique, because GetDefaultRevision uses
        /// all of them as case labels and a repeated value would not compile.
        /// </summary>
        public const int PANELID_SIMON2 = 1;
        /// <summary>
        /// Revisions are kept as strings and returned exactly as written, so different panels can
        /// share one, as CONCORDEXPRESS and EUROCONCORD both do with "1.7".
        /// </summary>
        public const string DEFAULT_REVISION_SIMON2 = "2.4";

        public const int PANELID_CONCORDEXPRESS = 2;
        public const string DEFAULT_REVISION_CONCORDEXPRESS = "1.7";

        public const int PANELID_ALLEGRO = 5;
        public const string DEFAULT_REVISION_ALLEGRO = "1.5";

        public const int PANELID_CONCORD3 = 6;
        public const string DEFAULT_REVISION_CONCORD3 = "3.1";

        public const int PANELID_EUROCONCORD = 83;
        public const string DEFAULT_REVISION_EUROCONCORD = "1.7";

        public const int PANELID_CONCORD4 = 70;
        public const string DEFAULT_REVISION_CONCORD4 = "4.0";

        public const int PANELID_CONCORD4EXPRESS = 80;
        public const string DEFAULT_REVISION_CONCORD4EXPRESS = "4.1";

        public const int PANELID_SIMON3 = 90;
        public const string DEFAULT_REVISION_SIMON3 = "4.1";

        public const int PANELID_SIMON3V5 = 91;
        public const string DEFAULT_REVISION_SIMON3V5 = "5.0";

        public const int PANELID_SIMONXT = 50;
        public const string DEFAULT_REVISION_SIMONXT = "1.2";

        public const int PANELID_SIMONXTI5 = 52;
        public const string DEFAULT_REVISION_SIMONXTI5 = "1.0";

        public const int PANELID_SIMONXTEMEA = 51;
        public const string DEFAULT_REVISION_SIMONXTEMEA = "5.1";

        public const int PANELID_CAREGARD = 65;
        public const string DEFAULT_REVISION_CAREGARD = "2.0";

        #region NX Panels

        /// <summary>
        /// NX8E sits at 103, while the other NX IDs run in steps of five from 110 to 140.
        /// </summary>
        public const int PANELID_NX8E = 103;
        public const string DEFAULT_REVISION_NX8E = "11";

        public const int PANELID_NX8V2 = 110;
        public const string DEFAULT_REVISION_NX8V2 = "1.11";

        public const int PANELID_NX6V2 = 115;
        public const string DEFAULT_REVISION_NX6V2 = "1.1";

        public const int PANELID_NX4V2 = 120;
        public const string DEFAULT_REVISION_NX4V2 = "1.1";

        public const int PANELID_NX8 = 125;
        public const string DEFAULT_REVISION_NX8 = "1.1";

        public const int PANELID_NX6 = 130;
        public const string DEFAULT_REVISION_NX6 = "1.1";

        public const int PANELID_NX4 = 135;
        public const string DEFAULT_REVISION_NX4 = "1.1";

        public const int PANELID_NX10 = 140;
        public const string DEFAULT_REVISION_NX10 = "1.23";

        #endregion NX Panels

        /// <summary>
        /// Looks up the default revision for a panel type ID; for example, 90 (SIMON3) returns
        /// "4.1" and 140 (NX10) returns "1.23".
        /// </summary>
        public static string GetDefaultRevision(int panelID)
        {
            // A new ID constant also needs its own case here, or it falls to the default branch.
            switch (panelID)
            {
                case PANELID_SIMON2:
                    return DEFAULT_REVISION_SIMON2;
                case PANELID_CONCORDEXPRESS:
                    return DEFAULT_REVISION_CONCORDEXPRESS;
                case PANELID_ALLEGRO:
                    return DEFAULT_REVISION_ALLEGRO;
                case PANELID_CONCORD3:
                    return DEFAULT_REVISION_CONCORD3;
                case PANELID_EUROCONCORD:
                    return DEFAULT_REVISION_EUROCONCORD;
                case PANELID_CONCORD4:
                    return DEFAULT_REVISION_CONCORD4;
                case PANELID_CONCORD4EXPRESS:
                    return DEFAULT_REVISION_CONCORD4EXPRESS;
                case PANELID_SIMON3:
                    return DEFAULT_REVISION_SIMON3;
                case PANELID_SIMON3V5:
                    return DEFAULT_REVISION_SIMON3V5;
                case PANELID_SIMONXT:
                    return DEFAULT_REVISION_SIMONXT;
                case PANELID_SIMONXTI5:
                    return DEFAULT_REVISION_SIMONXTI5;
                case PANELID_SIMONXTEMEA:
                    return DEFAULT_REVISION_SIMONXTEMEA;
                case PANELID_CAREGARD:
                    return DEFAULT_REVISION_CAREGARD;
                case PANELID_NX4:
                    return DEFAULT_REVISION_NX4;
                case PANELID_NX4V2:
                    return DEFAULT_REVISION_NX4V2;
                case PANELID_NX6:
                    return DEFAULT_REVISION_NX6;
                case PANELID_NX6V2:
                    return DEFAULT_REVISION_NX6V2;
                case PANELID_NX8:
                    return DEFAULT_REVISION_NX8;
                case PANELID_NX8E:
                    return DEFAULT_REVISION_NX8E;
                case PANELID_NX8V2:
                    return DEFAULT_REVISION_NX8V2;
                case PANELID_NX10:
                    return DEFAULT_REVISION_NX10;
                // Unknown IDs, including 0 and negative values, return an empty string rather than
                // null or an exception.
                default:
                    return "";
            }
        }
    }
}
