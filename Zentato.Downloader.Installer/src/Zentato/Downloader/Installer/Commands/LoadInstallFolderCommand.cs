/*
 * Moves the wizard to the install-folder screen by assigning a newly built view model to the
 * shared navigation store. Each run creates a fresh instance, so no earlier folder choice carries
 * over.
 */
using Zentato.Downloader.Installer.Application.Abstractions.Services;
using Zentato.Downloader.Installer.Stores;
using Zentato.Downloader.Installer.ViewModels;

namespace Zentato.Downloader.Installer.Commands;

class LoadInstallFolderCommand : CommandBase
{
    private readonly NavigationStore _navigationStore;
    private readonly IInstallationService _installationService;
    private readonly IRegistryService _registryService;
    private readonly ILoggerService _loggerService;

    public LoadInstallFolderCommand(
        NavigationStore navigationStore,
        IInstallationService installationService,
        IRegistryService registryService,
        ILoggerService loggerService)
    {
        _navigationStore = navigationStore;
        _installationService = installationService;
        _registryService = registryService;
        _loggerService = loggerService;
    }
    /// <summary>
    /// The parameter is ignored, and the four services given to the constructor are passed straight
    /// through to the new screen.
    /// </summary>
    public override void Execute(object parameter)
    {
        _navigationStore.CurrentViewModel = new InstallFolderViewModel(
            _navigationStore,
            _installationService,
            _registryService,
            _loggerService);
    }
}
