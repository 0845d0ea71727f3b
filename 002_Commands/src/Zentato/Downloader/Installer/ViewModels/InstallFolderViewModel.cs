using Zentato.Downloader.Installer.Application.Abstractions.Services;
using Zentato.Downloader.Installer.Stores;

namespace Zentato.Downloader.Installer.ViewModels;

public class InstallFolderViewModel : ViewModelBase
{
    public InstallFolderViewModel(
        NavigationStore navigationStore,
        IInstallationService installationService,
        IRegistryService registryService,
        ILoggerService loggerService)
    {
    }

    public string TargetPath { get; set; }
}
