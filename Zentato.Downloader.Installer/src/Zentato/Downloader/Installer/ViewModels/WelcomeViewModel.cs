/*
 * Backs the first install screen, whose one action moves on. It hands all four of its dependencies
 * unchanged to that next-step command.
 */
using Zentato.Downloader.Installer.Application.Abstractions.Services;
using Zentato.Downloader.Installer.Commands;
using Zentato.Downloader.Installer.Stores;

namespace Zentato.Downloader.Installer.ViewModels;

public class WelcomeViewModel : ViewModelBase
{
    public WelcomeViewModel(
        NavigationStore navigationStore,
        IInstallationService installationService,
        IRegistryService registryService,
        ILoggerService loggerService)
    {
        // The tests expect running this to leave an InstallFolderViewModel as the store's current
        // screen.
        NextCommand = new LoadInstallFolderCommand(navigationStore, installationService, registryService, loggerService);
    }

    public CommandBase NextCommand { get; }
}
