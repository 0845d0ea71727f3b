/*
 * Runs the uninstall behind a progress screen, then ends on a finish screen or, on failure, a
 * logged error screen. The progress screen is set before the work starts, so it is the one visible
 * while the work runs.
 */
using Zentato.Downloader.Installer.Application.Abstractions.Services;
using Zentato.Downloader.Installer.Stores;
using Zentato.Downloader.Installer.ViewModels;

namespace Zentato.Downloader.Installer.Commands;

public class UninstallCommand : AsyncCommandBase
{
    private readonly NavigationStore _navigationStore;
    private readonly IUninstallationService _uninstallationService;
    private readonly ILoggerService _loggerService;

    public UninstallCommand(
        NavigationStore navigationStore,
        IUninstallationService uninstallationService,
        ILoggerService loggerService)
    {
        _navigationStore = navigationStore;
        _uninstallationService = uninstallationService;
        _loggerService = loggerService;
    }

    public async override Task ExecuteAsync(object parameter)
    {
        _navigationStore.CurrentViewModel = new UninstallProgressViewModel(_navigationStore);

        try
        {
            // Task.Run moves the synchronous ExecuteUninstall off the calling thread so the
            // progress screen can display. An exception thrown inside it resurfaces at this await
            // and reaches the catch below.
            await Task.Run(() => _uninstallationService.ExecuteUninstall());

            _navigationStore.CurrentViewModel = new EndUninstallViewModel();
        }
        catch (Exception ex)
        {
            _loggerService.LogError(ex);
            // As in the install path, only the message is shown and the full exception is logged.
            _navigationStore.CurrentViewModel = new ErrorMessageViewModel(ex.Message);
        }
    }
}
