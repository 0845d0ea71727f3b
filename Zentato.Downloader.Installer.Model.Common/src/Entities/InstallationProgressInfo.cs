/*
 * Holds a snapshot of installation progress: which file is being processed out of how many, an
 * optional name, a percentage and an indeterminate flag. The percentage is set only through
 * SetPercentage, from its own arguments rather than the file counters.
 */
namespace Zentato.Downloader.Installer.Model.Common.Entities
{
    public class InstallationProgressInfo
    {
        public int CurrentFileNumber { get; set; }
        public string? CurrentFileName { get; set; }
        public int TotalFiles { get; set; }
        public int Percentage { get; set; }
        public bool IsIndeterminate { get; set; }

        public InstallationProgressInfo(int totalFiles, int currentFileNumber, string currentFileName)
        {
            TotalFiles = totalFiles;
            CurrentFileNumber = currentFileNumber;
            CurrentFileName = currentFileName;
        }
        /// <summary>
        /// Leaves CurrentFileName null.
        /// </summary>
        public InstallationProgressInfo(int totalFiles, int currentFileNumber)
        {
            TotalFiles = totalFiles;
            CurrentFileNumber = currentFileNumber;
        }
        public void SetPercentage(int current, int total)
        {
            // Divides as double, then truncates toward zero: current 3 of total 8 gives 37.5,
            // stored as 37. A total of zero or less yields 0.
            Percentage = total > 0 ? (int)((current / (double)total) * 100) : 0;
        }
    }
}
