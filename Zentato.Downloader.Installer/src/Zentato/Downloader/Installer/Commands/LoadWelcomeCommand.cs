/*
 * Moves the wizard to the welcome screen by assigning a newly built view model to the shared
 * navigation store. Each run creates a fresh instance, so the welcome screen starts over every
 * time.
 */
using Zentato.Downloader.Installer.Application.Abstractions.Services;
using Zentato.Downloader.Installer.Stores;
using Zentato.Downloader.Installer.ViewModels;

namespace Zentato.Downloader.Installer.Commands;

class LoadWelcomeCommand : CommandBase
{
    private readonly NavigationStore _navigationStore;
    private readonly IInstallationService _installationService;
    private readonly IRegistryService _registryService;
    private readonly ILoggerService _loggerService;

    public LoadWelcomeCommand(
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
    /// The parameter is ignored, and the services held since construction are handed through
    /// unchanged to the new screen.
    /// </summary>
    public override void Execute(object parameter)
    {
        _navigationStore.CurrentViewModel = new WelcomeViewModel(
            _navigationStore, 
            _installationService, 
            _registryService,
            _loggerService);
    }
}
