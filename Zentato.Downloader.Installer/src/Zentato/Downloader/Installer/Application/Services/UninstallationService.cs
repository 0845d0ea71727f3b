/*
 * Removes an installation by deleting its folder with everything in it.
 */
using Zentato.Downloader.Installer.Application.Abstractions.Services;

namespace Zentato.Downloader.Installer.Application.Services;

public class UninstallationService : IUninstallationService
{
    private readonly string _installPath;

    public UninstallationService(string installPath)
    {
        _installPath = installPath;
    }

    public void ExecuteUninstall()
    {
        // The delete is recursive and throws if the folder is already gone, which the tests expect
        // on a second uninstall.
        Directory.Delete(_installPath, true);
    }
}
