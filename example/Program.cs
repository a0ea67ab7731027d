/*
 * Parses a panel type ID and an optional setting from the command line. It builds an
 * ExampleWorkflow and an ExamplePanel from them, then looks up the default revision and the
 * translated ring and hang-up code, and prints both. It returns exit code 0 when both lines are
 * printed and 1 when the arguments can't be parsed.
 */
using System;
using System.Globalization;

namespace BridaFen.Enterprise.Downloader.UI.Panels.Example
{
    /// <summary>
    /// Plays the caller's part: builds a workflow and a panel from the command line, then prints
    /// the panel type's default revision and the panel's ring and hang-up code.
    /// </summary>
    public class Program
    {
        #region Methods

        public static int Main(string[] args)
        {
            int panelID = 0;
            // Null stands for "no setting given": ExamplePanel's indexer then returns null, so the
            // translator sees a panel without the detail.
            object setting = null;
            bool settingBool;
            byte settingByte;

            // The length check runs first so that args[0] is never read from an empty array. An ID
            // such as "12abc" fails the parse and prints the usage text.
            if (args.Length == 0 || !int.TryParse(args[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out panelID))
            {
                return Usage();
            }
            if (args.Length > 1)
            {
                // Bool is tried before byte, so "true" or "False" becomes a bool, while "1" fails
                // as a bool and becomes byte 1. A value such as "256" or "on" fits neither and
                // prints the usage text.
                if (bool.TryParse(args[1], out settingBool))
                {
                    setting = settingBool;
                }
                else if (byte.TryParse(args[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out settingByte))
                {
                    setting = settingByte;
                }
                else
                {
                    return Usage();
                }
            }

            string revision = PanelConstants.GetDefaultRevision(panelID);
            int code = new CRingHangRingTranslator(new ExampleWorkflow()).GetRingHangRingValueForJob(new ExamplePanel(panelID, setting));
            // GetDefaultRevision gives an empty string for an unknown ID, as PanelConstantsTests
            // shows.
            Console.WriteLine("Default revision: " + (revision == "" ? "unknown" : revision));
            Console.WriteLine("Ring and hang-up code: " + code);
            return 0;
        }

        private static int Usage()
        {
            Console.Error.WriteLine("Usage: dotnet run --project example -- <panel type ID> [true|false|byte setting]");
            return 1;
        }

        #endregion
    }
}
