/*
 * Lists five installation steps: downloading config and files, extracting, copying, moving.
 */
namespace Zentato.Downloader.Installer.Model.Common.Enums
{
    public enum eInstallationSteps
    {
        DownloadingConfig,
        DownloadingFiles,
        ExtractingFiles,
        Copy,
        Move,
    }
}
