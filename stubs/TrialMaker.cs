// Stand-in for the trial library (WIM_TrialMaker). A trial check stays in force: this copy never
// reports a registered run, so the program always starts in trial mode.
namespace WIM_TrialMaker
{
    public class TrialMaker
    {
        public enum RunTypes
        {
            Trial,
            executed
        }

        public TrialMaker(string appName, string dataFile, string systemFile, string text)
        {
        }

        public byte[] TripleDESKey { get; set; }

        /// <summary>The trial's answer: always a trial run, never executed (registered).</summary>
        public RunTypes ShowDialog(string text)
        {
            return RunTypes.Trial;
        }
    }
}
