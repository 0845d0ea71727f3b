/*
 * Adapts an awaitable ExecuteAsync to ICommand's void Execute, so callers such as tests can await
 * the work directly.
 */
namespace Zentato.Downloader.Installer.Commands;

public abstract class AsyncCommandBase : CommandBase
{
    public override async void Execute(object parameter)
    {
        await ExecuteAsync(parameter);
    }

    public abstract Task ExecuteAsync(object parameter);
}
