/*
 * Contract for recording exceptions, one call per error.
 */
namespace Zentato.Downloader.Installer.Application.Abstractions.Services;

public interface ILoggerService
{
    void LogError(Exception exception);
}
